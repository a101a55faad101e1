using System;
using System.Collections.Generic;

namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// Controls shown inside a web browser. FillControlsAction builds Controls with the factory
    /// the container was initialized with, so initializing it with an HTML factory rebuilds them
    /// as HTML controls; the platform browser reads them through its Model.
    /// </summary>
    public class UiModelWebBrowserContainer : UiModelElement
    {
        private readonly List<IUiControl> controls = new List<IUiControl>();

        public List<IUiControl> Controls
        {
            get { return this.controls; }
        }

        public Action<UiModelWebBrowserContainer> FillControlsAction { get; set; }

        public override void Initialize(Factory factory)
        {
            base.Initialize(factory);
            if (this.FillControlsAction != null)
            {
                this.FillControlsAction(this);
            }
        }

        protected override IUiControl CreateControl()
        {
            IUiWebBrowserContainer browser = this.Factory.UserInterface.Containers.WebBrowserContainer;
            browser.Model = this;
            browser.Initialize();
            return browser;
        }
    }
}
