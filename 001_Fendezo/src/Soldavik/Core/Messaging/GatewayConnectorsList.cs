/*
 * Thread-safe collection of gateway connectors that a router searches by address.
 */
using System.Collections.Concurrent;

namespace Fendezo.Soldavik.Core.Messaging
{
    public class GatewayConnectorsList : BlockingCollection<GatewayConnector>
    {
    }
}
