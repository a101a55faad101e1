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
	public class ContactPersonType03
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "normalizedString")]
		public string name { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "normalizedString")]
		public string phoneNumber { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "normalizedString")]
		public string eMailAddress { get; set; }
	}
}
