/*
 * A controller for editing one ORM data row on a form. It holds the Factory, the row, the form and
 * the container, tracks edit and lock flags, and offers save, cancel, print, data-source locking
 * and focus on errors.
 */
using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Query;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Reflection;
using System.Threading.Tasks;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiModelController
    {
        Factory Factory { get; }

        IOrmDataRow OrmDataRow { get; }

        IUiForm UiForm { get; set; }
        IUiContainer Container { get; set; }
        bool IsEditMode { get; set; }
        bool IsRecordLockedByAnotherUser { get; set; }

        /// <summary>
        /// DefaultValue(null) is only metadata; it does not set the property.
        /// </summary>
        [DefaultValue(null)]
        IUiModelElement ParentElement { get; set; }

        bool IsDatabaseRowEditMode { get; set; }
        void UpdateScreenElements();

        /// <summary>
        /// Save returns a Task that can be awaited, while Cancel is synchronous;
        /// IsSaveActionSuccess is a separate flag rather than a return value.
        /// </summary>
        Task Save();

        void Cancel();

        void RegisterDataChange();

        List<IUiControl> GetControlsByColumns(IList<IUiListColumn> columns);

        PropertyInfo GetPropertyByDataSource(string dataSource);

        void FocusException(OrmErrorHandlerItem item);

        void Print();

        void LockDataSource();
        void UnlockDataSource();
        event EventHandler SaveEvent;
        event EventHandler FormHideStatusChange;
        bool IsSaveActionSuccess { get; set; }
    }
}
