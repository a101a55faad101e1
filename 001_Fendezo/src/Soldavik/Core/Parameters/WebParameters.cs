/*
 * XML-serializable web settings. The constructor sets the values that remain when an element is
 * absent from the XML: Debug on, Log off, language LT, currency EUR and no template folder.
 */
using Fendezo.Soldavik.Core.Connector;
using System.Xml.Serialization;

namespace Fendezo.Soldavik.Core.Parameters
{
  public class WebParameters
  {
    public WebParameters()
    {
      this.TemplateFolder = null;
      this.Debug = true;
      this.Log = false;
      this.Lang = "LT";
      this.Currency = "EUR";
    }

    [XmlElement(ElementName = "Currency", IsNullable = true)]
    public string Currency { get; set; }

    /// <summary>
    /// The property is nullable, so an explicit nil element replaces the default with null.
    /// </summary>
    [XmlElement(ElementName = "Debug", IsNullable = true)]
    public bool? Debug { get; set; }

    [XmlElement(ElementName = "Log", IsNullable = true)]
    public bool? Log { get; set; }

    [XmlElement(ElementName = "Lang", IsNullable = true)]
    public string Lang { get; set; }

    [XmlElement(ElementName = "TemplateFolder", IsNullable = true)]
    public string TemplateFolder { get; set; }
  }
}
