/*
 * Contract for an object holding grid rows: Populate and LoadMore work alongside Rows, with
 * Provider, ShowLoadRow and Load exposed.
 */
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Controls.Grid
{
    public interface IUiGridDataHolder
    {
        void Populate();
        void LoadMore();
        IUiGridDataProvider Provider { get; }

        bool ShowLoadRow { get; set; }

        UiGridLoadMoreRow Load { get; set; }

        UiGridDataRowsCollection Rows { get; }
    }
}
