namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// A control that a focus container shows as the edit control of its focused place.
    /// </summary>
    public class FocusControlData
    {
        public FocusControlData(IUiControl control)
        {
            this.Control = control;
        }

        public IUiControl Control { get; private set; }
    }
}
