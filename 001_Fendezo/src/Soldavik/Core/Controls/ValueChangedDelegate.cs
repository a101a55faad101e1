/*
 * Callback type raised on value change, receiving just the sender object.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public delegate void ValueChangedDelegate(object sender);
}
