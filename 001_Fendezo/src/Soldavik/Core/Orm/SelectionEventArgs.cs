using System;

namespace Fendezo.Soldavik.Core.Orm
{
    /// <summary>
    /// Carries a record being chosen (IDataEngine.ChooseHandler).
    /// </summary>
    public class SelectionEventArgs : EventArgs
    {
    }
}
