/*
 * Describes a model-driven panel: its control, size, text, member list and controller. It also
 * provides access to the edit container, binding updates, data refresh, focus and validation
 * events, a query engine and date getters.
 */
using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Query;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiModelDescriptor : IUiModelElement
    {
        IUiControl Control { get; }
        bool AutoSize { get; set; }
        string Text { get; set; }
        List<IUiModelMember> ControlsList { get; set; }
        Size Size { get; set; }
        IUiModelController Controller { get; }
        IUiEditContainer GetEditContainer();
        void UpdateBindings();
        /// <summary>
        /// Validating uses CancelEventHandler, so a handler can set Cancel on its arguments.
        /// </summary>
        event CancelEventHandler Validating;
        event EventHandler Enter;
        event EventHandler Leave;
        event EventHandler GotFocus;
        event EventHandler LostFocus;
        QueryEngineCore GetQueryEngine();
        void RefreshData();
        void UiControlDisposing(bool isDisposing);
        DateTime ShowDate { get; }
        Func<DateTime> CurrentDateGetter { get; set; }
        Func<int> CurrentDaysShiftGetter { get; set; }
    }
}
