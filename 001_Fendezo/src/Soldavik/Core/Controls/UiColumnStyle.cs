/*
 * Column sizing modes: Absolute, AutoSize or Percent.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public enum UiColumnStyle
    {
        Absolute,
        AutoSize,
        Percent
    }
}
