using System.Threading.Tasks;

namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// Provides controls with an awaitable logic on several ui events used in Fendezo.Framework.
    /// </summary>
    public interface IAwaitables
    {
        /// <summary>
        /// Moves focus to the next control; the returned task lets the caller await the move.
        /// </summary>
        Task SelectNextAsync();
    }
}
