namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// Results of a dialog form or message box: a form accepted gives 1 and one cancelled gives
    /// 2, as a message box does for yes and no.
    /// </summary>
    public static class UiDialogResult
    {
        public const int Ok = 1;
        public const int No = 2;
    }
}
