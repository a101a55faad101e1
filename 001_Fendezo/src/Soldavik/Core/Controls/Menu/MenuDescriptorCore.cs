using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Module;
using System;
using System.Drawing;

namespace Fendezo.Soldavik.Core.Menu
{
    /// <summary>
    /// One entry of the application menu. A bar (group) holds sub-items in Items; a command runs
    /// its Action. A command made without an action is not implemented yet.
    /// </summary>
    public class MenuDescriptorCore : IMenuItem
    {
        private readonly MenuDescriptorCollection items = new MenuDescriptorCollection();

        /// <summary>
        /// A bar that holds other items.
        /// </summary>
        public MenuDescriptorCore(string key, string caption, Bitmap icon = null)
        {
            this.Key = key;
            this.Caption = caption;
            this.Icon = icon;
        }

        /// <summary>
        /// A command. isEnabledGetter may be null, and then the command is always enabled.
        /// </summary>
        public MenuDescriptorCore(string key, string caption, Bitmap icon, Action action, Func<bool> isEnabledGetter = null, UiKeys shortcut = UiKeys.None)
            : this(key, caption, icon)
        {
            this.IsCommand = true;
            this.Action = action;
            this.IsEnabledGetter = isEnabledGetter;
            this.Shortcut = shortcut;
        }

        public bool IsCommand { get; private set; }

        public Factory Factory { get; set; }

        public MenuDescriptorCollection Items
        {
            get { return this.items; }
        }

        public string Caption { get; private set; }

        public string Key { get; private set; }

        public Bitmap Icon { get; private set; }

        public Action Action { get; private set; }

        public Func<bool> IsEnabledGetter { get; private set; }

        public bool IsMediumSize { get; set; }

        public UiKeys Shortcut { get; set; }

        /// <summary>
        /// Works from the leaves up, so a bar left empty by the removal of its sub-bars goes too.
        /// </summary>
        public void RemoveEmptyBars(bool removeNotImplemented = false)
        {
            for (int i = this.items.Count - 1; i >= 0; i--)
            {
                IMenuItem item = this.items[i];
                if (item.IsCommand)
                {
                    if (removeNotImplemented && item.Action == null)
                    {
                        this.items.RemoveAt(i);
                    }
                    continue;
                }

                item.RemoveEmptyBars(removeNotImplemented);
                if (item.Items.Count == 0)
                {
                    this.items.RemoveAt(i);
                }
            }
        }
    }
}
