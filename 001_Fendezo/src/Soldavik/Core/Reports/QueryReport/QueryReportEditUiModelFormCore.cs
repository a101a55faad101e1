/*
 * Provides an MDI child edit form with an error list for a `QueryReportEngineCore`.
 * `GetController` initializes the engine and wraps it in an edit-mode controller, and
 * `GetDataDescriptor` then builds the layout from that controller. A run button sits in the bottom
 * of the command panel. When clicked, it validates the edited engine, writes it to text, reads
 * that text back through the query manager, and opens the resulting engine in a modal run window.
 * The run window therefore gets an engine built from the serialized text rather than the data
 * source being edited.
 */
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Orm;

using System;

namespace Fendezo.Soldavik.Core.Reports.QueryReport {
    public class QueryReportEditUiModelFormCore : UiModelEditFormWithErrorList
    {
        public QueryReportEditUiModelFormCore()
        {
            this.UiFormStyle = UiFormStyle.MdiChild;
            this.Text = LangSys.GetString("ReportSetting");
        }

        protected override void OnSizeChange()
        {
            base.OnSizeChange();
            this.UiForm.Refresh();
        }

        /// <summary>
        /// Casts the data source to `QueryReportEngineCore`, so any other row type throws
        /// `InvalidCastException`. `Initialize` runs before the controller is constructed.
        /// </summary>
        protected override IUiModelController GetController(Factory factory, OrmEntityRowCore dataSource)
        {
            ((QueryReportEngineCore)dataSource).Initialize();

            return new QueryReportUiModelControllerCore(factory, (QueryReportEngineCore)dataSource)
            {
                IsEditMode = true
            };
        }

        /// <summary>
        /// Casts `this.Controller`, so it relies on `GetController` having produced a
        /// `QueryReportUiModelControllerCore`.
        /// </summary>
        protected override IUiModelDescriptor GetDataDescriptor()
        {
            QueryReportEditUiModelDescriptorCore descriptor = new QueryReportEditUiModelDescriptorCore((QueryReportUiModelControllerCore)this.Controller);
            descriptor.Initialize(this.Factory);

            return descriptor;
        }

        /// <summary>
        /// Assigns the bottom control before the base call, so the panel the base builds can
        /// include it.
        /// </summary>
        protected override IUiContainer GetCommandsPanel()
        {
            this.AdditionalBottomControl = this.GetBottomControl();
            return base.GetCommandsPanel();
        }

        /// <summary>
        /// A one-by-one input container, 21 high, that holds only the run button.
        /// </summary>
        private IUiControl GetBottomControl()
        {
            IUiControl TestButton = this.Factory.UserInterface.Buttons.Button;
            TestButton.Text = LangSys.GetString("LBL_CMD_VYKDYTI");
            TestButton.Enabled = true;
            TestButton.Click += RunTest;

            IUiInputContainer InputControl = this.Factory.UserInterface.Containers.InputContainer;
            InputControl.Initialize(1, 1);
            InputControl.AddControl(TestButton);
            InputControl.Height = 21;
    
            return InputControl;
        }

        /// <summary>
        /// ORM errors go to `OnOrmErrorHandlerExeption`, and all other exceptions go to an
        /// exception box. If validation fails, nothing is serialized and no window opens.
        /// </summary>
        private void RunTest(object sender, EventArgs e)
        {
            try
            {
                ((QueryReportUiModelControllerCore)this.Controller).DataSource.ValidateDatabase();

                System.Text.StringBuilder builder = new System.Text.StringBuilder();
                using (System.IO.StringWriter writer = new System.IO.StringWriter(builder))
                {
                    ((QueryReportUiModelControllerCore)this.Controller).DataSource.Serialize(writer);
                    writer.Close();
                }

                QueryReportEngineCore engine = null;

                using (System.IO.StringReader reader = new System.IO.StringReader(builder.ToString()))
                {
                    engine = FendezoApplication.EnvironmentCore.QueryManager.GetQueryReportEngine(FendezoApplication.EnvironmentCore).Deserialize(reader);
                }

                QueryReportRunUiModelFormCore testWindow = this.GetQueryReportRunUiModelForm();
                testWindow.Initialize(this.Factory, engine);

                ((IUiForm)testWindow.GetControl()).UiShowDialog();
            }
            catch(OrmErrorHandlerException ex)
            {
                OnOrmErrorHandlerExeption(ex);
            }
            catch (Exception ex)
            {
                UiExceptionBox.Show(ex, null);
            }
        }

        /// <summary>
        /// Virtual so a subclass can open its own run form type for the test run.
        /// </summary>
        protected virtual QueryReportRunUiModelFormCore GetQueryReportRunUiModelForm()
        {
            return new QueryReportRunUiModelFormCore();
        }
    }
}
