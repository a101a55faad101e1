/*
 * Four permission levels, from Forbidden at zero up to ReadWrite at three.
 */
namespace Fendezo.Soldavik.Core.Security
{
    public enum SecurityPermissionsTypes
    {
        Forbidden,
        Access,
        ReadOnly,
        ReadWrite
    }
}
