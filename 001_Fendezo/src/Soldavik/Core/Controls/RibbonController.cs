namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// Builds one group of the ribbon items of a list header and keeps them in step with it.
    /// Initialize adds the items; UpdateBindings reads again what they show. The header may be
    /// null at construction, but the factory is its factory, so items are built only after the
    /// header is initialized.
    /// </summary>
    public abstract class RibbonController
    {
        private readonly ListHeaderUserControl header;

        protected RibbonController(ListHeaderUserControl header)
        {
            this.header = header;
        }

        public ListHeaderUserControl Header
        {
            get { return header; }
        }

        public Factory Factory
        {
            get { return header.Factory; }
        }

        public abstract void Initialize();

        internal virtual void UpdateBindings()
        {
        }
    }
}
