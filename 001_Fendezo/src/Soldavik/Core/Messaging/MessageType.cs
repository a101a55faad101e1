/*
 * Message categories: Custom, CustomParallel or All.
 */
namespace Fendezo.Soldavik.Core.Messaging
{
    public enum MessageType
    {
        Custom,
        CustomParallel,
        All
    }
}
