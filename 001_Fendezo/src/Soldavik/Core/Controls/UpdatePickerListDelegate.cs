/*
 * Callback type receiving a sender and a row object.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public delegate void UpdatePickerListDelegate(object sender, object rowObject);
}
