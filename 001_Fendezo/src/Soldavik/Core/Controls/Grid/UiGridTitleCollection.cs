namespace Fendezo.Soldavik.Core.Controls.Grid
{
	/// <summary>
	/// UiGridTitleCollection collection to support grid column title collection.
	/// </summary>
	public class UiGridTitleCollection : UiGridCollection<UiGridTitleRow> 
	{
		/// <summary>
		/// Holds the grid's title rows and passes null as the second base argument.
		/// </summary>
		public UiGridTitleCollection(UiGridBaseContents contents) : base(contents, null)
		{
		}
    }
}
