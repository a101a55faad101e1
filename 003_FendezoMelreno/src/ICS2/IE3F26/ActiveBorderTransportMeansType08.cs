using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3F26
{
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class ActiveBorderTransportMeansType08
    {
        private string modeOfTransportField;

        [XmlElement(DataType = "token")]
        public string ModeOfTransport
        {
            get
            {
                return this.modeOfTransportField;
            }
            set
            {
                this.modeOfTransportField = value;
            }
        }
    }
}
