using System;

namespace Fendezo.Framework.Core.Orm
{
    /// <summary>
    /// The connection data cannot give a working connection (for example, a database folder that
    /// does not exist).
    /// </summary>
    [Serializable]
    public class ConnectionInvalidException : FendezoException
    {
        public ConnectionInvalidException(string message) : base(message)
        {
        }
    }
}
