/*
 * Maps each XSD facet type to the class that rewrites a value for it, and applies that class to
 * one value. A whiteSpace facet produces no updater and leaves the value as it is, while an
 * unlisted facet type throws a localized exception. SchemaValidator calls this once per facet,
 * feeding each result into the next call.
 */
using System;
using System.Xml.Schema;
using Fendezo.Framework.Core.Utilities.Xsd.Interface;
using Fendezo.Soldavik;

namespace Fendezo.Framework.Core.Utilities
{
    static class ValueByPattern
    {
        /// <summary>
        /// A new updater is built on every call, so no state carries over between values.
        /// </summary>
        public static string GetValueByPattern(string value, XmlSchemaFacet pattern)
        {
            IFacet valueUpdater = GetValueUpdater(pattern);
            return (valueUpdater == null ? value : valueUpdater.GetValue(value));
        }

        /// <summary>
        /// Each branch wraps the same facet object so the updater can read its Value. Facet types
        /// with no branch, such as enumeration, reach the final throw, which GetValueByPatterns
        /// records as a validation error.
        /// </summary>
        private static IFacet GetValueUpdater(XmlSchemaFacet pattern)
        {
            if (pattern is XmlSchemaMinLengthFacet)
            {
                return new MinLengthFacet(pattern);
            }
            else if (pattern is XmlSchemaMaxLengthFacet)
            {
                return new MaxLengthFacet(pattern);
            }
            else if (pattern is XmlSchemaLengthFacet)
            {
                return new LengthFacet(pattern);
            }
            else if (pattern is XmlSchemaPatternFacet)
            {
                return new RegexFacet(pattern);
            }
            else if (pattern is XmlSchemaTotalDigitsFacet)
            {
                return new TotalDigitsFacet(pattern);
            }
            else if (pattern is XmlSchemaFractionDigitsFacet)
            {
                return new FractionDigitsFacet(pattern);
            }
            else if (pattern is XmlSchemaMinInclusiveFacet)
            {
                return new MinInclusiveFacet(pattern);
            }
            else if (pattern is XmlSchemaMaxInclusiveFacet)
            {
                return new MaxInclusiveFacet(pattern);
            }
            else if (pattern is XmlSchemaMinExclusiveFacet)
            {
                return new MinExclusiveFacet(pattern);
            }
            else if (pattern is XmlSchemaMaxExclusiveFacet)
            {
                return new MaxExclusiveFacet(pattern);
            }
            else if (pattern is XmlSchemaWhiteSpaceFacet)
            {
                // A null updater makes GetValueByPattern return the value unchanged.
                return null;
            }
            else
            {
                throw new Exception(LangSys.GetString("ValueEditByPatternNotFound", pattern.GetType().Name));
            }
        }
    }
}
