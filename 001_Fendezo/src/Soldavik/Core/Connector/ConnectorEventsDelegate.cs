/*
 * Declares the callbacks a connector raises for window registration, activation, deactivation,
 * unregistration and command requests, each receiving ConnectorParameters.
 */
namespace Fendezo.Soldavik.Core.Connector
{
    public delegate void ConnectorEventsDelegate(ConnectorParameters errorDetails);

    public interface IConnectorEvents
    {
        void WindowRegistered(ConnectorParameters details);

        void WindowActivated(ConnectorParameters details);

        void WindowDeactivated(ConnectorParameters details);

        void WindowUnregistered(ConnectorParameters details);

        void FoxCommandRequest(ConnectorParameters details);
    }
}
