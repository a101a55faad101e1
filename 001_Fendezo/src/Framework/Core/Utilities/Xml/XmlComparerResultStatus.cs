/*
 * Overall comparison outcome; Error, not None, is the zero default.
 */
namespace Fendezo.Framework.Core.Utilities.Xml
{
    public enum XmlComparerResultStatus
    {
        Error,
        Diff,
        Ok,
        None,
    }
}
