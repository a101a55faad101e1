/*
 * Edit form whose data panel is a horizontal split, with the data container on one side and a grid
 * of the row's data-engine errors on the other. Both panels start collapsed. When an
 * OrmErrorHandlerException reaches the form, the list is reloaded and the error panel is shown at
 * up to 150 pixels. Picking an error in the grid moves focus to it, and accepting saves through
 * the controller.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Controls.Grid;
using Fendezo.Soldavik.Core.Reports;

namespace Fendezo.Soldavik.Core.Controls
{
    public abstract class UiModelEditFormWithErrorList : UiModelSimpleEditForm
    {
        private IUiControl errorsContainer;
        private UiModelErrorsListDescriptor errorsListDescriptor;

        public UiModelEditFormWithErrorList()
        {

        }

        public IUiControl ErrorsContainer
        {
            get
            {
                return errorsContainer;
            }
        }

        protected override IUiContainer CreateControl()
        {
            IUiForm form = (IUiForm)base.CreateControl();
            return form;
        }

        public UiModelErrorsListDescriptor ErrorsListDescriptor
        {
            get
            {
                return errorsListDescriptor;
            }
            set
            {
                errorsListDescriptor = value;
            }
        }

        private IUiControl GetErrorContainer()
        {
            // Requires the controller's row to be an OrmEntityRowCore with a data engine, since
            // the list is built on its error handler; GetDataPanel therefore needs the controller
            // already set.
            errorsListDescriptor = new UiModelErrorsListDescriptor((Controller.OrmDataRow as OrmEntityRowCore).DataEngine.ErrorHandler);
            errorsListDescriptor.Initialize(Controller.Factory);
            errorsListDescriptor.GridContents.EditRecord += OnPickError;
            return errorsListDescriptor.GetControl();
        }

        private void OnPickError(object sender, UiGridEditEventArgs eventArgs)
        {
            // Each grid row carries an OrmErrorHandlerItem; when the picked cell is in the
            // ErrorType column, the exception itself is also shown.
            OrmErrorHandlerItem item = (OrmErrorHandlerItem)eventArgs.Data.Data;
            Controller.FocusException(item);
            if (errorsListDescriptor.GridContents.SelectedColumn != null)
                if (errorsListDescriptor.GridContents.SelectedColumn.DataSource == "ErrorType")
                    UiExceptionBox.Show(item.Exception);
        }

        protected override async Task AcceptAction()
        {
            await Controller.Save();
            // A failed save marks the accept as unsuccessful; a successful one leaves the flag as
            // it was.
            if (!Controller.IsSaveActionSuccess)
            {
                IsAcceptActionSuccess = false;
            }
        }

        protected override void OnOrmErrorHandlerExeption(OrmErrorHandlerException ex)
        {
            // Drawing is suspended while the list reloads and the splitter moves.
            UiForm.SuspendDrawing();
            ErrorsListDescriptor.PerformListDataLoad();
            // The error panel takes the rows' height capped at 150, plus a 10 pixel gap. With a
            // 500 high split, rows 80 high give a splitter at 410, and 300 is capped to give 340.
            int height = ErrorsListDescriptor.Control.GetRowsHeight();
            if (height > 150)
                height = 150;

            ((IUiSplitContainer)DataPanel).SplitterDistance = ((IUiSplitContainer)DataPanel).Height - height - 10;
            ((IUiSplitContainer)DataPanel).Panel2Collapsed = false;
            UiForm.ResumeDrawing();
        }

        protected override IUiControl GetDataPanel()
        {
            errorsContainer = GetErrorContainer();
            errorsContainer.UiDockStyle = UiDockStyle.Fill;
            IUiSplitContainer container = Controller.Factory.UserInterface.Containers.SplitControl;
            container.Initialize();
            container.IsHorizontalOrientation = true;
            container.UiPanel1 = DataContainer;
            // Sized 22 pixels larger than the data container each way, with the splitter at the
            // container's height.
            container.ClientSize = new Size(DataContainer.Width + 22, DataContainer.Height + 22);
            container.UiDockStyle = UiDockStyle.Fill;
            container.UiPanel2 = errorsContainer;
            container.UiPanel2.UiDockStyle = UiDockStyle.Fill;
            container.SplitterDistance = DataContainer.Height;
            container.UiPanel1AutoScroll = true;
            container.UiPanel2AutoScroll = false;
            // Both panels start collapsed; OnOrmErrorHandlerExeption is where the error panel is
            // expanded.
            container.Panel1Collapsed = true;
            container.Panel2Collapsed = true;
            container.Location = new Point(0, 0);

            return container;
        }

        /// <summary>
        /// Always sizes the data container to its content and docks it at the top, whatever
        /// AutoScrollDataPanel says; scrolling comes from the split's first panel.
        /// </summary>
        protected override void AdjustDataContainerLayout()
        {
            if (DataContainer == null)
            {
                return;
            }

            DataContainer.AutoSize = true;
            DataContainer.UiPadding = new UiPadding(11);
            
            DataContainer.UiDockStyle = UiDockStyle.Top;
        }
    }
}
