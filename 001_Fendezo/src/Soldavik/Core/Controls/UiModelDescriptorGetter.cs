/*
 * Callback type mapping a controller to its IUiModelDescriptor.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public delegate IUiModelDescriptor UiModelDescriptorGetter(IUiModelController controller);
}
