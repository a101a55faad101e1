/*
 * Names XML comparison mismatches: unequal values, missing values or elements on either side,
 * sequence and count.
 */
namespace Fendezo.Framework.Core.Utilities.Xml
{
    public enum XmlCompareDiffType
    {
        ValuesNotEqual,
        Value2NotExist,
        Element2NotExist,
        Element1NotExist,
        SequenceNotEqual,
        ElementsCount,
        Value1NotExists,
        RootElementsNotEqual
    }
}
