/*
 * Edits one sort item through three controls, each built lazily: a field picker, a direction
 * picker and a save button that calls Save. InitializeControls creates the lazy holders, so the
 * three properties can be read only after it has run. GetControlByDataSource maps the bound
 * property names Field and SortType back to their pickers, and building a picker on first access
 * binds it to the item. Both pickers are made through GetPickerControl.
 */
using System;
using System.Linq;
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// Editor for one sort item: the field sorted by, its direction, and the button that saves the
    /// item. Each control is built on first access, not when the controller is constructed.
    /// </summary>
    public class QuerySortItemUiModelController : UiModelController<SortItem>
    {
        Lazy<UiModelControl> fieldPicker;
        Lazy<UiModelControl> sortComboBox;
        Lazy<UiModelControl> saveButtonControl;

        public QuerySortItemUiModelController(Factory factory, SortItem item)
            : base(factory, item)
        {
        }

        public QuerySortItemUiModelController()
            : base()
        {
        }

        public UiModelControl FieldPicker
        {
            get { return fieldPicker.Value; }
        }

        public UiModelControl SortComboBox
        {
            get { return sortComboBox.Value; }
        }

        public UiModelControl SaveButtonControl
        {
            get { return saveButtonControl.Value; }
        }

        /// <summary>
        /// The match ignores case, so "sorttype" also gives the direction picker. Any other name
        /// gives null, and that includes the save button, which has no bound property.
        /// </summary>
        protected override IUiModelControl GetControlByDataSource(string dataSource)
        {
            if (dataSource.Equals("Field", StringComparison.OrdinalIgnoreCase))
            {
                return FieldPicker;
            }
            if (dataSource.Equals("SortType", StringComparison.OrdinalIgnoreCase))
            {
                return SortComboBox;
            }
            return null;
        }

        protected override void InitializeControls()
        {
            base.InitializeControls();
            // The field list comes through a delegate over the item's current field. If the item
            // has no field, the field has no parent template, or the template's Fields is null,
            // the list is empty.
            fieldPicker = new Lazy<UiModelControl>(() =>
            {
                // The fields offered are those of the template the item's field belongs to.
                var picker = new QueryValueListUiModelPicker(() => dataSource?.Field?.Parent?.Fields ?? Enumerable.Empty<TemplateField>());
                return GetPickerControl("FieldPicker", LangSys.GetString("Field"), picker, "Field");
            });
            sortComboBox = new Lazy<UiModelControl>(() =>
            {
                // Offers every QuerySortType value, boxed as object so that the values fit the
                // picker's list.
                var picker = new QueryValueListUiModelPicker(() => Enum.GetValues(typeof(QuerySortType)).Cast<object>());
                return GetPickerControl("SortComboBox", LangSys.GetString("LBL_RUSIAVIMO_TVARKA"), picker, "SortType");
            });
            saveButtonControl = new Lazy<UiModelControl>(() =>
            {
                IUiBindableControl button = Factory.UserInterface.Buttons.Button;
                button.Caption = LangSys.GetString("ISSAUGOTI");
                // The click saves the item through this controller, with the values bound at that
                // moment.
                button.Click += (sender, e) => Save();
                UiModelControl uiModelControl = GetControl("SaveButtonControl", LangSys.GetString("ISSAUGOTI"), button, button);
                // The button carries the caption text itself, and the model control is set to show
                // no caption of its own.
                uiModelControl.HasCaption = false;
                return uiModelControl;
            });
        }

        /// <summary>
        /// Initializes the picker with the factory, builds its control, binds it to the named
        /// property of the item and wraps it as a captioned model control under the given name.
        /// </summary>
        private UiModelControl GetPickerControl(string name, string caption, QueryValueListUiModelPicker picker, string property)
        {
            picker.Initialize(Factory);
            // The control is made first so the pick of the bound value reaches it.
            IUiPickerControl control = (IUiPickerControl)picker.GetControl();
            picker.SetBinding(dataSource, property);
            UiModelControl uiModelControl = GetControl(name, caption, control, control);
            uiModelControl.HasCaption = true;
            return uiModelControl;
        }
    }
}
