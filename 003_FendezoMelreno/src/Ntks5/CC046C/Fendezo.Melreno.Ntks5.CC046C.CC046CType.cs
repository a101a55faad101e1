using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Fendezo.Melreno.Ntks5.CC046C
{
	[GeneratedCode("xsd", "4.8.3928.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://ncts.dgtaxud.ec")]
	[XmlRoot("CC046C", Namespace = "http://ncts.dgtaxud.ec", IsNullable = false)]
	public class CC046CType : Ntks5RequestedDocumentsBase
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "token")]
		public string messageSender { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "token")]
		public string messageRecipient { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public DateTime preparationDateAndTime { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "token")]
		public string messageIdentification { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public MessageTypes messageType { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "token")]
		public string correlationIdentifier { get; set; }
		
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public TransitOperationType62 TransitOperation { get; set; }
		
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public CustomsOfficeOfDepartureType05 CustomsOfficeOfDeparture { get; set; }
		
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public HolderOfTheTransitProcedureType23 HolderOfTheTransitProcedure { get; set; }
		
		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public RepresentativeType06 Representative { get; set; }
		
		[XmlElement("RequestedDocument", Form = XmlSchemaForm.Unqualified)]
		public RequestedDocumentType02[] RequestedDocument { get; set; }

		[XmlAttribute]
		public phaseIDtype PhaseID { get; set; }

		[XmlIgnore]
		public bool PhaseIDSpecified { get; set; }

		[XmlIgnore]
		public override List<int> RequestedDocumentNumbers
		{
			get
			{
				return RequestedDocument?.Select(item => int.Parse(item.sequenceNumber)).ToList() ?? new List<int>();
			}
		}
	}
}
