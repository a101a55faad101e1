using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// Lays out the quick filters of a query engine, one captioned text box after another.
    /// </summary>
    public class QuickFilterUiModelDescriptor : UiModelDescriptor<QuickFilterUiModelController>
    {
        public QuickFilterUiModelDescriptor(QuickFilterUiModelController controller)
            : base(controller)
        {
        }

        protected override void InitializeComponents()
        {
            foreach (UiModelControl control in controller.FilterControls)
            {
                Add(control);
            }
        }
    }
}
