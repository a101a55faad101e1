/*
 * Holds one grid cell: its value, row and column spans, alignment, formatting flags and a delayed
 * tooltip. The constructor stores the value through CellValue, which unwraps document items, and
 * then picks an alignment from the column type. ShowToolTip asks the ToolTipFormControl handler
 * for a form, sizes it, raises SetToolTip and starts a 600 ms timer. When the timer elapses, every
 * control in the form is made visible and the form is shown as a dialog. StopTimer cancels a
 * pending show, and closing the form raises ClearToolTip.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Fendezo.Framework.Core.Documents;
using System.Timers;

namespace Fendezo.Soldavik.Core.Controls.Grid
{
    public class UiGridCell
    {
        private string id;
        private object cellValue;
        private object cellValuesList;
        private bool wordWrap;
        private int columnSpan;
        private UiGridRow row;
        private IUiGridCommand command;
        private IUiListColumn column;
        private bool isEditControlDisabled;
        private TimerWithTag showTimer;

        /// <summary>
        /// Size applied to the tooltip form before the timer that shows it is started.
        /// </summary>
        private Size toolTipContainerSize;

        /// <summary>
        /// Supplies the tooltip form; with no handler attached ShowToolTip does nothing, and with
        /// several handlers only the last one's form is used.
        /// </summary>
        public event Func<IUiForm> ToolTipFormControl;
        /// <summary>
        /// Optional veto: a handler returning false stops ShowToolTip before any form is requested.
        /// </summary>
        public event Func<bool> IsToolTipFormAllowed;

        public UiGridCell(UiGridRow row, IUiListColumn column, object cellValue)
            : this(row, column, cellValue, false, 1, null) { }

        public UiGridCell(UiGridRow row, IUiListColumn column, object cellValue, bool wordWrap)
            : this(row, column, cellValue, wordWrap, 1, null) { }

        /// <summary>
        /// Defaults to one row; the RowSpan setter keeps it at 1 or more.
        /// </summary>
        private int rowSpan = 1;
        private ContentAlignment alignment = ContentAlignment.TopLeft;

        /// <summary>
        /// The shorter constructors forward here with a column span of 1 and no command.
        /// </summary>
        public UiGridCell(UiGridRow row, IUiListColumn column, object cellValue
            , bool wordWrap, int columnSpan, IUiGridCommand command = null)
        {
            this.row = row;
            this.column = column;
            this.wordWrap = wordWrap;
            this.columnSpan = columnSpan;
            this.rowSpan = 1;
            this.Format = new CellFormat(null, null, null);
            // Assigned through the property so an IDocumentItem is stored as its ValueObject.
            this.CellValue = cellValue;
            this.IsVisible = true;
            this.command = command;

            // Runs last because it reads Row and Column, which must already be set.
            this.SetAlignment();
        }

        public string Id
        {
            get
            {
                // The GUID is generated on first access and then kept, so the id stays the same
                // for the cell's lifetime.
                if (this.id == null)
                {
                    this.id = Guid.NewGuid().ToString();
                }
                return this.id;
            }
        }

        public bool SetHandCursorOnOver
        {
            get
            {
                return this.column.SetHandCursorOnOver;
            }
        }

        /// <summary>
        /// Only cells of data rows whose column has no ValueDescriptionGetter get type-based
        /// alignment; all others stay TopLeft. For example, a Money column cell in a UiGridDataRow
        /// is right-aligned, while the same column in a title row stays top-left.
        /// </summary>
        private void SetAlignment()
        {
            this.Alignment = ContentAlignment.TopLeft;

            if (this.Row is UiGridDataRow && this.column.ValueDescriptionGetter == null)
            {
                switch (this.column.Type)
                {
                    case QueryFieldType.Boolean: this.Alignment = ContentAlignment.TopCenter; break;
                    case QueryFieldType.Integer: this.Alignment = ContentAlignment.TopRight; break;
                    case QueryFieldType.Money: this.Alignment = ContentAlignment.TopRight; break;
                    case QueryFieldType.Mass: this.Alignment = ContentAlignment.TopRight; break;
                    case QueryFieldType.NumberWithComma: this.Alignment = ContentAlignment.TopRight; break;
                    case QueryFieldType.Quantity: this.Alignment = ContentAlignment.TopRight; break;
                    case QueryFieldType.CurrencyRate: this.Alignment = ContentAlignment.TopRight; break;
                    
                    default: this.Alignment = ContentAlignment.TopLeft; break;
                }
            }
        }

        public int RowSpan
        {
            get { return this.rowSpan; }
            set
            {
                // Values below 1 are raised to 1, so 0 or -3 both give a span of one row.
                if (value < 1)
                {
                    value = 1;
                }
                this.rowSpan = value; 
            }
        }

        public object CellValue
        {
            get { return this.cellValue; }
            set
            {
                // A document item is unwrapped to its ValueObject; any other value, including
                // null, is stored as given.
                if (value is IDocumentItem documentItem)
                {
                    this.cellValue = documentItem.ValueObject;
                }
                else
                {
                    this.cellValue = value;
                }
            }
        }

        public object CellValuesList
        {
            get { return this.cellValuesList; }
            set 
            { 
                this.cellValuesList = value; 
            }
        }

        /// <summary>
        /// Expects CellValuesList to be a List&lt;string[]&gt; and returns the first entry of each
        /// array, e.g. [["A","x"],["B","y"]] gives ["A","B"]; any other type makes the cast throw.
        /// </summary>
        public object CellValuesListForCombo
        {
            get
            {
                List<string> undisplyColumsValues = new List<string>();

                foreach (var item in (List<string[]>)this.CellValuesList)
                {
                    undisplyColumsValues.Add(item[0]);
                }

                return undisplyColumsValues;
            }
        }

        public bool WordWrap
        {
            get { return this.wordWrap; }
            set { this.wordWrap = value; }
        }

        public int ColumnSpan
        {
            get { return this.columnSpan; }
            set { this.columnSpan = value; }
        }

        public bool IsSpannedCell
        {
            get;
            set;
        }

        public UiGridRow Row
        {
            get { return this.row; }
            set { this.row = value; }
        }

        public IUiGridCommand Command
        {
            get { return this.command; }
        }

        public IUiListColumn Column
        {
            get { return this.column; }
            set { this.column = value; }
        }

        public ContentAlignment Alignment
        {
            get { return this.alignment; }
            set { this.alignment = value; }
        }

        public CellFormat Format { get; set; }

        public bool IsVisible { get; set; }

        public bool IsEditControlDisabled
        {
            get { return isEditControlDisabled; }
            set { isEditControlDisabled = value; }
        }

        public Size ToolTipContainerSize
        {
            get { return this.toolTipContainerSize; }
            set { this.toolTipContainerSize = value; }
        }

        public bool IsToolTipFormIsAssigned
        {
            get
            {
                return this.ToolTipFormControl != null;
            }
        }

        #region Events

        public event EventHandler ClearToolTip;
        public event EventHandler SetToolTip;

        #endregion
        
        /// <summary>
        /// The form is sized and SetToolTip raised before the timer starts, so the form is ready
        /// when the elapsed handler shows it.
        /// </summary>
        public void ShowToolTip()
        {
            if (this.ToolTipFormControl != null)
            {
                if (this.IsToolTipFormAllowed != null && !this.IsToolTipFormAllowed())
                {
                    return;
                }
                IUiForm toolTipForm = ToolTipFormControl.Invoke();
                // Closing the form raises ClearToolTip through toolTipForm_Closed.
                toolTipForm.Closed += new EventHandler(toolTipForm_Closed);

                toolTipForm.Size = ToolTipContainerSize;

                if (this.SetToolTip != null)
                {
                    SetToolTip(this, new EventArgs());
                }


                // Each call stops and releases the previous timer before creating a new one, so at
                // most one show is pending and StopTimer can cancel it.
                this.showTimer?.Dispose();
                showTimer = new TimerWithTag();
                showTimer.Tag = toolTipForm;
                showTimer.Interval = 600;
                showTimer.Elapsed += new ElapsedEventHandler(showTimer_Tick);
                showTimer.Start();
            }
        }

        public void StopTimer()
        {
            if (this.showTimer != null)
            {
                // The timer is only stopped here; it is disposed when the next ShowToolTip
                // replaces it.
                this.showTimer.Stop();
            }
        }

        void toolTipForm_Closed(object sender, EventArgs e)
        {
            if (this.ClearToolTip != null)
            {
                this.ClearToolTip(sender, e);
            }
        }

        /// <summary>
        /// Stops the timer first so the tooltip is shown once, and takes the form from the timer's
        /// Tag rather than from a cell field. All of the form's controls, including nested ones,
        /// are made visible before it is shown as a dialog.
        /// </summary>
        void showTimer_Tick(object sender, ElapsedEventArgs e)
        {
            ((TimerWithTag)sender).Stop();
            foreach (var item in ((IUiForm)((TimerWithTag)sender).Tag).UiControls)
            {
                SetControlItemVisible(item);
            }
            ((IUiForm)((TimerWithTag)sender).Tag).UiShowDialog();
        }

        /// <summary>
        /// Depth-first: each control is made visible, then the children of any IUiContainer are
        /// handled the same way.
        /// </summary>
        private void SetControlItemVisible(IUiControl itemControl)
        {
            itemControl.Visible = true;

            if (itemControl is IUiContainer)
            {
                foreach (var item in (itemControl as IUiContainer).UiControls)
                {
                    SetControlItemVisible(item);
                }
            }
        }
    }

    /// <summary>
    /// Timer with a Tag field so the elapsed handler can get the form from the sender.
    /// </summary>
    class TimerWithTag : System.Timers.Timer
    {
        public object Tag;
    }
}
