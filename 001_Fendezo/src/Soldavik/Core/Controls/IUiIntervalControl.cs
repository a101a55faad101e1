/*
 * A bindable control bound to a minimum and a maximum source property together through SetBinding,
 * with extra members for the maximum side.
 */
using System;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiIntervalControl : IUiBindableControl
    {
        string BindingMaxProperty { get; }
        Object BindMaxValue { get; set; }
        bool IsCorrectionEnabled { get; set; }
        int CorrectionInterval { get; set; }
        void SetBinding(Object sourceObject, string sourceMinProperty, string sourceMaxProperty);
    }
}
