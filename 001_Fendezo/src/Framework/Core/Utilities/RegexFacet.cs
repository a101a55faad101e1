/*
 * Cuts a value down to the first substring matching an XSD pattern facet, returning "" when
 * nothing matches. The literal pattern "0|1" leaves the value untouched.
 */
using System.Text.RegularExpressions;
using System.Xml.Schema;
using Fendezo.Framework.Core.Utilities.Xsd.Interface;

namespace Fendezo.Framework.Core.Utilities
{
    class RegexFacet : FacetBase
    {
        public RegexFacet(XmlSchemaFacet pattern)
            : base(pattern)
        { }

        public override string GetValue(string value)
        {
            Regex rgx = new Regex(Pattern.Value);
            if(Pattern.Value == "0|1")
            {
                return value;
            }
            else
            {
                return rgx.Match(value).Value;
            }
        }
    }
}
