/*
 * Enumerates credential combinations for connecting, with explicit values fixing each member's
 * integer.
 */
namespace Fendezo.Soldavik
{
    public enum DatabaseConnectionType
    {
        UserNameAndPassword = 0,
        WebUserNameAndPassword = 1,
        UserNameAndConnectionString = 2,
        UserNameAndPasswordAndConnectionString = 3,
    }
}
