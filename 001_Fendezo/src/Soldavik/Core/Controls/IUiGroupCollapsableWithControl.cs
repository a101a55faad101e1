/*
 * A collapsible group that also carries a settable header control.
 */
using System.ComponentModel.Design;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiGroupCollapsableWithControl : IUiGroupCollapsable
    {
        IUiControl HeaderControl { get; set; }
    }
}
