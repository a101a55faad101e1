/*
 * Enumerates application run modes, with explicit values from 0 to 4.
 */
namespace Fendezo.Soldavik
{
    public enum SoldavikApplicationMode
    {
        WebApplication = 0,
        CommandLineApplication = 1,
        WindowsApplication = 2,
        MdiApplication = 3,
        UnitTest = 4,
    }
}
