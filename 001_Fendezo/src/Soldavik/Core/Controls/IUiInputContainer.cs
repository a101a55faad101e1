/*
 * A grid-shaped layout container that places elements at cell positions, with optional column
 * spans and per-column styles.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiInputContainer : IUiContainer
    {
        int ColumnCount { get; set; }
        int RowCount { get; set; }
        bool RightJustified { get; set; }
        bool HasGridLines { get; set; }
        bool GridLinesNoMargins { get; set; }
        void ClearControls();
        IUiElement Get(int posX, int posY);
        int GetColumnSpan(int posX, int posY);
        /// <summary>
        /// Initialize takes rowCount before columnCount, the reverse of the posX, posY order used
        /// by Get and Set.
        /// </summary>
        void Initialize(int rowCount, int columnCount);
        void Set(IUiElement control, int posX, int posY);
        void Set(IUiElement control, int posX, int posY, int columnSpan);
        void SetColumnStyle(int index, UiColumnStyle columnStyle, float width);
    }
}
