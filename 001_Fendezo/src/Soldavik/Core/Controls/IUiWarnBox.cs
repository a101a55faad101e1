/*
 * A message form initialized either from text, buttons, caption and icon, or from an exception
 * with optional HTML text.
 */
using Fendezo.Soldavik.Core.Orm;
using System;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiWarnBox : IUiForm
    {
        void Initialize(string text, string buttons, string caption, UiMessageBoxIcon icon, bool isHtmlText = false);
        void Initialize(Exception exception, string htmlText);
        void Initialize(Exception exception, bool isHtmlText=false);
    }
}
