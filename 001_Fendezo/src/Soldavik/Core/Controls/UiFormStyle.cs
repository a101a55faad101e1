/*
 * Enum of form kinds, covering command and info panels, fixed and resizable dialogs, MDI forms and
 * popups.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public enum UiFormStyle
    {
        CommandsPanel,
        FixedDialog,
        FixedDialogWithCloseButton,
        MdiChild,
        MdiParent,
        MdiClassic,
        ResizableDialog,
        InfoPanel,
        InputPanel,
        PopupForm,
        ResizablePopupForm
    }
}
