/*
 * Holds the print layout for a query view: fonts, paragraph blocks, page number and date flags,
 * grid lines, orientation, paper size and margins, stored as XML elements and attributes. The
 * constructor sets the defaults, and Clone makes a new instance bound to the same query setting
 * and copies every value through FillFrom. The Options paragraph is special: its text is rebuilt
 * from the bound setting's filter, grouping and sort descriptions each time it is read, so text
 * assigned to it directly is replaced on the next read.
 */
namespace Fendezo.Soldavik.Core.Query
{
  /// <summary>
  /// Spausdinimo nustatymai pagal query vaizdą.
  /// </summary>
  public class QueryPrintSetting : Fendezo.Soldavik.Core.Orm.OrmEntityRowCore, System.ICloneable
  {
    /// <summary>
    /// May be null, as with the parameterless constructor. In that case the Options text is always
    /// empty.
    /// </summary>
    private Fendezo.Soldavik.Core.Query.QuerySettingCore setting;
    private QuerySettingFont headingFont;
    private QuerySettingFont normalFont;
    private QuerySettingParagraph header;
    private QuerySettingParagraph pageHeader;
    private QuerySettingParagraph options;
    private QuerySettingParagraph pageFooter;
    private QuerySettingParagraph summary;
    private bool isPageNumber;
    private System.Drawing.ContentAlignment pageNumberLocation;
    private bool isDateTime;
    private bool isRowLines;
    private bool isColumnLines;
    private QueryPageOrientation pageOrientation;
    private int topMargin;
    private int bottomMargin;
    private int leftMargin;
    private int rightMargin;
    private System.Drawing.Printing.PaperKind pageSize;

    /// <summary>
    /// XmlSerializer needs a public parameterless constructor. This one leaves the setting unbound.
    /// </summary>
    public QueryPrintSetting()
      : this((Fendezo.Soldavik.Core.Query.QuerySettingCore) null)
    {
    }

    public QueryPrintSetting(Fendezo.Soldavik.Core.Query.QuerySettingCore setting)
    {
      this.setting = setting;
      this.headingFont = new QuerySettingFont();
      this.normalFont = new QuerySettingFont();
      this.header = new QuerySettingParagraph();
      this.pageHeader = new QuerySettingParagraph();
      this.options = new QuerySettingParagraph();
      this.pageFooter = new QuerySettingParagraph();
      this.summary = new QuerySettingParagraph();
      // Defaults: bold heading font, Options printed, page number at bottom centre, date/time and
      // row and column lines shown, portrait, A4, and every margin 10.
      this.headingFont.IsBold = true;
      this.options.IsPrinted = true;
      this.isPageNumber = true;
      this.pageNumberLocation = System.Drawing.ContentAlignment.BottomCenter;
      this.isDateTime = true;
      this.isRowLines = true;
      this.isColumnLines = true;
      this.pageOrientation = QueryPageOrientation.Portrait;
      this.pageSize = System.Drawing.Printing.PaperKind.A4;
      this.topMargin = 10;
      this.bottomMargin = 10;
      this.leftMargin = 10;
      this.rightMargin = 10;
    }

    public override object Clone()
    {
      // The clone shares the same setting reference, so its Options text follows the same filters,
      // groups and sort.
      Fendezo.Soldavik.Core.Query.QueryPrintSetting queryPrintSetting = new QueryPrintSetting(this.setting);
      queryPrintSetting.FillFrom((Fendezo.Soldavik.Core.Orm.OrmEntityRowCore) this);
      return queryPrintSetting;
    }

    protected override void FillFrom(
      Fendezo.Soldavik.Core.Orm.OrmEntityRowCore sourceRow,
      Fendezo.Soldavik.Core.Orm.DocumentEngineMode mode,
      bool ignoreReferences = false,
      bool ignoreEditMarks = true)
    {
      // Copying onto itself is skipped. A source that is not a QueryPrintSetting makes the cast
      // throw InvalidCastException.
      if (this == sourceRow)
        return;
      Fendezo.Soldavik.Core.Query.QueryPrintSetting queryPrintSetting = (Fendezo.Soldavik.Core.Query.QueryPrintSetting) sourceRow;
      // Fonts and paragraphs are filled in place instead of assigned, so the copy keeps its own
      // instances and later edits to one side do not show on the other.
      this.HeadingFont.FillFrom(queryPrintSetting.HeadingFont);
      this.NormalFont.FillFrom(queryPrintSetting.NormalFont);
      this.Header.FillFrom(queryPrintSetting.Header);
      this.PageHeader.FillFrom(queryPrintSetting.PageHeader);
      // Reading the source's Options first regenerates that source's text from its own setting,
      // and only then is the text copied.
      this.Options.FillFrom(queryPrintSetting.Options);
      this.PageFooter.FillFrom(queryPrintSetting.PageFooter);
      this.Summary.FillFrom(queryPrintSetting.Summary);
      this.IsPageNumber = queryPrintSetting.IsPageNumber;
      this.PageNumberLocation = queryPrintSetting.PageNumberLocation;
      this.PageSize = queryPrintSetting.PageSize;
      this.IsDateTime = queryPrintSetting.IsDateTime;
      this.IsRowLines = queryPrintSetting.IsRowLines;
      this.IsColumnLines = queryPrintSetting.IsColumnLines;
      this.PageOrientation = queryPrintSetting.PageOrientation;
      this.TopMargin = queryPrintSetting.TopMargin;
      this.BottomMargin = queryPrintSetting.BottomMargin;
      this.LeftMargin = queryPrintSetting.LeftMargin;
      this.RightMargin = queryPrintSetting.RightMargin;
    }

    [System.Xml.Serialization.XmlElement("HeadingFont")]
    public Fendezo.Soldavik.Core.Query.QuerySettingFont HeadingFont
    {
      get => this.headingFont;
      set => this.headingFont = value;
    }

    [System.Xml.Serialization.XmlElement("NormalFont")]
    public Fendezo.Soldavik.Core.Query.QuerySettingFont NormalFont
    {
      get => this.normalFont;
      set => this.normalFont = value;
    }

    [System.Xml.Serialization.XmlElement("Header")]
    public Fendezo.Soldavik.Core.Query.QuerySettingParagraph Header
    {
      get => this.header;
      set => this.header = value;
    }

    /// <summary>
    /// This is serialized under the element name Footer, not PageHeader. Renaming the element
    /// changes the XML format.
    /// </summary>
    [System.Xml.Serialization.XmlElement("Footer")]
    public Fendezo.Soldavik.Core.Query.QuerySettingParagraph PageHeader
    {
      get => this.pageHeader;
      set => this.pageHeader = value;
    }

    [System.Xml.Serialization.XmlElement("Options")]
    public Fendezo.Soldavik.Core.Query.QuerySettingParagraph Options
    {
      get
      {
        // Every read has a side effect: the paragraph text is rewritten before the object is
        // returned, including during XML serialization.
        this.SetOptionsText();
        return this.options;
      }
      set => this.options = value;
    }

    [System.Xml.Serialization.XmlElement("PageFooter")]
    public Fendezo.Soldavik.Core.Query.QuerySettingParagraph PageFooter
    {
      get => this.pageFooter;
      set => this.pageFooter = value;
    }

    [System.Xml.Serialization.XmlElement("Summary")]
    public Fendezo.Soldavik.Core.Query.QuerySettingParagraph Summary
    {
      get => this.summary;
      set => this.summary = value;
    }

    [System.Xml.Serialization.XmlAttribute("IsPageNumber")]
    public bool IsPageNumber
    {
      get => this.isPageNumber;
      set => this.isPageNumber = value;
    }

    [System.Xml.Serialization.XmlAttribute("PageNumberLocation")]
    public System.Drawing.ContentAlignment PageNumberLocation
    {
      get => this.pageNumberLocation;
      set => this.pageNumberLocation = value;
    }

    [System.Xml.Serialization.XmlAttribute("PageSize")]
    public System.Drawing.Printing.PaperKind PageSize
    {
      get => this.pageSize;
      set => this.pageSize = value;
    }

    /// <summary>
    /// True only for TopLeft, TopCenter and TopRight. It is derived from PageNumberLocation, so it
    /// is not serialized.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    public bool IsPageNumberLocatedOnTop => this.pageNumberLocation == System.Drawing.ContentAlignment.TopLeft || this.pageNumberLocation == System.Drawing.ContentAlignment.TopCenter || this.pageNumberLocation == System.Drawing.ContentAlignment.TopRight;

    [System.Xml.Serialization.XmlAttribute("IsDateTime")]
    public bool IsDateTime
    {
      get => this.isDateTime;
      set => this.isDateTime = value;
    }

    [System.Xml.Serialization.XmlAttribute("IsRowLines")]
    public bool IsRowLines
    {
      get => this.isRowLines;
      set => this.isRowLines = value;
    }

    [System.Xml.Serialization.XmlAttribute("IsColumnLines")]
    public bool IsColumnLines
    {
      get => this.isColumnLines;
      set => this.isColumnLines = value;
    }

    [System.Xml.Serialization.XmlAttribute("PageOrientation")]
    public QueryPageOrientation PageOrientation
    {
      get => this.pageOrientation;
      set => this.pageOrientation = value;
    }

    [System.Xml.Serialization.XmlAttribute("TopMargin")]
    public int TopMargin
    {
      get => this.topMargin;
      set => this.topMargin = value;
    }

    [System.Xml.Serialization.XmlAttribute("BottomMargin")]
    public int BottomMargin
    {
      get => this.bottomMargin;
      set => this.bottomMargin = value;
    }

    [System.Xml.Serialization.XmlAttribute("LeftMargin")]
    public int LeftMargin
    {
      get => this.leftMargin;
      set => this.leftMargin = value;
    }

    [System.Xml.Serialization.XmlAttribute("RightMargin")]
    public int RightMargin
    {
      get => this.rightMargin;
      set => this.rightMargin = value;
    }

    private void SetOptionsText()
    {
      System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
      // All four of setting, Filters, Groups and Sort must be non-null, or the text becomes an
      // empty string. Each non-empty description adds one line: a localized label, a space and the
      // description. For example, a setting with only a filter produces a single line.
      if (this.setting != null && this.setting.Filters != null && this.setting.Groups != null && this.setting.Sort != null)
      {
        string filterDescription = this.setting.FilterDescription;
        if (!string.IsNullOrEmpty(filterDescription))
          stringBuilder.AppendLine(LangSys.GetString("PAG_SARASOFILTRAS") + " " + filterDescription);
        string description1 = this.setting.Groups.Description;
        if (!string.IsNullOrEmpty(description1))
          stringBuilder.AppendLine(LangSys.GetString("PAG_SARASOGRUPAVIMAS") + " " + description1);
        string description2 = this.setting.Sort.Description;
        if (!string.IsNullOrEmpty(description2))
          stringBuilder.AppendLine(LangSys.GetString("PAG_SARASORUSIAVIMAS") + " " + description2);
      }
      // Replaces any earlier text, so the paragraph always reflects the setting's current state.
      this.options.Text = stringBuilder.ToString();
    }
  }
}
