/*
 * Keeps a collection of UI windows, hooking each window's Activated, Deactivate, Closed and
 * Maximized events on insert and unhooking them on removal or clear. The handlers forward to
 * virtual On* methods, so subclasses can change behaviour; by default they track the active window
 * and drop a window from the collection once it closes. Forms whose IsFoxMdiChild is true are
 * mirrored into the shared UiSystem's Forms collection on insert and removal. Several virtual
 * window-handling methods do nothing in this class.
 */
using Fendezo.Soldavik.Core.Controls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Fendezo.Soldavik.Core.Application
{
    public class UiWindowsManager : Collection<IUiWindow>
    {
        private UiSystem uiSystem;

        private IUiWindow activeWindow;
        public virtual IntPtr MdiParentHandle
        {
            get
            {
                return IntPtr.Zero;
            }
        }
        private IntPtr mdiParentHandle = IntPtr.Zero;

        public UiWindowsManager(UiSystem uiSystem)
        {
            this.uiSystem = uiSystem;
        }

        /// <summary>
        /// Set by OnActivate and cleared by OnDeactivate, but callers can also assign it directly.
        /// </summary>
        public IUiWindow ActiveWindow { 
            get => activeWindow; 
            set => activeWindow = value; 
        }

        public virtual void OnRegister(IUiWindow window)
        {
            // do nothing.
        }

        private void HandleActivated(object sender, EventArgs args)
        {
            OnActivate((IUiWindow)sender);
        }

        private void HandleDeactivate(object sender, EventArgs args)
        {
            OnDeactivate((IUiWindow)sender);
        }

        private void HandleClosed(object sender, EventArgs args)
        {
            OnClose((IUiWindow)sender);
        }

        private void HandleMaximized(object sender, EventArgs args)
        {
            OnMaximize((IUiWindow)sender);
        }

        protected override void InsertItem(int index, IUiWindow item)
        {
            // A window already present is ignored, so its event handlers are never attached twice.
            if (!Contains(item))
            {
                base.InsertItem(index, item);
                item.Activated += HandleActivated;
                item.Deactivate += HandleDeactivate;
                item.Closed += HandleClosed;
                item.Maximized += HandleMaximized;
                if (item is IUiForm && ((IUiForm)item).IsFoxMdiChild)
                {
                    uiSystem.Forms.Add(((IUiForm)item));
                }
                // Runs after the handlers are attached and the form is mirrored, so overrides see
                // the window fully registered.
                OnRegister(item);
            }
        }

        protected override void RemoveItem(int index)
        {
            // The item is read before the base removal because afterwards the index no longer
            // refers to it.
            IUiWindow item = this[index];
            if (item is IUiForm && ((IUiForm)item).IsFoxMdiChild)
            {
                uiSystem.Forms.Remove(((IUiForm)item));
            }
            item.Activated -= HandleActivated;
            item.Deactivate -= HandleDeactivate;
            item.Closed -= HandleClosed;
            item.Maximized -= HandleMaximized;
            base.RemoveItem(index);
        }

        public virtual void RepaintWindow(IntPtr handle)
        {
            // do nothing.
        }

        protected override void ClearItems()
        {
            foreach (IUiWindow item in this)
            {
                item.Activated -= HandleActivated;
                item.Deactivate -= HandleDeactivate;
                item.Closed -= HandleClosed;
                item.Maximized -= HandleMaximized;
            }
            base.ClearItems();
            // Empties the whole Forms collection on UiSystem, including any forms not added
            // through this manager.
            uiSystem.Forms.Clear();
        }

        public virtual void OnActivate(IUiWindow window)
        {
            activeWindow = window;
        }

        public virtual void OnDeactivate(IUiWindow window)
        {
            // Clears the active window no matter which window raised Deactivate.
            activeWindow = null;
        }

        public virtual void OnClose(IUiWindow window)
        {
            if (Contains(window))
            {
                // Goes through RemoveItem, which unhooks the events and drops the form from
                // UiSystem.Forms.
                Remove(window);
            }
        }

        public virtual void OnMaximize(IUiWindow window)
        {
            // do nothing.
        }

        public IUiWindow GetWindowByHandle(IntPtr handle)
        {
            // Returns null when no window has the handle, or the first match if several do.
            return this.FirstOrDefault(item => item.Handle == handle);
        }

        public virtual void SetWindowAsMdiChild(IntPtr childHandle)
        {
            // do nothing
        }

        public virtual void SendFormToBack(IntPtr handle)
        {
            // do nothing
        }

        public virtual void BringFormToFront(IntPtr handle)
        {
            // do nothing
        }
    }
}
