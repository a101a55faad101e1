/*
 * The base contract for model elements, with layout settings, visibility, Initialize with a
 * Factory and GetControl, plus a delegate type that builds a UiModelControl.
 */
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Soldavik.Core.Controls
{ 
    public delegate UiModelControl ModelControlGetterDelegate(string name, string caption, IUiControl editControl, IUiControl viewControl, IUiControl captionControl);

    public interface IUiModelElement : IUiModelMember
    {
        Factory Factory { get; }
        int GridPlaces { get; set; }
        UiAnchorStyle UiAnchorStyle { get; set; }
        UiDockStyle UiDockStyle { get; set; }
        IUiControl GetControl();
        void Initialize(Factory factory);
        bool Visible { get; set; }
    }
}
