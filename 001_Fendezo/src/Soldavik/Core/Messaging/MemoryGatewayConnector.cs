/*
 * Connector that delivers directly to another gateway in the same process. It takes the target
 * gateway's address so the router picks it for messages bound there.
 */
namespace Fendezo.Soldavik.Core.Messaging
{
    public class MemoryGatewayConnector : GatewayConnector
    {
        private MessagingGateway defaultGateway;
        public MessagingGateway DefaultGateway
        {
            get { return defaultGateway; }
        }
        public MemoryGatewayConnector(MessagingGateway defaultGateway)
        {
            this.defaultGateway = defaultGateway;
            Address = this.defaultGateway.Address;
        }
        public override void Send(IMessage message)
        {
            defaultGateway.Receive(Router.Address, message);
        }
    }
}
