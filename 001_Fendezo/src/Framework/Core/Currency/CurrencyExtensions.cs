namespace Fendezo.Soldavik.Core.Extensions
{
    /// <summary>
    /// Declares the namespace that the currency engine and UiModelControlCustom import; their code
    /// calls no member of it.
    /// </summary>
    internal static class CurrencyExtensions
    {
    }
}
