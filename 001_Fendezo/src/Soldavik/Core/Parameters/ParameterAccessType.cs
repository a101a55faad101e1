/*
 * Parameter access levels: System, Server or User.
 */
namespace Fendezo.Soldavik.Core.Parameters
{
    public enum ParameterAccessType
    {
        System,
        Server,
        User
    }
}
