/*
 * Delegate that passes a message together with its type as a string.
 */
namespace Fendezo.Framework.Core.Connector
{
    public delegate void MySqlUtilsMessage(string type, string message);
}
