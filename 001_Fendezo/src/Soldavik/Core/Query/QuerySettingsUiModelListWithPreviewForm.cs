/*
 * MDI child window that shows query profiles with a preview, built from a descriptor created from
 * the engine passed to the constructor.
 */
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Query
{
    public class QuerySettingsUiModelListWithPreviewForm : UiModelForm
    {
        private readonly QueryEngineCore engine;

        public QuerySettingsUiModelListWithPreviewForm(QueryEngineCore engine)
        {
            Text = LangSys.GetString("Profiles");
            UiFormStyle = UiFormStyle.MdiChild;
            this.engine = engine;
        }

        /// <summary>
        /// The descriptor's control is docked to Fill, so it takes up the whole form.
        /// </summary>
        protected override void InitializeComponent()
        {
            base.InitializeComponent();
            var descriptor = new QuerySettingsUiModelListWithPreviewDescriptor(engine);
            descriptor.Initialize(Factory);
            descriptor.UiDockStyle = UiDockStyle.Fill;
            var control = descriptor.GetControl();
            UiControls.Add(control);
        }

        public override IUiControl GetControl()
        {
            var c = (IUiForm)base.GetControl();
            c.MustCreateDockedControls = false;
            return c;
        }
    }
}
