using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Fendezo.Melreno.Ntks5.CC051C
{
	[Serializable]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://ncts.dgtaxud.ec")]
	[XmlRoot(Namespace = "http://ncts.dgtaxud.ec", IsNullable = false)]
	public class codeList
	{
		[XmlAttribute(DataType = "token")]
		public string name { get; set; }

		[XmlAttribute(DataType = "token")]
		[DefaultValue("technical")]
		public string type { get; set; } = "technical";

	}
}
