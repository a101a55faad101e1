/*
 * Builds the editing controls for a ColumnItem's word wrap, width, summary flag and summary type,
 * and maps each bound property name to its control. InitializeControls creates the Lazy wrappers,
 * and each control is built only when its property is first read. GetControlByDataSource matches
 * names ignoring case and returns null for any other name.
 */
using System;
using System.Text;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Soldavik.Core.Query
{
    public class QueryColumnItemUiModelController : UiModelController<ColumnItem>
    {
        /// <summary>
        /// These holders are assigned only in InitializeControls. Reading a control property before
        /// that call throws a NullReferenceException.
        /// </summary>
        Lazy<UiModelControl> wrapCheckBox;
        Lazy<UiModelControl> widthIntegerBox;
        Lazy<UiModelControl> hasSummaryCheckBox;
        Lazy<UiModelControl> summaryTypeComboBox;
        public QueryColumnItemUiModelController(Factory factory, IOrmDataRow dataEngine)
            : base(factory, (ColumnItem)dataEngine)
        {
        }

        public QueryColumnItemUiModelController()
            : base()
        {
        }

        public UiModelControl WrapCheckBox
        {
            get { return wrapCheckBox.Value; }
        }

        public UiModelControl HasSummaryCheckBox
        {
            get { return hasSummaryCheckBox.Value; }
        }

        public UiModelControl SummaryTypeComboBox
        {
            get { return summaryTypeComboBox.Value; }
        }

        public UiModelControl WidthIntegerBox
        {
            get { return widthIntegerBox.Value; }
        }

        protected override IUiModelControl GetControlByDataSource(string dataSource)
        {
            // Case is ignored, so "wordwrap" or "WORDWRAP" also selects the wrap check box.
            if (dataSource.Equals("WordWrap", StringComparison.OrdinalIgnoreCase))
            {
                return WrapCheckBox;
            }
            if (dataSource.Equals("Width", StringComparison.OrdinalIgnoreCase))
            {
                return WidthIntegerBox;
            }
            if (dataSource.Equals("HasSummary", StringComparison.OrdinalIgnoreCase))
            {
                return HasSummaryCheckBox;
            }
            if (dataSource.Equals("SummaryTypeDescriptor", StringComparison.OrdinalIgnoreCase))
            {
                return SummaryTypeComboBox;
            }
            return null;
        }

        protected override void InitializeControls()
        {
            base.InitializeControls();
            // Each factory reads dataSource when the control is first requested, not when
            // InitializeControls runs. The binding therefore uses whatever data source the
            // controller holds at that moment.
            wrapCheckBox = new Lazy<UiModelControl>(() =>
            {
                // The three plain controls pass the same label key but switch HasCaption off. Only
                // the summary type combo box keeps its caption.
                UiModelControl uiModelControl = GetControl("WrapCheckBox", LangSys.GetString("TRN_GRD_TRNPRODSAR_ACTIVYT"),
                   Factory.UserInterface.CheckBoxes.CheckBox,
                       Factory.UserInterface.CheckBoxes.ViewCheckBox);
                uiModelControl.HasCaption = false;
                uiModelControl.SetBinding(dataSource, "WordWrap");
                return uiModelControl;
            });
            widthIntegerBox = new Lazy<UiModelControl>(() =>
            {
                UiModelControl uiModelControl = GetControl("WidthIntegerBox", LangSys.GetString("TRN_GRD_TRNPRODSAR_ACTIVYT"),
                   Factory.UserInterface.NumberBoxes.IntegerTextBox,
                       Factory.UserInterface.NumberBoxes.IntegerTextBox);
                uiModelControl.HasCaption = false;
                uiModelControl.SetBinding(dataSource, "Width");
                return uiModelControl;
            });
            hasSummaryCheckBox = new Lazy<UiModelControl>(() =>
            {
                UiModelControl uiModelControl = GetControl("HasSummaryCheckBox", LangSys.GetString("TRN_GRD_TRNPRODSAR_ACTIVYT"),
                     Factory.UserInterface.CheckBoxes.CheckBox,
                         Factory.UserInterface.CheckBoxes.ViewCheckBox);
                uiModelControl.HasCaption = false;
                uiModelControl.SetBinding(dataSource, "HasSummary");
                return uiModelControl;
            });
            // The summary type control comes from its own picker controller, bound on the data
            // source's BindableComponent to SummaryType and SummaryTypeDescriptor. That picker's
            // control is passed as both controls to GetControl. GetControlByDataSource finds it
            // under "SummaryTypeDescriptor".
            summaryTypeComboBox = new Lazy<UiModelControl>(() =>
            {
                var controller = new QuerySummaryTypeUiModelPicker();
                controller.Initialize(Factory);
                controller.SetBinding(dataSource.BindableComponent, "SummaryType", "SummaryTypeDescriptor");
                IUiPickerControl picker = (IUiPickerControl)controller.GetControl();
                UiModelControl uiModelControl = GetControl("SummaryTypeComboBox", LangSys.GetString("LBL_RUSIAVIMO_TVARKA"),
                   picker,
                       picker);
                uiModelControl.HasCaption = true;
                return uiModelControl;
            });
        }
    }
}
