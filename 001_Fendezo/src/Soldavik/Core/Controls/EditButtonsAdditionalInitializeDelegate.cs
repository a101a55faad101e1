/*
 * Signature for extra edit-button setup that receives only the sender object.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public delegate void EditButtonsAdditionalInitializeDelegate(object sender);
}
