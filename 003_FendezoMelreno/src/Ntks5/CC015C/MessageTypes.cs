namespace Fendezo.Melreno.Ntks5.CC015C {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ncts.dgtaxud.ec")]
    public enum MessageTypes {
        
        CC004C,
        
        CC004D,
        
        CC007C,
        
        CC009C,
        
        CC009D,
        
        CC013C,
        
        CC014C,
        
        CC015C,
        
        CC017C,
        
        CC019C,
        
        CC022C,
        
        CC023C,
        
        CC025C,
        
        CC026C,
        
        CC028C,
        
        CC028D,
        
        CC029C,
        
        CC034C,
        
        CC035C,
        
        CC037C,
        
        CC040C,
        
        CC042C,
        
        CC043C,
        
        CC043D,
        
        CC044C,
        
        CC045C,
        
        CC048C,
        
        CC051C,
        
        CC054C,
        
        CC055C,
        
        CC056C,
        
        CC056D,
        
        CC057C,
        
        CC058D,
        
        CC060C,
        
        CC060D,
        
        CC117D,
        
        CC140C,
        
        CC141C,
        
        CC170C,
        
        CC182C,
        
        CC190C,
        
        CC191C,
        
        CC224C,
        
        CC225C,
        
        CC228C,
        
        CC229C,
        
        CC231C,
        
        CC906C,
        
        CC917C,
        
        CC928C,
        
        CC928D,
        
        CCA13D,
        
        CCA15D,
        
        CCA28D,
        
        CCA29D,
        
        CCA64D,
        
        CCA70D,
        
        CCA71D,
        
        CCA91D,
        
        CD001C,
        
        CD002C,
        
        CD003C,
        
        CD004D,
        
        CD006C,
        
        CD009D,
        
        CD010C,
        
        CD014D,
        
        CD018C,
        
        CD024C,
        
        CD027C,
        
        CD038C,
        
        CD049C,
        
        CD050C,
        
        CD056D,
        
        CD059C,
        
        CD060D,
        
        CD063C,
        
        CD070C,
        
        CD071C,
        
        CD078C,
        
        CD094C,
        
        CD095C,
        
        CD114C,
        
        CD115C,
        
        CD117D,
        
        CD118C,
        
        CD119D,
        
        CD142C,
        
        CD143C,
        
        CD144C,
        
        CD145C,
        
        CD150C,
        
        CD151C,
        
        CD152C,
        
        CD160C,
        
        CD164C,
        
        CD165C,
        
        CD168C,
        
        CD180C,
        
        CD181C,
        
        CD200C,
        
        CD201C,
        
        CD203C,
        
        CD204C,
        
        CD205C,
        
        CD209C,
        
        CD411D,
        
        CD903D,
        
        CD906C,
        
        CD906D,
        
        CD917C,
        
        CD917D,
        
        CD927D,
        
        CD928D,
        
        CD971C,
        
        CD974C,
        
        CD975C,
        
        CDA13D,
        
        CDA15D,
        
        CDA52D,
        
        CDA64D,
        
        CDA70D,
        
        CDA71D,
        
        CDA93D,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ncts.dgtaxud.ec")]
    public enum phaseIDtype {
        [System.Xml.Serialization.XmlEnumAttribute("NCTS5.1")]
        NCTS51,
        
        [System.Xml.Serialization.XmlEnumAttribute("NCTS5.0")]
        NCTS50,
        
        NCTS6,
    }
}
