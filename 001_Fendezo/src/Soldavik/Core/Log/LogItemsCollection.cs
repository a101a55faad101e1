using System.Collections.ObjectModel;

namespace Fendezo.Soldavik.Core.Log
{
    /// <summary>
    /// The entries of one of the environment's logs, oldest first.
    /// </summary>
    public class LogItemsCollection : Collection<string>
    {
    }
}
