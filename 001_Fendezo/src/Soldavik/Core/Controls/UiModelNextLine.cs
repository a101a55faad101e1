/*
 * Marker model member for a line break, with no state or behavior.
 */
namespace Fendezo.Soldavik.Core.Controls
{
	public class UiModelNextLine : IUiModelNextLine
	{
		public UiModelNextLine() { }
	}
}
