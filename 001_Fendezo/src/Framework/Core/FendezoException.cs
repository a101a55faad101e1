using System;

namespace Fendezo.Framework.Core
{
    /// <summary>
    /// The framework's base exception: the modules derive their own exceptions from it so a
    /// caller can tell the framework's errors from the runtime's.
    /// </summary>
    [Serializable]
    public class FendezoException : Exception
    {
        public FendezoException()
        {
        }

        public FendezoException(string message) : base(message)
        {
        }

        public FendezoException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
