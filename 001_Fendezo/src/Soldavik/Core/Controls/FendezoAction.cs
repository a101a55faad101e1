namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// What a dialog's result asks of the window that opened it: Refresh, the result of a dialog
    /// accepted, means the data it shows may have changed and is to be loaded again.
    /// </summary>
    public static class FendezoAction
    {
        public const int Refresh = UiDialogResult.Ok;
    }
}
