/*
 * Page member contract returning its UiModelControl.
 */
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Parameters
{
    public interface IParametersPageMember
    {
        UiModelControl GetUiModelControl();

    }
}
