/*
 * Contract for invoking a named method with an array of string parameters.
 */
namespace Fendezo.Soldavik.Core.Controls.UiModel.UiModelControls
{
    public interface IHtmlMethods
    {
        void Execute(string name, string[] parameters);
    }
}
