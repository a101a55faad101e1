/*
 * Exception for this layer that carries only a message and derives from FendezoException.
 */
using Fendezo.Framework.Core;

namespace Fendezo.Soldavik
{
    public class SoldavikException : FendezoException
    {
        public SoldavikException(string message) : base(message)
        {
        }
    }
}
