/*
 * Twelve display kinds numbered implicitly 0 to 11, from Generic at zero to Ndscontainer at
 * eleven.
 */
namespace Fendezo.Soldavik.SoldavikEngine
{
    public enum ResourceDisplaytype
    {
        Generic,
        Domain,
        Server,
        Share,
        File,
        Group,
        Network,
        Root,
        Shareadmin,
        Directory,
        Tree,
        Ndscontainer
    }
}
