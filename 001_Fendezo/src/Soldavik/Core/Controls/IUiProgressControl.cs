/*
 * A bindable progress control whose Value is an int.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiProgressControl : IUiBindableControl
    {
        int Value { get; set; }
    }
}
