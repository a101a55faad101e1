using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Query;
using System.Collections.Generic;
using System.Linq;

namespace Fendezo.Soldavik.Core.Reports.QueryReport
{
	/// <summary>
	/// The output template of a report: the kind of file the report is written to, picked from the
	/// file exports, with that kind's image beside it.
	/// </summary>
	public class QueryReportTemplateEditUserControl : UiModelUserControl
	{
		/// <summary>
		/// Exports that write a file; printing is not offered to a report.
		/// </summary>
		private static readonly List<GridExportType> OutputTypes = new List<GridExportType>
		{
			GridExportType.Excel,
			GridExportType.Word,
			GridExportType.Pdf,
			GridExportType.Text
		};

		private readonly QueryReportEngineCore engine;

		public QueryReportTemplateEditUserControl(QueryReportEngineCore engine)
		{
			this.engine = engine;
		}

		protected override IUiControl CreateControl()
		{
			IUiInputContainer container = this.Factory.UserInterface.Containers.InputContainer;
			container.Initialize(1, 2);

			IUiPictureControl picture = this.Factory.UserInterface.Pictures.PictureBox;
			picture.Image = Utilities.DrawingExtensions.GetExportTypeImage(this.engine.OutputType);
			picture.Width = 32;

			QueryValueListUiModelPicker picker = new QueryValueListUiModelPicker(() => OutputTypes.Cast<object>());
			picker.Initialize(this.Factory);
			picker.SetBinding(this.engine, "OutputType");
			IUiPickerControl pickerControl = (IUiPickerControl)picker.GetControl();
			pickerControl.Width = 200;
			// The image follows the type picked.
			pickerControl.ValueChangedEvent += (sender) =>
			{
				object picked = picker.GetSelectedObjectValue();
				picture.Image = Utilities.DrawingExtensions.GetExportTypeImage(picked is GridExportType ? (GridExportType)picked : this.engine.OutputType);
			};

			container.Set(picture, 0, 0);
			container.Set(pickerControl, 1, 0);
			return container;
		}
	}
}
