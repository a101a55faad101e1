using System;

namespace Fendezo.Soldavik.Core.Orm
{
    /// <summary>
    /// Carries a record being chosen (IDataEngine.ChooseHandler); a handler may cancel the choice.
    /// </summary>
    public class SelectionEventArgs : EventArgs
    {
        public SelectionEventArgs(object item)
        {
            Item = item;
        }

        public object Item { get; }

        public bool Cancel { get; set; }
    }
}
