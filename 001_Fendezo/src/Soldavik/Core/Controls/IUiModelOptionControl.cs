/*
 * A model control for options added by caption, with a flag for horizontal flow.
 */
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiModelOptionControl : IUiModelControl
    {
        bool IsHorizontalFlow { get; set; }

        void Add(string caption);
    }
}
