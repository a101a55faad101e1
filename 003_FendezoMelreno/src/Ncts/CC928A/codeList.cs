/*
 * Maps a codeList element with name and type as xs:token attributes. The type attribute falls back
 * to "technical" both through the constructor and through DefaultValue.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Fendezo.Melreno.Ncts.CC928A
{
    [Serializable]
    [XmlType(Namespace = "ntks:transit:messages", AnonymousType = true)]
    [XmlRoot(Namespace = "ntks:transit:messages", IsNullable = false)]
    public class codeList
    {
        [XmlAttribute(DataType = "token")]
        public string name { get; set; }

        private string typeField;

        public codeList()
        {
            // XmlSerializer runs this constructor before reading, so a missing type attribute
            // reads back as "technical". When writing, a value equal to the DefaultValue is
            // omitted. For example, "technical" writes no attribute, while "business" writes
            // type="business".
            this.typeField = "technical";
        }

        [XmlAttribute(DataType = "token")]
        [DefaultValue("technical")]
        public string type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }
    }
}
