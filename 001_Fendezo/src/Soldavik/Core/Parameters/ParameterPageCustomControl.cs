using System;
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Parameters
{
    /// <summary>
    /// A control of the page's own making on a parameters page: as a group of its own when
    /// IsGroup is set, else in the current row.
    /// </summary>
    public class ParameterPageCustomControl : IParametersPageMember
    {
        public ParameterPageCustomControl(Func<IUiControl> controlGetter, bool isGroup = false)
        {
            this.ControlGetter = controlGetter;
            this.IsGroup = isGroup;
        }

        public Func<IUiControl> ControlGetter { get; set; }

        public bool IsGroup { get; set; }

        /// <summary>
        /// The page descriptor wraps the control itself, with its own factory.
        /// </summary>
        public UiModelControl GetUiModelControl()
        {
            return null;
        }
    }
}
