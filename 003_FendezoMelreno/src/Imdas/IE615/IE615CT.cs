using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Fendezo.Melreno.Imdas.IE615
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://lrmelreno.lt/mdas/IE615.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("IE615", Namespace = "http://lrmelreno.lt/mdas/IE615.xsd", IsNullable = false)]
    public class IE615CT : IMdasMessageBase
    {
    }
}
