using System.Collections;
using System.Collections.Generic;

namespace Fendezo.Framework.Core.Reports.Office
{
    /// <summary>
    /// Base of a repeated region: one item per subcontext, built by the derived cycle from its
    /// template. Changing the template or the subcontexts drops the built items, and they are built
    /// again on the next enumeration.
    /// </summary>
    public abstract class OpenXMLCycle : IOpenXMLProcessorCycle
    {
        private List<object> subcontexts;
        private object template;

        protected List<IOpenXMLProcessorCycleItem> items;

        public abstract ITemplateOracleCycleDescriptor Descriptor { get; set; }

        public List<object> Subcontexts
        {
            get { return subcontexts; }
            set
            {
                subcontexts = value;
                Rebuild();
            }
        }

        public object Template
        {
            get { return template; }
            set
            {
                template = value;
                Rebuild();
            }
        }

        /// <summary>
        /// Fills items from Template and Subcontexts.
        /// </summary>
        protected abstract void BuildItems();

        protected void Rebuild()
        {
            items = null;
        }

        public IEnumerator<IOpenXMLProcessorCycleItem> GetEnumerator()
        {
            if (items == null)
            {
                BuildItems();
            }
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
