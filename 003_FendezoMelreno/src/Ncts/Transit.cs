namespace Fendezo.Melreno.Ncts {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="ntks:transit:messages")]
    public enum SyntaxIdentifier {
        
        /// <remarks/>
        UNOC,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="ntks:transit:messages")]
    public enum MessageTypes {
        
        /// <remarks/>
        CC004A,
        
        /// <remarks/>
        CC005A,
        
        /// <remarks/>
        CC007A,
        
        /// <remarks/>
        CC008A,
        
        /// <remarks/>
        CC009A,
        
        /// <remarks/>
        CC013B,
        
        /// <remarks/>
        CC014A,
        
        /// <remarks/>
        CC015A,
        
        /// <remarks/>
        CC015B,
        
        /// <remarks/>
        CC016A,
        
        /// <remarks/>
        CC019A,
        
        /// <remarks/>
        CC021A,
        
        /// <remarks/>
        CC023A,
        
        /// <remarks/>
        CC025A,
        
        /// <remarks/>
        CC026A,
        
        /// <remarks/>
        CC028A,
        
        /// <remarks/>
        CC029B,
        
        /// <remarks/>
        CC035A,
        
        /// <remarks/>
        CC043A,
        
        /// <remarks/>
        CC044A,
        
        /// <remarks/>
        CC045A,
        
        /// <remarks/>
        CC051B,
        
        /// <remarks/>
        CC054A,
        
        /// <remarks/>
        CC055A,
        
        /// <remarks/>
        CC058A,
        
        /// <remarks/>
        CC060A,
        
        /// <remarks/>
        CC062A,
        
        /// <remarks/>
        CC100A,
        
        /// <remarks/>
        CC140A,
        
        /// <remarks/>
        CC141A,
        
        /// <remarks/>
        CC224A,
        
        /// <remarks/>
        CC225A,
        
        /// <remarks/>
        CC228A,
        
        /// <remarks/>
        CC229A,
        
        /// <remarks/>
        CC231A,
        
        /// <remarks/>
        CC928A,
        
        /// <remarks/>
        CD001B,
        
        /// <remarks/>
        CD002A,
        
        /// <remarks/>
        CD003B,
        
        /// <remarks/>
        CD006A,
        
        /// <remarks/>
        CD010A,
        
        /// <remarks/>
        CD011A,
        
        /// <remarks/>
        CD018B,
        
        /// <remarks/>
        CD020A,
        
        /// <remarks/>
        CD024A,
        
        /// <remarks/>
        CD027A,
        
        /// <remarks/>
        CD030B,
        
        /// <remarks/>
        CD031B,
        
        /// <remarks/>
        CD032B,
        
        /// <remarks/>
        CD034A,
        
        /// <remarks/>
        CD037A,
        
        /// <remarks/>
        CD038B,
        
        /// <remarks/>
        CD050B,
        
        /// <remarks/>
        CD059A,
        
        /// <remarks/>
        CD063A,
        
        /// <remarks/>
        CD070A,
        
        /// <remarks/>
        CD071A,
        
        /// <remarks/>
        CD111A,
        
        /// <remarks/>
        CD112A,
        
        /// <remarks/>
        CD114A,
        
        /// <remarks/>
        CD115B,
        
        /// <remarks/>
        CD118A,
        
        /// <remarks/>
        CD142A,
        
        /// <remarks/>
        CD143A,
        
        /// <remarks/>
        CD144A,
        
        /// <remarks/>
        CD145A,
        
        /// <remarks/>
        CD150A,
        
        /// <remarks/>
        CD151A,
        
        /// <remarks/>
        CD152A,
        
        /// <remarks/>
        CD200A,
        
        /// <remarks/>
        CD201A,
        
        /// <remarks/>
        CD203A,
        
        /// <remarks/>
        CD209A,
        
        /// <remarks/>
        CD411B,
        
        /// <remarks/>
        CD412B,
        
        /// <remarks/>
        CD413A,
        
        /// <remarks/>
        CD901B,
        
        /// <remarks/>
        CD904A,
        
        /// <remarks/>
        CD905A,
        
        /// <remarks/>
        CD906A,
        
        /// <remarks/>
        CD907A,
        
        /// <remarks/>
        CD914A,
        
        /// <remarks/>
        CD918A,
        
        /// <remarks/>
        CD919A,
        
        /// <remarks/>
        CD931B,
        
        /// <remarks/>
        CD932B,
        
        /// <remarks/>
        CD950A,
        
        /// <remarks/>
        CD971A,
        
        /// <remarks/>
        IE980A,
        
        /// <remarks/>
        IE981A,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="ntks:transit:messages")]
    public enum FunctionalErrorCodes {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("13")]
        Item13,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("14")]
        Item14,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("15")]
        Item15,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("19")]
        Item19,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("26")]
        Item26,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("35")]
        Item35,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("37")]
        Item37,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("38")]
        Item38,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("39")]
        Item39,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("40")]
        Item40,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("90")]
        Item90,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("91")]
        Item91,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("92")]
        Item92,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("93")]
        Item93,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="ntks:transit:messages")]
    public enum SensitiveGoodsCode {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        Item7,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8")]
        Item8,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9")]
        Item9,
    }
}
