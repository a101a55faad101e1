namespace Fendezo.Soldavik.Core.Query
{
  /// <summary>
  /// Font options of a printed query list.
  /// </summary>
  public class QuerySettingFont
  {
    [System.Xml.Serialization.XmlAttribute("IsBold")]
    public bool IsBold { get; set; }

    public void FillFrom(QuerySettingFont source)
    {
      if (source == null || source == this)
        return;
      this.IsBold = source.IsBold;
    }
  }
}
