/*
 * Four ways cents are rendered when a number becomes text.
 */
namespace Fendezo.Soldavik.Core.Utilities
{
    public enum NumberToTextMode
    {
        CentsExpressedInText,
        CentsExpressedInNumber,
        ZeroCents,
        WithoutCents
    }
}
