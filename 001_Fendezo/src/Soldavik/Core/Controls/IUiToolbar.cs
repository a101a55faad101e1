/*
 * A toolbar contract with a single visibility flag.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiToolbar
    {
        bool IsVisible { get; set; }
    }
}
