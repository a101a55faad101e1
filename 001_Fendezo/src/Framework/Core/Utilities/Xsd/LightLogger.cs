namespace Fendezo.Soldavik.Core.LightLogger
{
    /// <summary>
    /// Declares the namespace that XmlSchemaBase imports. Its users call no member of it: the
    /// schema tasks log through the data task runner they derive from.
    /// </summary>
    internal static class LightLoggerNamespace
    {
    }
}
