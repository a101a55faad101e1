/*
 * A data row that can also be a tree node. Its children live in a node collection built on the
 * same grid contents. That collection's ParentNode points back at this row, and children added
 * there also go into the grid's flat row list.
 */
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Controls.Grid
{
    /// <summary>
    /// Grid can add datarow objects.
    /// </summary>
    public class UiGridTreeDataRow : UiGridDataRow
    {
        private UiGridNodesCollection nodes;
        private UiGridTreeDataRow parentNode;

        public UiGridTreeDataRow(UiGridBaseContents contents, IUiGridDataProvider provider, object data) : base(contents, provider, data)
        {
            nodes = new UiGridNodesCollection(contents);
            nodes.ParentNode = this;
        }

        public UiGridNodesCollection Nodes
        {
            get { return nodes; }
        }

        public UiGridTreeDataRow ParentNode
        {
            get { return parentNode; }
            set { parentNode = value; }
        }
    }
}
