/*
 * Tree collection modes: User, Server or System.
 */
namespace Fendezo.Soldavik.Core.Parameters
{
    public enum ParametersFormTreeCollectionMode
    {
        User,
        Server,
        System
    }
}
