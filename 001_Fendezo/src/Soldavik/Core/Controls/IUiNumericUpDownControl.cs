/*
 * A bindable numeric input with decimal bounds and step, and an int count of decimal places.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiNumericUpDownControl : IUiBindableControl
    {
        decimal Maximum { get; set; }
        decimal Minimum { get; set; }
        int DecimalPlaces { get; set; }
        decimal Increment { get; set; }
    }
}
