using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Fendezo.Melreno.Imdas.IETS13
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://lrmelreno.lt/mdas/IETS13.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("IETS13", Namespace = "http://lrmelreno.lt/mdas/IETS13.xsd", IsNullable = false)]
    public class IETS13CT : IMdasMessageBase
    {
    }
}
