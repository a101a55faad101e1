/*
 * A bindable picker control that shows a list, picks a value, and holds an optional empty row and
 * a record value. It switches between toggle and search modes and raises pick, list-update, toggle
 * and edit-button events.
 */
using Fendezo.Soldavik.Core.Orm;
using System;
using System.Data.Common;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiPickerControl : IUiBindableControl
    {
        bool IsBackPanelTransparent {get;set;}
        void PerformShowList();
        void PerformPick();
        bool HasEmptyRow { get; set; }
        string EmptyRowCaption { get; set; }
        Object BindRecordValue { get; set; }
        bool IsTogleMode { get; set; }
        void Initialize(object pickerModel);
        void OnUpdateList(object rowObject);
        event UpdatePickerListDelegate UpdateList;
        void Populate();
        void UpdateTextBinding();
        event PickEventHandler Pick;
        event EventHandler BeforeFormToggle;
        event EventHandler AfterFormToggle;
        /// <summary>
        /// ToggleFormClosed has the shape of an event handler, so it can be attached to any
        /// EventHandler event.
        /// </summary>
        void ToggleFormClosed(object sender, EventArgs e);
        PickerSearchMode SearchMode { get; set; }
        bool HasEditButton { get; set; }
        bool CanSkipValidation { get; }
        event EventHandler EditButtonClick;
        void ClearValues();
    }
}
