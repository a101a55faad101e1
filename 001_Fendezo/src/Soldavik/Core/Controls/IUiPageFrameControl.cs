/*
 * A tabbed page frame set up from a model object, with tabs addressed by string key for selection
 * and enabling.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiPageFrameControl : IUiControl
    {
        void Initialize(object pageFrameModel);

        void ForceSelectTab(string key);
        string SelectedTabKey { get; }

        event SelectedTabChangedDelegate SelectedTabChanged;
        void SetTabEnabled(string key, bool isEnabled);
        void EnsureControlCreated();
    }
}
