namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// Data source of the progress and text viewer forms; their controllers keep the shown text
    /// themselves.
    /// </summary>
    public class ProgressData
    {
    }
}
