/*
 * Lays out the report edit screen from the controls that `QueryReportUiModelControllerCore`
 * exposes. The order of `Add` calls is the order on screen. `UiModelNextLine` forces a row break,
 * and gradient separators open the titled template and data sections. `AddHeader` and
 * `AddCategory` run before the title and do nothing here, so subclasses can put their own members
 * at the top.
 */
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Query.Manager;

namespace Fendezo.Soldavik.Core.Reports.QueryReport {
    public class QueryReportEditUiModelDescriptorCore : UiModelDescriptor<QueryReportUiModelControllerCore>
    {
        public QueryReportEditUiModelDescriptorCore(QueryReportUiModelControllerCore controller)
            : base(controller)
        {
        }

        public QueryReportEditUiModelDescriptorCore()
        {

        }

        protected override void InitializeComponents()
        {
            this.AddHeader();
            this.Add((IUiModelMember)new UiModelGroupSimple());
            this.AddCategory();

            this.Add((IUiModelMember)this.controller.TitleTextBox)
                .Add((IUiModelMember)new UiModelNextLine());

            this.Add((IUiModelMember)this.controller.DescriptionTextBox, 2, false)
                .Add((IUiModelMember)new UiModelNextLine());

            this.Add((IUiModelMember)new UiModelGradientGroupSeparator(LangSys.GetString("CRM_CAPTION_SABLONAS")));
            this.Add((IUiModelMember)this.controller.TemplateEditContainer);

            this.Add((IUiModelMember)new UiModelGradientGroupSeparator(LangSys.GetString("Data")));

            // Chaining the second `Add` onto the first puts both date-interval check boxes in the
            // same row.
            this.Add((IUiModelMember)this.controller.UseReportDateIntervalCheckBox)
                .Add((IUiModelMember)this.controller.MustValidateDateIntervalCheckBox);

            this.Add((IUiModelMember)new UiModelGroupSimple());
            this.Add((IUiModelMember)this.controller.QueryContainer);

            this.Add((IUiModelMember)new UiModelGroupSimple());
            this.Add((IUiModelMember)this.controller.QueryAddButton);
        }

        /// <summary>
        /// Empty hook, called before anything else is laid out.
        /// </summary>
        protected virtual void AddHeader()
        {

        }

        /// <summary>
        /// Empty hook, called after the first simple group and before the title box.
        /// </summary>
        protected virtual void AddCategory()
        {

        }

    }
}
