/*
 * Starts at 1, so Context is 5 and zero names no member.
 */
namespace Fendezo.Soldavik.SoldavikEngine
{
    public enum ResourceScope
    {
        Connected = 1,
        GlobalNetwork,
        Remembered,
        Recent,
        Context
    }
}
