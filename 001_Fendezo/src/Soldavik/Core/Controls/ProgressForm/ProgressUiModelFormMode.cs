/*
 * Four progress form modes: Simple or Log, each with an Action variant.
 */
namespace Fendezo.Soldavik.Core.Controls.ProgressForm
{
    public enum ProgressUiModelFormMode
    {
        Simple,
        SimpleAction,
        Log,
        LogAction
    }
}
