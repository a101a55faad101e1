using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Fendezo.Melreno.Ntks5.CC045C
{
	[Serializable]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://ncts.dgtaxud.ec")]
	public class GuarantorType06
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "normalizedString")]
		public string identificationNumber { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "normalizedString")]
		public string name { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public AddressType20 Address { get; set; }
	}
}
