using System.Collections.Generic;
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// The controls of a query engine's quick filters: a text box for each quick filter of the
    /// current setting, captioned by its field and bound to the filter's first value, so what is
    /// typed is the value the next run of the query filters on.
    /// </summary>
    public class QuickFilterUiModelController : UiModelController<QueryEngineCore>
    {
        public QuickFilterUiModelController()
        {
        }

        public QuickFilterUiModelController(Factory factory, QueryEngineCore engine)
            : base(factory, engine)
        {
        }

        /// <summary>
        /// One control per quick filter, made on each read from the filters the engine has then.
        /// </summary>
        public IEnumerable<UiModelControl> FilterControls
        {
            get
            {
                foreach (QuickFilterExpression filter in dataSource.QuickFilter)
                {
                    string caption = filter.Field != null ? filter.Field.Caption : "";
                    UiModelControl control = GetControl("QuickFilter" + caption, caption,
                        Factory.UserInterface.TextBoxes.TextBox, Factory.UserInterface.TextBoxes.CaptionTextBox);
                    control.SetBinding(filter.FilterValue, "Value1");
                    control.HasCaption = true;
                    yield return control;
                }
            }
        }
    }
}
