using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Fendezo.Melreno.Imdas.IETS15
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://lrmelreno.lt/mdas/IETS15.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("IETS15", Namespace = "http://lrmelreno.lt/mdas/IETS15.xsd", IsNullable = false)]
    public class IETS15CT : IMdasMessageBase
    {
    }
}
