using System;
using System.Xml.Schema;
using Fendezo.Framework.Core.Utilities.Xsd.Interface;

namespace Fendezo.Framework.Core.Utilities
{
    class MaxLengthFacet : FacetBase
    {
        public MaxLengthFacet(XmlSchemaFacet pattern)
            : base(pattern)
        { }

        /// <summary>
        /// Cuts longer values to the maximum length, so "ABCDEF" with maxLength 4 becomes "ABCD".
        /// </summary>
        public override string GetValue(string value)
        {
            int maxLength = Convert.ToInt32(Pattern.Value);
            return (value.Length > maxLength ? value.Substring(0, maxLength) : value);
        }
    }
}
