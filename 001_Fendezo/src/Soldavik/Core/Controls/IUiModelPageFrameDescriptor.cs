/*
 * A page frame model whose pages are registered with an id, a caption and a control delegate, and
 * are then looked up, enabled or shown by that id.
 */
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiModelPageFrameDescriptor : IUiModelElement
    {
        void AddPage(string pageId, string pageCaption, GetControlDelegate getControlDelegate);
        IUiControl GetPage(string pageId);
        void SetEnableProperty(string pageId, bool isEnabled);
        void SetVisibleProperty(string pageId, bool isVisible);
    }
}
