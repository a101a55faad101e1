using System.Collections.Generic;

namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// The outer container of a descriptor's layout: its members' controls are placed, in order,
    /// in the container the caller creates.
    /// </summary>
    public class UiModelContainer : UiModelElement, IUiModelContainer
    {
        private readonly List<IUiModelMember> uiControls = new List<IUiModelMember>();

        public List<IUiModelMember> UiControls
        {
            get { return this.uiControls; }
        }

        public override void Initialize(Factory factory)
        {
            base.Initialize(factory);
            this.InitializeComponent();
        }

        /// <summary>
        /// Where a derived container adds its members; runs from Initialize.
        /// </summary>
        protected virtual void InitializeComponent()
        {
        }

        protected override IUiControl CreateControl()
        {
            return this.Fill(this.Factory.UserInterface.Containers.Panel);
        }

        public IUiControl GetControl(CreateUiContainerDelegate createUiContainer)
        {
            return this.Apply(this.Fill(createUiContainer()));
        }

        private IUiContainer Fill(IUiContainer container)
        {
            foreach (IUiModelMember member in this.uiControls)
            {
                IUiControl control = ControlOf(member);
                if (control != null)
                {
                    container.AddControl(control);
                }
            }
            return container;
        }
    }
}
