/*
 * Plain picker row whose only behavior is to return its caption as its text.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public class EmptyPickerRow
    {
        private string caption;

		public EmptyPickerRow(string caption)
		{
			this.caption = caption;
		}

		public override string ToString()
		{
			return caption;

		}
    }
}
