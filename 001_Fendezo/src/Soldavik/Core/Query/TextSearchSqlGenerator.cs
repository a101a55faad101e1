using System.Collections.Generic;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// Writes the condition of the quick search: the search text is looked for (LIKE, anywhere in
    /// the value, in the pattern the query manager makes of it) in each quick search field, and
    /// any match selects the row. The pattern is passed as a parameter. No search text gives "".
    /// </summary>
    public class TextSearchSqlGenerator : AbstractSqlGenerator
    {
        internal TextSearchSqlGenerator(QuerySqlGeneratorCore querySqlGenerator) : base(querySqlGenerator)
        {
        }

        internal override string Generate()
        {
            // The quick search fields are the text fields of the select list, filled as it is built.
            TemplateFieldsCollection selects = Engine.Selects;
            QuickSearchCollection quickSearch = Engine.QuickSearch;
            string text = quickSearch.SearchExpression;
            if (string.IsNullOrWhiteSpace(text) || quickSearch.Count == 0)
            {
                return "";
            }

            IQueryManager manager = Engine.Environment.QueryManager;
            string pattern = manager != null ? manager.GenerateLikeSentence(text.Trim()) : "%" + text.Trim() + "%";
            string parameterName = QuerySqlGenerator.GenerateSqlParameter(pattern);
            List<string> conditions = new List<string>();
            foreach (TemplateField field in quickSearch)
            {
                string expression = Engine.Environment.Database.AdjustExpression(field.SourceExpression, true);
                if (expression == null)
                {
                    continue;
                }
                conditions.Add(GetBgRegex().Replace(expression, field.Prefix) + " LIKE @" + parameterName);
            }
            return string.Join(" OR ", conditions);
        }
    }
}
