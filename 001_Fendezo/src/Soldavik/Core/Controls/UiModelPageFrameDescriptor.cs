/*
 * Describes a tabbed page frame whose pages are registered by id, each with a delegate that builds
 * its content. A page builds its control on the first read of Control and reports it through the
 * frame's OnControlCreated. GetControl asks the factory for a page frame control, initializes it
 * with this descriptor and re-raises its tab changes. Initialize must set Factory before
 * GetControl runs or any descriptor page is built.
 */
using System;
using System.Collections.ObjectModel;

namespace Fendezo.Soldavik.Core.Controls
{
	public class UiModelPageFrameDescriptor : IUiModelPageFrameDescriptor
	{
		private IUiPageFrameControl control;
		public IUiPageFrameControl Control
		{
			get
			{
				return control;
			}
		}

		private UiModelPageFramePageList pages;
		public UiModelPageFramePageList Pages { get { return pages; } }

		public UiModelPageFrameDescriptor()
		{
			ForbidPageFramePageCreate = false;
			pages = new UiModelPageFramePageList();
		}

		public bool ForbidPageFramePageCreate
		{
			get;
			set;
		}

        public void AddDescriptor(string pageId, string pageCaption, Func<IUiModelDescriptor> descriptorGetter)
		{
			// The page content is built on first access: the descriptor is created, initialized
			// with the Factory at that moment, docked to fill, and its control cast to
			// IUiContainer with scrolling turned on.
			AddPage(pageId, pageCaption, () => {
                var descriptor = descriptorGetter();
				descriptor.Initialize(Factory);
				descriptor.UiDockStyle = UiDockStyle.Fill;
				var container = (IUiContainer)descriptor.GetControl();
				container.AutoScroll = true;

				return container;
			});
		}

		public void AddPage(string pageId, string pageCaption, GetControlDelegate getControlDelegate)
		{
			var page = new UiModelPageFramePage(pageId, pageCaption, getControlDelegate, this);
			// Pages are keyed by id, so adding an id that already exists throws.
			pages.Add(page);
		}

		public IUiControl GetPage(string pageId)
		{
			// An unknown id returns null; the setters below ignore unknown ids.
			if (pages.Contains(pageId))
			{
				// Reading Control builds the page if it has not been built yet.
				return pages[pageId].Control;
			}

			return null;
		}

		public void SetEnableProperty(string pageId, bool isEnabled)
		{
			if (pages.Contains(pageId))
			{
				pages[pageId].Enabled = isEnabled;
			}
		}
		public void SetVisibleProperty(string pageId, bool isVisible)
		{
			if (pages.Contains(pageId))
			{
				pages[pageId].Visible = isVisible;
			}
		}

		public event SelectedTabChangedDelegate SelectedTabChanged;
		public virtual void Initialize(Factory factory)
		{
			this.factory = factory;
		}

		public IUiControl GetControl()
		{
			// Each call takes a new control from the factory and replaces the stored one.
			control = Factory.UserInterface.Containers.PageFrame;
			control.Initialize(this);
			control.SelectedTabChanged += (pageId) =>
			{
				if (SelectedTabChanged != null)
				{
					SelectedTabChanged(pageId);
				}
			};
			return control;
		}

		public void EnsureControlCreated()
		{
			// This needs GetControl to have run first, because control is null until then.
			control.EnsureControlCreated();
		}

		public bool Visible
		{
			get
			{
				// Reports false until a control exists.
				return control != null && control.Visible;
			}
			set
			{
				if (control != null)
				{
					control.Visible = value;
				}
			}
		}


		public UiAnchorStyle UiAnchorStyle { get; set; }
		public UiDockStyle UiDockStyle { get; set; }

		private int gridPlaces;
		public virtual int GridPlaces
		{
			get { return gridPlaces; }
			set { gridPlaces = value; }
		}

		private Factory factory;

		/// <summary>
		/// Общий интерфейс для всех типов форм.
		/// </summary>
		public Factory Factory { get { return factory; } set { factory = value; } }

		public virtual void OnControlCreated(IUiControl control)
		{
		}
	}

	public class UiModelPageFramePageList : KeyedCollection<string, UiModelPageFramePage>
	{
		protected override string GetKeyForItem(UiModelPageFramePage item)
		{
			return item.Key;
		}

	}

	public class UiModelPageFramePage
	{
		string key;
		public string Key { get { return key; } }

		string caption;
		public string Caption { get { return caption; } set { caption = value; } }

		IUiControl control;
		public IUiControl Control
		{
			get
			{
				// The build happens at most once per page while the delegate returns a control; a
				// null result is retried on the next read.
				if (control == null && getControlDelegate != null)
				{
					control = getControlDelegate();
					pageFrame.OnControlCreated(control);
				}
				return control;
			}
		}

		public bool Enabled { get; set; }
		public bool Visible { get; set; }

		GetControlDelegate getControlDelegate;
		UiModelPageFrameDescriptor pageFrame;
		public bool ForbidPageFramePageCreate
		{
			get
			{
				return pageFrame.ForbidPageFramePageCreate;
			}
		}

		public UiModelPageFramePage(string key, string caption, GetControlDelegate getControlDelegate, UiModelPageFrameDescriptor pageFrame)
		{
			this.key = key;
			this.caption = caption;
			this.getControlDelegate = getControlDelegate;
			this.pageFrame = pageFrame;
		}
	}
}
