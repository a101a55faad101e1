using System.Collections.Generic;

namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// A group of a descriptor's layout: a container docked to the top that holds the group's
    /// tables and lists, one under the other. Added to a descriptor, it closes the group before it
    /// and starts a new one.
    /// </summary>
    public class UiModelGroupSimple : UiModelElement, IUiModelSeparator
    {
        private readonly List<IUiModelElement> uiControls = new List<IUiModelElement>();

        public UiModelGroupSimple()
        {
            this.UiDockStyle = UiDockStyle.Top;
        }

        public List<IUiModelElement> UiControls
        {
            get { return this.uiControls; }
        }

        public bool HasGridLines { get; set; }

        public bool GridLinesNoMargins { get; set; }

        public bool RightJustified { get; set; }

        protected override IUiControl CreateControl()
        {
            IUiContainer container = this.CreateGroupContainer();
            container.AutoSize = true;
            foreach (IUiModelElement element in this.uiControls)
            {
                IUiControl control = element.GetControl();
                if (control != null)
                {
                    container.AddControl(control);
                }
            }
            return container;
        }

        protected virtual IUiContainer CreateGroupContainer()
        {
            return this.Factory.UserInterface.Containers.Group;
        }
    }
}
