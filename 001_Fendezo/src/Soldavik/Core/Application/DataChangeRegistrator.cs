using System;

namespace Fendezo.Soldavik.Core.Application
{
    /// <summary>
    /// Identifies changed data: the entity type and the identity of the changed record.
    /// </summary>
    public class DataChangeEventArgs : EventArgs
    {
        public DataChangeEventArgs(Type type, object identity)
        {
            Type = type;
            Identity = identity;
        }

        public Type Type { get; }

        public object Identity { get; }
    }

    /// <summary>
    /// Passes each registered data change on to the data sources that subscribed, so they reread
    /// what changed.
    /// </summary>
    public class DataChangeRegistrator
    {
        public event Action<DataChangeEventArgs> DataChanged;

        public void OnDataChange(Type type, object identity)
        {
            OnDataChange(new DataChangeEventArgs(type, identity));
        }

        public void OnDataChange(DataChangeEventArgs args)
        {
            DataChanged?.Invoke(args);
        }
    }
}
