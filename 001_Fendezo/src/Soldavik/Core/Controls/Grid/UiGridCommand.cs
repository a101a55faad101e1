/*
 * Holds a command's title and the action it runs, which takes the target UiGridRow and a
 * Rectangle; both can be replaced after construction.
 */
using System;
using System.Drawing;

namespace Fendezo.Soldavik.Core.Controls.Grid
{
    public class UiGridCommand : IUiGridCommand
    {
        private string title;
        private Action<UiGridRow, Rectangle> action;
        
        public UiGridCommand(string title, Action<UiGridRow, Rectangle> action)
        {
            this.title = title;
            this.action = action;
            
        }

        public string Title
        {
            get { return this.title; }
            set { this.title = value; }
        }

        public Action<UiGridRow, Rectangle> Action
        {
            get { return this.action; }
            set { this.action = value; }
        }
    }
}
