/*
 * Carries the maxLength, minLength and length facet values of one schema field, where 0 means the
 * facet is absent.
 */
namespace Fendezo.Framework.Core.Utilities.Xsd
{
    public struct SchemaLengths
    {
        public int Max;
        public int Min;
        public int Length;

        public SchemaLengths(int max, int min, int length)
        {
            Max = max;
            Min = min;
            Length = length;
        }
    }
}
