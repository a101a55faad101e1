/*
 * Selects a table format; Default is the zero value, and Fox2x is the alternative.
 */
namespace Fendezo.Framework.Core.Orm.Vfp
{
    public enum VfpTableFormat
    {
        Default,
        Fox2x
    }
}
