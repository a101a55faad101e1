namespace Fendezo.Soldavik.Core.Query
{
  /// <summary>
  /// One text block of a printed query list (header, options, footer, summary) and whether it is
  /// printed.
  /// </summary>
  public class QuerySettingParagraph
  {
    [System.Xml.Serialization.XmlAttribute("IsPrinted")]
    public bool IsPrinted { get; set; }

    [System.Xml.Serialization.XmlText]
    public string Text { get; set; }

    public void FillFrom(QuerySettingParagraph source)
    {
      if (source == null || source == this)
        return;
      this.IsPrinted = source.IsPrinted;
      this.Text = source.Text;
    }
  }
}
