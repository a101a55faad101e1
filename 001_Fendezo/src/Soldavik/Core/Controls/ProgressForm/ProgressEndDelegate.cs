/*
 * Parameterless callback type signalling that progress has ended.
 */
namespace Fendezo.Soldavik.Core.Controls.ProgressForm
{
    public delegate void ProgressEndDelegate();
}
