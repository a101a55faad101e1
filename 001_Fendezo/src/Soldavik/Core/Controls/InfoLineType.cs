/*
 * Kinds of info line message, passed as the first argument of ShowInfoLine.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public enum InfoLineType
    {
        Info = 0,
        Link = 1,
        Error = 2,
    }
}
