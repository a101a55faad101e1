/*
 * Lays out the parameters page as a single resizable custom group that holds the controller's page
 * control. Reading PageControl here triggers the lazy creation of that control.
 */
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Parameters
{
  public class ParametersPageFrameUiModelDescriptor : UiModelDescriptor<ParametersPageUiModelController>
  {
    public ParametersPageFrameUiModelDescriptor(ParametersPageUiModelController controller)
      : base(controller)
    {
    }

    protected override void InitializeComponents()
    {
      this.Add(new UiModelGroupCustom(this.controller.PageControl) { Resizable = true }, false);
    }
  }
}
