using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Fendezo.Melreno.Mdas.IE615LT
{
  [GeneratedCode("xsd", "4.8.3928.0")]
  [Serializable]
  [DebuggerStepThrough]
  [DesignerCategory("code")]
  [XmlType(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r4/IE615LT.xsd")]
  public class IE615LTHeaderConsignor
  {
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
}
