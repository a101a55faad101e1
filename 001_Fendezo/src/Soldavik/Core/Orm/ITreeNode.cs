/*
 * Tree node contract with key, caption, child nodes, checked and expanded state, and
 * ExecuteForEachNode taking a NodeAction. CanCheck and a settable CanCheckAction predicate relate
 * to checking; NodeCheckAction is a predicate over nodes.
 */
using System;
using System.Collections.Generic;

namespace Fendezo.Soldavik.Core.Orm
{
    public delegate bool NodeCheckAction(ITreeNode item);
    public delegate void NodeAction(ITreeNode item);

    public interface ITreeNode
    {
        string Key { get; }
        string Caption { get; set; }
        IEnumerable<ITreeNode> TreeNodes { get; }
        TreeNodesCollection GetChildNodes();
        bool HasChildNodes { get; }
        bool IsChecked { get; set; }
        bool IsExpanded { get; set; }
        void ExecuteForEachNode(NodeAction action);
        bool IsSelectable { get; }
        bool CanCheck { get; }
        Func<object, bool> CanCheckAction { get; set; }
    }
}
