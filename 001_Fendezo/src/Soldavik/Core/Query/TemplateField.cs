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

        public override string ToString()
        {
            return Key;
        }
    }
}
