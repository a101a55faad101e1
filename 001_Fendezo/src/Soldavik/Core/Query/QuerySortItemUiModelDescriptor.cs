/*
 * Lays out the editor for one sort item with the controller's field picker, sort combo box and
 * save button, added in that order.
 */
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Query
{
    public class QuerySortItemUiModelDescriptor : UiModelDescriptor<QuerySortItemUiModelController>
    {
        public QuerySortItemUiModelDescriptor(QuerySortItemUiModelController controller) : base(controller)
        {
        }

        public QuerySortItemUiModelDescriptor()
        {
        }

        protected override void InitializeComponents()
        {
            Add(controller.FieldPicker, false)
            .Add(controller.SortComboBox, false)
            .Add(controller.SaveButtonControl, false);
        }
    }
}
