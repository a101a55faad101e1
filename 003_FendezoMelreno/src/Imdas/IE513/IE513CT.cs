using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Fendezo.Melreno.Imdas.IE513
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://lrmelreno.lt/mdas/IE513.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("IE513", Namespace = "http://lrmelreno.lt/mdas/IE513.xsd", IsNullable = false)]
    public class IE513CT : IMdasMessageBase
    {
    }
}
