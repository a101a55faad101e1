using Fendezo.Soldavik.Core.Controls;
using System;

namespace Fendezo.Soldavik.Core.Application
{
    /// <summary>
    /// Names the form that became active.
    /// </summary>
    public class FormActivatedEventArgs : EventArgs
    {
        public FormActivatedEventArgs(IUiForm form)
        {
            this.Form = form;
        }

        public IUiForm Form { get; private set; }
    }
}
