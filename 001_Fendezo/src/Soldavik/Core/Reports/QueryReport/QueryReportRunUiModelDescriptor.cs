using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Reports.QueryReport {
    /// <summary>
    /// Run layout, top to bottom: title and description, the filters the user fills in (the
    /// shared date range first), then the output file with its type icon and the open switch.
    /// </summary>
    public class QueryReportRunUiModelDescriptor : UiModelDescriptor<QueryReportUiModelControllerCore>
    {
        public QueryReportRunUiModelDescriptor(QueryReportUiModelControllerCore controller)
            : base(controller)
        {
        }

        protected override void InitializeComponents()
        {
            this.Add((IUiModelMember)this.controller.TitleViewTextBox)
                .Add((IUiModelMember)new UiModelNextLine());

            this.controller.AddFilters(this);

            this.Add((IUiModelMember)new UiModelGroupSimple());
            this.Add((IUiModelMember)this.controller.FileTypeIcon)
                .Add((IUiModelMember)this.controller.FileName)
                .Add((IUiModelMember)new UiModelNextLine());
            this.Add((IUiModelMember)this.controller.OpenCreatedFile);
        }
    }
}
