using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Fendezo.Melreno.Ntks5.CC007C
{
	[GeneratedCode("xsd", "4.8.3928.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://ncts.dgtaxud.ec")]
	[XmlRoot("CC007C", Namespace = "http://ncts.dgtaxud.ec", IsNullable = false)]
	public class CC007CType : Ntks5MessageBase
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
		public TransitOperationType02 TransitOperation { get; set; }

		[XmlAttribute]
		public phaseIDtype PhaseID { get; set; }

		[XmlIgnore]
		public bool PhaseIDSpecified { get; set; }
	}
}
