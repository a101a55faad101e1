/*
 * Shows a single grid row in an input-panel form. The controller builds one control per given
 * column. The controls are placed in a group container and also registered as input controls, and
 * accepting the form saves through the same controller. The controller comes from the constructor,
 * not from GetController.
 */
using Fendezo.Framework.Core;
using Fendezo.Soldavik.Core.Application;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Orm;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Fendezo.Soldavik.Core.Controls
{
    public class GridRowEditUiModelForm : UiModelRowEditForm
    {
        IList<IUiListColumn> columns;

        public GridRowEditUiModelForm(IUiModelController controller, System.Drawing.Rectangle rectangle, IList<IUiListColumn> columns)
            : base(rectangle)
        {
            Controller = controller;
            this.columns = columns;
            Text = "";
            UiFormStyle = UiFormStyle.InputPanel;            
        }

        /// <summary>
        /// Change state comes from the data engine of the controller's current row. Assignments to
        /// this property are ignored.
        /// </summary>
        protected override bool IsChanged
        {
            get
            {
                return (Controller.OrmDataRow as OrmEntityRowCore).DataEngine.IsChanged;                
            }
            set
            {
            }
        }

        /// <summary>
        /// The form's accept result mirrors the controller's save result once the save has
        /// completed.
        /// </summary>
        protected override async Task AcceptAction()
        {
            await Controller.Save();
            IsAcceptActionSuccess = Controller.IsSaveActionSuccess;
        }

        
        protected override IUiControl GetDataPanel()
        {
            List<IUiControl> gridControls = Controller.GetControlsByColumns(columns);
            IUiContainer c = Factory.UserInterface.Containers.Group;
            foreach (var item in gridControls)
            {
                c.UiControls.Add(item);
            }
            c.Location = new System.Drawing.Point(0, 0);
            int height = 0;
            if (c.UiControls.Count > 0)
            {
                height = c.UiControls.Max(item => {
                    if (item is IUiControl)
                    {
                        IUiControl ctrl = (IUiControl)item;
                        return ctrl.Height;
                    }
                    return 0;
                });
            }
            // The container is as tall as its tallest control but never shorter than the form
            // rectangle. For example, controls 20 and 40 high in a rectangle 300 high give 300.
            height = System.Math.Max(height, this.Rectangle.Size.Height);
            c.Size = new System.Drawing.Size(this.Rectangle.Size.Width, height);
            c.Initialize();            
            InputControlsList.AddRange(gridControls);
            return c;
        }

        public override void OnFormLoad()
        {
            base.OnFormLoad();
            DataPanel.TabIndex = 0;
            ButtonsPanel.TabIndex = 1;
            CloseOnEscape = true;
        }

        public override void OnFormShown()
        {
            base.OnFormShown();
            // Screen elements are refreshed and the first control is focused through
            // UiSystem.StartNew, after the base handling has run.
            UiSystem.StartNew(() => {
                Controller.UpdateScreenElements();
                UiForm?.FirstControl?.Focus();
            });
        }

        protected override IUiModelController GetController()
        {
            return null;
        }
    }

}
