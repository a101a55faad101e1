/*
 * Settings for reaching a service address, optionally through a proxy with its own user and
 * password.
 */
namespace Fendezo.Framework.Core.Connector
{
    public interface IServiceParameters
    {
        string ServiceAddress { get; set; }

        bool IsProxyUsed { get; set; }

        string ProxyAddress { get; set; }

        string ProxyUser { get; set; }

        string ProxyPassword { get; set; }
    }
}
