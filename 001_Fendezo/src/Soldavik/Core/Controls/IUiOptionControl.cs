/*
 * A bindable option control with captions added one by one, a flow flag and a RadioButtonClicked
 * event.
 */
using System;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiOptionControl : IUiBindableControl
    {
        bool IsHorizontalFlow { get; set; }
        void Add(string caption);
        event EventHandler RadioButtonClicked;
        void OnRadioButtonClicked(object sender, EventArgs e);
    }
}
