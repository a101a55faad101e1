using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Fendezo.Melreno.Ntks5.CC015C
{
	[GeneratedCode("xsd", "4.8.3928.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://ncts.dgtaxud.ec")]
	[XmlRoot("CC015C", Namespace = "http://ncts.dgtaxud.ec", IsNullable = false)]
	public class CC015CType : Ntks5MessageBase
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
		public TransitOperationType06 TransitOperation { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public CustomsOfficeOfDepartureType05 CustomsOfficeOfDeparture { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public CustomsOfficeOfDestinationDeclaredType01 CustomsOfficeOfDestinationDeclared { get; set; }

		[XmlElement("CustomsOfficeOfTransitDeclared", Form = XmlSchemaForm.Unqualified)]
		public CustomsOfficeOfTransitDeclaredType06[] CustomsOfficeOfTransitDeclared { get; set; }

		[XmlElement("CustomsOfficeOfExitForTransitDeclared", Form = XmlSchemaForm.Unqualified)]
		public CustomsOfficeOfExitForTransitDeclaredType02[] CustomsOfficeOfExitForTransitDeclared { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public HolderOfTheTransitProcedureType23 HolderOfTheTransitProcedure { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public RepresentativeType06 Representative { get; set; }

		[XmlElement("Guarantee", Form = XmlSchemaForm.Unqualified)]
		public GuaranteeType05[] Guarantee { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public ConsignmentType23 Consignment { get; set; }

		[XmlAttribute]
		public phaseIDtype PhaseID { get; set; }

		[XmlIgnore]
		public bool PhaseIDSpecified { get; set; }
	}
}
