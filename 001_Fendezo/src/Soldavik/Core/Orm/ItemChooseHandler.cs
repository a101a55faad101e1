/*
 * Base handler for item-choosing events; it does nothing until a subclass overrides it.
 */
using Fendezo.Framework.Core.Application;

namespace Fendezo.Soldavik.Core.Orm
{
    public class ItemChooseHandler
    {
        public virtual void OnItemChoosingEvent(SelectionEventArgs args)
        {
            
        }
    }
}
