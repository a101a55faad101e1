namespace Fendezo.Melreno.Mdas.IE615LT {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r4/IE615LT.xsd")]
    public partial class IE615LTHeaderConsignee {

    private string tinField;

    private string nameField;

    private string streetAndNumberField;

    private string postalCodeField;

    private string cityField;

    private string countryCodeField;

    private string nadLNGField;

    private string aeoStatusField;

    /// <remarks/>
    [XmlAttribute]
    public string tin
    {
      get
      {
        return tinField;
      }
      set
      {
        tinField = value;
      }
    }

    /// <remarks/>
    [XmlAttribute]
    public string name
    {
      get
      {
        return nameField;
      }
      set
      {
        nameField = value;
      }
    }

    /// <remarks/>
    [XmlAttribute]
    public string streetAndNumber
    {
      get
      {
        return streetAndNumberField;
      }
      set
      {
        streetAndNumberField = value;
      }
    }

    /// <remarks/>
    [XmlAttribute]
    public string postalCode
    {
      get
      {
        return postalCodeField;
      }
      set
      {
        postalCodeField = value;
      }
    }

    /// <remarks/>
    [XmlAttribute]
    public string city
    {
      get
      {
        return cityField;
      }
      set
      {
        cityField = value;
      }
    }

    /// <remarks/>
    [XmlAttribute]
    public string countryCode
    {
      get
      {
        return countryCodeField;
      }
      set
      {
        countryCodeField = value;
      }
    }

    /// <remarks/>
    [XmlAttribute]
    public string nadLNG
    {
      get
      {
        return nadLNGField;
      }
      set
      {
        nadLNGField = value;
      }
    }

    /// <remarks/>
    [XmlAttribute]
    public string aeoStatus
    {
      get
      {
        return aeoStatusField;
      }
      set
      {
        aeoStatusField = value;
      }
    }
      }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r4/IE615LT.xsd")]
    public partial class IE615LTHeaderGoodsItem {
        
        private decimal itemNumberField;
        
        private string descriptionOfGoodsField;
        
        private decimal grossMassField;
        
        private decimal netMassField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal itemNumber {
            get {
                return this.itemNumberField;
            }
            set {
                this.itemNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string descriptionOfGoods {
            get {
                return this.descriptionOfGoodsField;
            }
            set {
                this.descriptionOfGoodsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal grossMass {
            get {
                return this.grossMassField;
            }
            set {
                this.grossMassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal netMass {
            get {
                return this.netMassField;
            }
            set {
                this.netMassField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r4/IE615LT.xsd")]
    public partial class IE615LTHeaderItinerary {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r4/IE615LT.xsd")]
    public partial class IE615LTHeaderLodgingPerson {

    private string tinField;

    private string nameField;

    private string streetAndNumberField;

    private string postalCodeField;

    private string cityField;

    private string countryCodeField;

    private string nadLNGField;

    private string aeoStatusField;

    /// <remarks/>
    [XmlAttribute]
    public string tin
    {
      get
      {
        return tinField;
      }
      set
      {
        tinField = value;
      }
    }

    /// <remarks/>
    [XmlAttribute]
    public string name
    {
      get
      {
        return nameField;
      }
      set
      {
        nameField = value;
      }
    }

    /// <remarks/>
    [XmlAttribute]
    public string streetAndNumber
    {
      get
      {
        return streetAndNumberField;
      }
      set
      {
        streetAndNumberField = value;
      }
    }

    /// <remarks/>
    [XmlAttribute]
    public string postalCode
    {
      get
      {
        return postalCodeField;
      }
      set
      {
        postalCodeField = value;
      }
    }

    /// <remarks/>
    [XmlAttribute]
    public string city
    {
      get
      {
        return cityField;
      }
      set
      {
        cityField = value;
      }
    }

    /// <remarks/>
    [XmlAttribute]
    public string countryCode
    {
      get
      {
        return countryCodeField;
      }
      set
      {
        countryCodeField = value;
      }
    }

    /// <remarks/>
    [XmlAttribute]
    public string nadLNG
    {
      get
      {
        return nadLNGField;
      }
      set
      {
        nadLNGField = value;
      }
    }

    /// <remarks/>
    [XmlAttribute]
    public string aeoStatus
    {
      get
      {
        return aeoStatusField;
      }
      set
      {
        aeoStatusField = value;
      }
    }
      }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r4/IE615LT.xsd")]
    public partial class IE615LTHeaderRepresentative {

    private string tinField;

    private string nameField;

    private string streetAndNumberField;

    private string postalCodeField;

    private string cityField;

    private string countryCodeField;

    private string nadLNGField;

    private string aeoStatusField;

    /// <remarks/>
    [XmlAttribute]
    public string tin
    {
      get
      {
        return tinField;
      }
      set
      {
        tinField = value;
      }
    }

    /// <remarks/>
    [XmlAttribute]
    public string name
    {
      get
      {
        return nameField;
      }
      set
      {
        nameField = value;
      }
    }

    /// <remarks/>
    [XmlAttribute]
    public string streetAndNumber
    {
      get
      {
        return streetAndNumberField;
      }
      set
      {
        streetAndNumberField = value;
      }
    }

    /// <remarks/>
    [XmlAttribute]
    public string postalCode
    {
      get
      {
        return postalCodeField;
      }
      set
      {
        postalCodeField = value;
      }
    }

    /// <remarks/>
    [XmlAttribute]
    public string city
    {
      get
      {
        return cityField;
      }
      set
      {
        cityField = value;
      }
    }

    /// <remarks/>
    [XmlAttribute]
    public string countryCode
    {
      get
      {
        return countryCodeField;
      }
      set
      {
        countryCodeField = value;
      }
    }

    /// <remarks/>
    [XmlAttribute]
    public string nadLNG
    {
      get
      {
        return nadLNGField;
      }
      set
      {
        nadLNGField = value;
      }
    }

    /// <remarks/>
    [XmlAttribute]
    public string aeoStatus
    {
      get
      {
        return aeoStatusField;
      }
      set
      {
        aeoStatusField = value;
      }
    }
      }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r4/IE615LT.xsd")]
    public enum IE615LTSender {
        
        trader,
        
        customs,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    [System.Xml.Serialization.XmlRootAttribute("Signature", Namespace="http://www.w3.org/2000/09/xmldsig#", IsNullable=false)]
    public partial class SignatureType {
        
        private System.Xml.XmlElement[] anyField;
        
        private string idField;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
}
