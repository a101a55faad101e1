/*
 * Holds one table index as a name, a key expression and extra parameters, stored as the XML
 * attributes name, expression and parameters.
 */
using System;
using System.Xml.Serialization;

namespace Fendezo.Framework.Core.Orm.TableDispatcher
{
    public class TableIndexInfo
    {
        public TableIndexInfo()
        {
        }

        /// <summary>
        /// Trims all three values but lowercases only the name and the expression; a null argument
        /// throws NullReferenceException.
        /// </summary>
        public TableIndexInfo(string indexName, string indexExpression, string indexParameters)
        {
            Parameters = indexParameters.Trim();
            Expression = indexExpression.Trim().ToLower();
            Name = indexName.Trim().ToLower();
        }

        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlAttribute("expression")]
        public string Expression { get; set; }

        [XmlAttribute("parameters")]
        public string Parameters { get; set; }
    }
}
