/*
 * Combines query collection item and tree node, adding a settable view node and four boolean
 * switches.
 */
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Soldavik.Core.Query
{
    public interface IQueryViewTreeCollectionItem : IQueryCollectionItem, ITreeNode
    {
        QueryViewTreeCollection ViewNode { get; set; }
        bool IsShow { get; set; }
        bool IsSorted { get; set; }
        bool IsGrouped { get; set; }
        bool IsSummary { get; set; }
    }
}
