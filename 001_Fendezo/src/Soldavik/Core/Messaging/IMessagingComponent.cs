/*
 * Base contract exposing an EndPointAddress and a description.
 */
namespace Fendezo.Soldavik.Core.Messaging
{
    public interface IMessagingComponent
    {
        EndPointAddress Address { get; }
        string Description { get; }
    }
}
