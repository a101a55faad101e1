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
  public class IE616LTHeaderLodgementCustomsOffice
  {
    private string referenceNumberField;

    /// <remarks/>
    [XmlAttribute]
    public string referenceNumber
    {
      get
      {
        return referenceNumberField;
      }
      set
      {
        referenceNumberField = value;
      }
    }
  }
}
