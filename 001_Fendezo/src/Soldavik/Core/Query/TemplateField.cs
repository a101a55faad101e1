using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// One field a query template offers: its key (the column alias), caption, type and SQL source
    /// expression. The &lt;&lt;BG&gt;&gt; marker in the expression stands for the table prefix of
    /// the template the field comes from.
    /// </summary>
    public class TemplateField
    {
        public TemplateField(string key, string sourceExpression, QueryFieldType type, string caption = null)
        {
            Key = key;
            SourceExpression = sourceExpression;
            Type = type;
            Caption = caption ?? key;
        }

        public string Key { get; set; }

        public string Caption { get; set; }

        public string SourceExpression { get; set; }

        public QueryFieldType Type { get; set; }

        public string Prefix { get; set; }

        public QueryTemplateCore Parent { get; set; }

        /// <summary>
        /// A field always selected together with this one (for example the key behind a
        /// description).
        /// </summary>
        public TemplateField LinkField { get; set; }

        /// <summary>
        /// The field is a result of the grouping query (an aggregate), so it is sorted by its
        /// result column name.
        /// </summary>
        public bool IsGroupResult { get; set; }

        /// <summary>
        /// The name of the column the field comes back under.
        /// </summary>
        public string ResultFieldName
        {
            get { return Key; }
        }

        /// <summary>
        /// The header captions of the templates the field comes through, from the outermost one.
        /// </summary>
        public string HeaderPath
        {
            get
            {
                var path = new System.Collections.Generic.List<string>();
                for (QueryTemplateCore template = Parent; template != null && template.Parent != null; template = template.Parent)
                {
                    path.Insert(0, template.HeaderText);
                }
                return string.Join(" / ", path);
            }
        }

        /// <summary>
        /// The field as a result names it: its caption, after the header path of the templates it
        /// comes through when there is one ("Client / Name").
        /// </summary>
        public string ResultDescription
        {
            get { return string.IsNullOrEmpty(HeaderPath) ? Caption : HeaderPath + " / " + Caption; }
        }

        public TemplateField GetLinkField()
        {
            return LinkField;
        }

        public override string ToString()
        {
            return Key;
        }
    }
}
