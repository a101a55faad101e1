/*
 * Model control that keeps an ordered list of option captions. Add stores each caption and pushes
 * it to whichever of View and Edit currently exist, casting them to IUiOptionControl.
 */
using System.Collections.Generic;

namespace Fendezo.Soldavik.Core.Controls
{
    public class UiModelOptionControl : UiModelControl, IUiModelOptionControl
    {
        public UiModelOptionControl(Factory factory, string name, string caption, IUiControl editControl, IUiControl viewControl, IUiControl captionControl)
            : base(factory, name, caption, editControl, viewControl, captionControl)
        {
            options = new List<string>();
        }

        /// <summary>
        /// Flow is horizontal unless set otherwise.
        /// </summary>
        private bool isHorizontalFlow = true;
        public bool IsHorizontalFlow 
        { 
            get 
            { 
                return isHorizontalFlow; 
            } 
            set 
            { 
                isHorizontalFlow = value; } 
        }
        
        private List<string> options;
        public List<string> Options { get { return options; } }
        public void Add(string caption)
        {
            options.Add(caption);
            // Captions added while View or Edit is null are kept only in Options for that control.
            if (View != null)
            {
                ((IUiOptionControl)View).Add(caption);
            }
            if (Edit != null)
            {
                ((IUiOptionControl)Edit).Add(caption);
            }
        }
    }
}
