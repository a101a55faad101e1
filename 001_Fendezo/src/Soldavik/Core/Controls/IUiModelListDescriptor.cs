/*
 * Describes the model behind a list: data and header retrieval, the columns and row header, column
 * and row arrangement flags, grouping, node and load-more options, and a query engine.
 */
using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Query;
using System.Collections.Generic;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiModelListDescriptor : IUiModelElement
    {
        bool CanResizeColumns { get; set; }
        bool CanReorderColumns { get; set; }
        bool CanReorderRows { get; set; }
        System.Collections.IEnumerable GetData();
        /// <summary>
        /// Returns object, which need not be the item passed in.
        /// </summary>
        object UpdateGridRowDataType(object item);
        object GetHeaderData();
        UiListColumnCollection Columns { get; }
        IUiListColumn RowHeader { get; set; }
        bool HasTemporaryItem { get; set; }
        bool EnableMultipleRowsSelection { get; set; }
        bool HasGroups { get; }
        bool HasLoadMoreUnderGrid { get; }
        bool HasLoadMoreInGrid { get; }
        bool HasGroupsSeparators { get; }
        bool HasNodes { get; }
        bool SelectLastRow { get; }
        bool FocusAfterUpdate { get; set; }
        QueryEngineCore GetQueryEngine();
    }
}
