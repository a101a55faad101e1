using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Fendezo.Melreno.Ntks5.CC015C
{
	[Serializable]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://ncts.dgtaxud.ec")]
	public class AddressType14
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "normalizedString")]
		public string streetAndNumber { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "normalizedString")]
		public string postcode { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "normalizedString")]
		public string city { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "normalizedString")]
		public string country { get; set; }
	}
}
