/*
 * A list with tree rows: expand, collapse and state query for each node, expand or collapse of all
 * nodes, and flags for checkboxes, full-row selection and lines.
 */
using Fendezo.Soldavik.Core.Controls.Grid;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiTreeList : IUiList
    {
        bool HasCheckBoxes { get; set; }
        bool IsExpanded(UiGridTreeDataRow treeNode);
        void Expand(UiGridTreeDataRow treeNode);
        void Collapse(UiGridTreeDataRow treeNode);
        void ExpandAll();
        void CollapseAll();
        bool FullRowSelect { get; set; }
        bool ShowLines { get; set; }
    }
}
