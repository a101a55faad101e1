using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Fendezo.Melreno.Imdas.IE415V
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://lrmelreno.lt/mdas/IE415V.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("IE415V", Namespace = "http://lrmelreno.lt/mdas/IE415V.xsd", IsNullable = false)]
    public class IE415VCT : IMdasMessageBase
    {
    }
}
