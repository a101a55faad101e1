/*
 * Event data naming which GridExportType an export should produce; handlers can change the type.
 */
namespace Fendezo.Soldavik.Core.Controls.Grid
{
	public class UiGridExportEventArgs : System.EventArgs
	{
		private GridExportType type;
		
public UiGridExportEventArgs(GridExportType type)
		{
			this.type = type;
		}

		public GridExportType Type
		{
			get
			{
				return type;
			}

			set
			{
				type = value;
			}
		}
	}
}
