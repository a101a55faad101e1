using System.ComponentModel;

namespace Fendezo.Framework.Core.Application
{
    /// <summary>
    /// Event data that carries one object. A handler may replace the object (for example with the
    /// certificate a user picked) or set Cancel.
    /// </summary>
    public class ObjectEventArgs : CancelEventArgs
    {
        public ObjectEventArgs(object sourceObject)
        {
            SourceObject = sourceObject;
        }

        public object SourceObject { get; set; }
    }
}
