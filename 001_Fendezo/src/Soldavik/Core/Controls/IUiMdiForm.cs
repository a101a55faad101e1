/*
 * The MDI main window contract: an IUiForm with a ribbon, toolbar, icon and menu, lookup and
 * registration of child forms, an info line, and a permission check for child forms.
 */
using Fendezo.Soldavik.Core.Application;
using System;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiMdiForm : IUiForm
    {
        IUiRibbon Ribbon { get; }
        IUiToolbar Toolbar { get; }

        IUiForm GetActiveChildForm();
        void SetMdiChild(IUiForm form);

        void PrepareMenu(object MenuDescriptorCore);

        IUiForm GetChildFormByCaption(string text);
        System.Drawing.Icon Icon { get; set; }
        void RefreshMenu();
        /// <summary>
        /// Only infoType, text and behaviour are required; the action, colors and font default to
        /// null.
        /// </summary>
        void ShowInfoLine(InfoLineType infoType, string text, InfoLineBehaviour behaviour, System.Action action = null, System.Drawing.Color? foreColor = null, System.Drawing.Color? backColor = null, System.Drawing.Font font = null);
        void HideInfoLine();
        void CheckPermissionToRun(IUiForm form);
    }
}
