namespace Fendezo.Melreno.Ntks5.CC046C {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ncts.dgtaxud.ec")]
    public enum MessageTypes {
        
        /// <remarks/>
        CC004C,
        
        /// <remarks/>
        CC004D,
        
        /// <remarks/>
        CC007C,
        
        /// <remarks/>
        CC009C,
        
        /// <remarks/>
        CC009D,
        
        /// <remarks/>
        CC013C,
        
        /// <remarks/>
        CC014C,
        
        /// <remarks/>
        CC015C,
        
        /// <remarks/>
        CC017C,
        
        /// <remarks/>
        CC019C,
        
        /// <remarks/>
        CC022C,
        
        /// <remarks/>
        CC023C,
        
        /// <remarks/>
        CC025C,
        
        /// <remarks/>
        CC026C,
        
        /// <remarks/>
        CC028C,
        
        /// <remarks/>
        CC028D,
        
        /// <remarks/>
        CC029C,
        
        /// <remarks/>
        CC034C,
        
        /// <remarks/>
        CC035C,
        
        /// <remarks/>
        CC037C,
        
        /// <remarks/>
        CC040C,
        
        /// <remarks/>
        CC042C,
        
        /// <remarks/>
        CC043C,
        
        /// <remarks/>
        CC043D,
        
        /// <remarks/>
        CC044C,
        
        /// <remarks/>
        CC045C,
        
        /// <remarks/>
        CC046C,
        
        /// <remarks/>
        CC048C,
        
        /// <remarks/>
        CC051C,
        
        /// <remarks/>
        CC054C,
        
        /// <remarks/>
        CC055C,
        
        /// <remarks/>
        CC056C,
        
        /// <remarks/>
        CC056D,
        
        /// <remarks/>
        CC057C,
        
        /// <remarks/>
        CC058D,
        
        /// <remarks/>
        CC060C,
        
        /// <remarks/>
        CC060D,
        
        /// <remarks/>
        CC117D,
        
        /// <remarks/>
        CC140C,
        
        /// <remarks/>
        CC141C,
        
        /// <remarks/>
        CC170C,
        
        /// <remarks/>
        CC182C,
        
        /// <remarks/>
        CC190C,
        
        /// <remarks/>
        CC191C,
        
        /// <remarks/>
        CC224C,
        
        /// <remarks/>
        CC225C,
        
        /// <remarks/>
        CC228C,
        
        /// <remarks/>
        CC229C,
        
        /// <remarks/>
        CC231C,
        
        /// <remarks/>
        CC906C,
        
        /// <remarks/>
        CC917C,
        
        /// <remarks/>
        CC928C,
        
        /// <remarks/>
        CC928D,
        
        /// <remarks/>
        CCA13D,
        
        /// <remarks/>
        CCA15D,
        
        /// <remarks/>
        CCA28D,
        
        /// <remarks/>
        CCA29D,
        
        /// <remarks/>
        CCA64D,
        
        /// <remarks/>
        CCA70D,
        
        /// <remarks/>
        CCA71D,
        
        /// <remarks/>
        CCA91D,
        
        /// <remarks/>
        CD001C,
        
        /// <remarks/>
        CD002C,
        
        /// <remarks/>
        CD003C,
        
        /// <remarks/>
        CD004D,
        
        /// <remarks/>
        CD006C,
        
        /// <remarks/>
        CD009D,
        
        /// <remarks/>
        CD010C,
        
        /// <remarks/>
        CD014D,
        
        /// <remarks/>
        CD018C,
        
        /// <remarks/>
        CD024C,
        
        /// <remarks/>
        CD027C,
        
        /// <remarks/>
        CD038C,
        
        /// <remarks/>
        CD049C,
        
        /// <remarks/>
        CD050C,
        
        /// <remarks/>
        CD056D,
        
        /// <remarks/>
        CD059C,
        
        /// <remarks/>
        CD060D,
        
        /// <remarks/>
        CD063C,
        
        /// <remarks/>
        CD070C,
        
        /// <remarks/>
        CD071C,
        
        /// <remarks/>
        CD078C,
        
        /// <remarks/>
        CD094C,
        
        /// <remarks/>
        CD095C,
        
        /// <remarks/>
        CD114C,
        
        /// <remarks/>
        CD115C,
        
        /// <remarks/>
        CD117D,
        
        /// <remarks/>
        CD118C,
        
        /// <remarks/>
        CD119D,
        
        /// <remarks/>
        CD142C,
        
        /// <remarks/>
        CD143C,
        
        /// <remarks/>
        CD144C,
        
        /// <remarks/>
        CD145C,
        
        /// <remarks/>
        CD150C,
        
        /// <remarks/>
        CD151C,
        
        /// <remarks/>
        CD152C,
        
        /// <remarks/>
        CD160C,
        
        /// <remarks/>
        CD164C,
        
        /// <remarks/>
        CD165C,
        
        /// <remarks/>
        CD168C,
        
        /// <remarks/>
        CD180C,
        
        /// <remarks/>
        CD181C,
        
        /// <remarks/>
        CD200C,
        
        /// <remarks/>
        CD201C,
        
        /// <remarks/>
        CD203C,
        
        /// <remarks/>
        CD204C,
        
        /// <remarks/>
        CD205C,
        
        /// <remarks/>
        CD209C,
        
        /// <remarks/>
        CD411D,
        
        /// <remarks/>
        CD903D,
        
        /// <remarks/>
        CD906C,
        
        /// <remarks/>
        CD906D,
        
        /// <remarks/>
        CD917C,
        
        /// <remarks/>
        CD917D,
        
        /// <remarks/>
        CD927D,
        
        /// <remarks/>
        CD928D,
        
        /// <remarks/>
        CD971C,
        
        /// <remarks/>
        CD974C,
        
        /// <remarks/>
        CD975C,
        
        /// <remarks/>
        CDA13D,
        
        /// <remarks/>
        CDA15D,
        
        /// <remarks/>
        CDA52D,
        
        /// <remarks/>
        CDA64D,
        
        /// <remarks/>
        CDA70D,
        
        /// <remarks/>
        CDA71D,
        
        /// <remarks/>
        CDA93D,
    }
    
    
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ncts.dgtaxud.ec")]
    public enum phaseIDtype {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NCTS5.1")]
        NCTS51,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NCTS5.0")]
        NCTS50,
        
        /// <remarks/>
        NCTS6,
    }
}
