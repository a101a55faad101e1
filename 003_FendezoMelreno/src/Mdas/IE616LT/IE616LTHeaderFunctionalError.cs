using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Fendezo.Melreno.Mdas.IE616LT
{
  [GeneratedCode("xsd", "4.8.3928.0")]
  [Serializable]
  [DebuggerStepThrough]
  [DesignerCategory("code")]
  [XmlType(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r3/IE616LT.xsd")]
  public class IE616LTHeaderFunctionalError
  {
    private string typeField;

    private string pointerField;

    private string reasonField;

    private string originalAttributeField;

    private string descriptionField;

    private string sourceField;

    /// <remarks/>
    [XmlAttribute]
    public string type
    {
      get
      {
        return typeField;
      }
      set
      {
        typeField = value;
      }
    }

    /// <remarks/>
    [XmlAttribute]
    public string pointer
    {
      get
      {
        return pointerField;
      }
      set
      {
        pointerField = value;
      }
    }

    /// <remarks/>
    [XmlAttribute]
    public string reason
    {
      get
      {
        return reasonField;
      }
      set
      {
        reasonField = value;
      }
    }

    /// <remarks/>
    [XmlAttribute]
    public string originalAttribute
    {
      get
      {
        return originalAttributeField;
      }
      set
      {
        originalAttributeField = value;
      }
    }

    /// <remarks/>
    [XmlAttribute]
    public string description
    {
      get
      {
        return descriptionField;
      }
      set
      {
        descriptionField = value;
      }
    }

    /// <remarks/>
    [XmlAttribute]
    public string source
    {
      get
      {
        return sourceField;
      }
      set
      {
        sourceField = value;
      }
    }
  }
}
