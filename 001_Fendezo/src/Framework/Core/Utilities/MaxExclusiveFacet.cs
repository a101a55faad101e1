/*
 * Applies an XSD maxExclusive facet by replacing a null or whitespace value with "0" and returning
 * any other value as it is. The facet value must parse as Int32.
 */
using System;
using System.Xml.Schema;
using Fendezo.Framework.Core.Utilities.Xsd.Interface;

namespace Fendezo.Framework.Core.Utilities
{
    class MaxExclusiveFacet : FacetBase
    {
        public MaxExclusiveFacet(XmlSchemaFacet pattern)
            : base(pattern)
        { }

        public override string GetValue(string value)
        {
            int minValue = Convert.ToInt32(Pattern.Value);
            return (string.IsNullOrWhiteSpace(value) ? "0" : value);
        }
    }
}
