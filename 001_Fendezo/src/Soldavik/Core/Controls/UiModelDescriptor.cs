/*
 * Builds a form model from an ordered list of members and turns it into real UI controls. Members
 * come in through the Add overloads, and Initialize then stores the factory, runs
 * InitializeComponents and the optional hook, and builds a layout container from the member list.
 * That container sorts the members into simple groups and table layouts. GetControl and
 * GetPickerControl ask the container for a control, using either a plain panel or a picker panel
 * as the outer container, forward its focus and validation events, and give the controller that
 * container. Factory is set only by Initialize, so Add(string) and control building depend on
 * Initialize having run first.
 */
using System;
using System.Collections.Generic;
using Fendezo.Soldavik.Core.Query;
using System.Data;
using System.Drawing;
using System.Linq;
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Soldavik.Core.Controls
{
	/// <summary>
	/// The new() constraint lets the parameterless constructor create its own controller.
	/// </summary>
	public class UiModelDescriptor<T> : IUiModelDescriptor, IDisposable
		where T : IUiModelController, new()
	{
		protected T controller;
		public string Text { get; set; } = "";

		public IUiModelController Controller { get { return controller; } }

		public UiModelDescriptor(T controller)
		{
			this.controller = controller;
			controlsList = new List<IUiModelMember>();
			AdditionalInitializeFunction = null;
		}

		public UiModelDescriptor()
		{
			controller = new T();
			controlsList = new List<IUiModelMember>();
		}

		List<IUiModelMember> controlsList;
		// Элементы интерфейса.
		public List<IUiModelMember> ControlsList { get { return controlsList; } set { controlsList = value; } }
		public IUiBindableControl Edit { get { return null; } }

		private Factory factory;
		// Общий интерфейс для всех типов форм.
		public Factory Factory { get { return factory; } protected set { factory = value; } }
		private int gridPlaces;
		// Количество ячеек, которые занимает элемент в табличной разметке.
		public int GridPlaces { get { return gridPlaces; } set { gridPlaces = value; } }
		// Растягивание контрола внутри контейнера
		public UiAnchorStyle UiAnchorStyle { get; set; }
		// Контрол, представляющий интерфейс редактирования
		public IUiControl Control => uiLayoutContainer?.Control;
		// Расцепление контрола внутри контейнера
		public UiDockStyle UiDockStyle { get; set; }
		// Контейнер интерфейса элементов интерфейса.
		private UiModelContainer uiLayoutContainer;
		public UiModelContainer UiLayoutContainer { get { return uiLayoutContainer; } }

		public IUiBindableControl View { get { return null; } }

		private bool autoSize = false;
		public bool AutoSize
		{
			get
			{
				// The getter prefers the built control's value; before the layout container has a
				// control it falls back to the stored field.
				if (Control != null)
				{
					return Control.AutoSize;
				}

				return autoSize;
			}

			set
			{
				if (Control != null)
				{
					Control.AutoSize = value;
				}

				// The field is always written, so the value survives until a control exists and is
				// also read by GetUiContainer.
				autoSize = value;
			}
		}

		[Obsolete("Модель формы ничего не должна знать про интерфейс. Это костыль для UiModelBackOfficeDescriptor")]
		public Func<DateTime> CurrentDateGetter { get; set; }
		[Obsolete("Модель формы ничего не должна знать про интерфейс. Это костыль для UiModelBackOfficeDescriptor")]
		public Func<int> CurrentDaysShiftGetter { get; set; }
		public DateTime ShowDate
		{
			get
			{
				// Without getters this is the current local time; the date getter replaces it and
				// the shift getter adds whole days.
				var date = DateTime.Now;
				if (CurrentDateGetter != null)
				{
					date = CurrentDateGetter();
				}
				if (CurrentDaysShiftGetter != null)
				{
					date = date.AddDays(CurrentDaysShiftGetter());
				}

				// The result is the last second of the chosen day: a moment on day D with a shift
				// of 2 gives 23:59:59 on day D+2.
				return date
					.Date
					.AddDays(1)
					.AddSeconds(-1);
			}
		}

		public Action AdditionalInitializeFunction;
		public virtual void UiControlDisposing(bool isDisposing)
		{
		}

		/// <summary>
		/// Возвращает картинку строки
		/// </summary>
		protected virtual IUiPictureControl GetRowPicture()
		{
			return null;
		}

		/// <summary>
		/// Обновляет данные контрола
		/// </summary>
		public virtual void RefreshData()
		{

		}

		public UiModelDescriptor<T> Add(string caption, int gridPlaces = 1, bool controlAutoWidth = false)
		{
			// A fresh caption text box comes from the factory, which is null until Initialize has
			// set it.
			IUiControl caption1 = Factory.UserInterface.TextBoxes.CaptionTextBox;
			caption1.Text = caption;

			return Add(caption1, gridPlaces, controlAutoWidth);
		}

        public UiModelDescriptor<T> Add(IUiModelMember control, bool controlAutoWidth = false)
		{
			return Add(control, 1, controlAutoWidth);
		}

		public virtual UiModelDescriptor<T> Add(IUiModelMember control, int gridPlaces, bool controlAutoWidth = false)
		{
            // Order matters: anything that is an IUiControl is wrapped as an element even if it
            // also implements another interface.
            if (control is IUiControl)
			{
				AddElement(control, gridPlaces, controlAutoWidth);
			}
            else if (control is IUiModelDescriptor)
			{
                // A nested descriptor is flattened: its members are appended in its place, the
                // descriptor itself is not kept, and gridPlaces is ignored.
                controlsList.AddRange(((IUiModelDescriptor)control).ControlsList);
			}
			else
			{
                if (control is IUiModelElement)
				{
                    ((IUiModelElement)control).GridPlaces = gridPlaces;
				}

                // List descriptors get the current factory field, which is still null if Add runs
                // before Initialize.
                if (control is IUiModelListDescriptor)
				{
                    ((IUiModelListDescriptor)control).Initialize(factory);
				}

                controlsList.Add(control);
			}
			return this;
		}

        public UiModelControl AddElement(IUiModelMember control, int gridPlaces, bool controlAutoWidth = false)
		{
			// The cast requires an IUiControl; the Add overload only sends such members here.
			IUiModelElement e = new UiModelControl(Factory, (IUiControl)control);
			e.GridPlaces = gridPlaces;

			controlsList.Add(e);
			return (UiModelControl)e;
		}

		protected virtual IUiContainer GetUiContainer()
		{
			var control = factory.UserInterface.Containers.Panel;
			if (AutoSize)
			{
				control.AutoSize = true;
			}
			else
			{
				control.AutoSize = false;
			}
			// The panel takes the descriptor's Size as its size whether or not it auto-sizes.
			control.Size = Size;
			return control;
		}
		protected virtual IUiContainer GetPickerContainer()
		{
			var control = factory.UserInterface.Pickers.PickerPanel;
			// Picker loading and search text are routed to the virtual hooks, which do nothing
			// unless a subclass overrides them.
			control.LoadDataEvent += (sender, args) => LoadPickerData();
			control.SearchTextChanged +=(sender, args) => SetPickerSearchText(((IUiPickerContainer)sender).SearchText);
			control.AutoSize = false;
			control.Size = Size;
			return control;
		}

		protected virtual void LoadPickerData()
		{
			
		}

		protected virtual void SetPickerSearchText(string searchText)
		{
			
		}

		public virtual void UpdateBindings()
		{
			var container = Control as IUiContainer;
			if (container == null)
			{
				return;
			}

			// Only bindable controls are refreshed; nothing happens when no control has been built
			// or it is not a container.
			var controls = container.GetIUiControls(true).Where(control => control is IUiBindableControl);
			foreach (var control in controls)
			{
				((IUiBindableControl)control).UpdateBinding();
			}

		}

		/// <summary>
		/// Возвращает контейнер редактирования
		/// </summary>
		public virtual IUiEditContainer GetEditContainer()
		{
			var editContainer = Factory.UserInterface.Containers.EditContainer;
			editContainer.AutoSize = false;

			// The form control is built first so its size can be copied to the edit container, and
			// then it is docked to the top.
			var control = GetControl();
			editContainer.UiControls.Add(control);
			editContainer.Initialize();

			editContainer.Size = control.Size;
			control.UiDockStyle = Controls.UiDockStyle.Top;

			return editContainer;
		}

		public virtual IUiControl GetControl()
		{
			var retval = GetUiControl(GetUiContainer);

			// After building, the change flag of the controller's ORM row is cleared, so the row
			// starts out unchanged from this control's point of view.
			if(controller != null && controller.OrmDataRow is OrmEntityRowCore core && core.DataEngine != null)
			{
				core.DataEngine.IsChanged = false;
			}

			return retval;
		}

        public IUiPickerContainer GetPickerControl()
		{
			return (IUiPickerContainer)GetUiControl(GetPickerContainer);
		}

		private IUiControl GetUiControl(CreateUiContainerDelegate getUiContainer)
		{
			// The layout is built lazily here if Initialize has not built it.
			if (UiLayoutContainer == null)
			{
				CreateUiLayoutContainer();
			}



			var control = UiLayoutContainer.GetControl(getUiContainer);
			control.UiAnchorStyle = UiAnchorStyle;
			control.UiDockStyle = UiDockStyle;
			// Each handler checks the descriptor's event at the time it fires, so subscribers
			// added after GetControl still receive it.
			control.Validating += (item, args) => { if (Validating != null) Validating(item, args); };
			control.Enter += (item, args) => { if (Enter != null) Enter(item, args); };
			control.Leave += (item, args) => { if (Leave != null) Leave(item, args); };
			control.GotFocus += (item, args) => { if (GotFocus != null) GotFocus(item, args); };
			control.LostFocus += (item, args) => { if (LostFocus != null) LostFocus(item, args); };

			control.Model = this;
            if (control is IUiContainer)
			{
				// The controller is given the control only when it is a container.
				controller.Container = (IUiContainer)control;
			}

			// Screen elements are updated only after the model and event wiring are in place.
			controller.UpdateScreenElements();
			return control;
		}

		// Максимальные габариты контрола
		public Size Size { get; set; }
		public event System.ComponentModel.CancelEventHandler Validating;
		public event EventHandler Enter;
		public event EventHandler Leave;
		public event EventHandler GotFocus ;
		public event EventHandler LostFocus;

		private bool isInitialized;

		public virtual void Initialize(Factory factory)
		{
			// Initialize runs once; a later call with a different factory is ignored.
			if (isInitialized)
			{
				return;
			}

			this.factory = factory;
			// InitializeComponents and the hook run before the layout is built, so members they
			// add are included in it.
			InitializeComponents();
			if (AdditionalInitializeFunction != null)
			{
				AdditionalInitializeFunction();
			}
			CreateUiLayoutContainer();
			isInitialized = true;
		}

		public UiModelDescriptor<T> NextLine()
		{
			return this;
		}
		protected virtual void InitializeComponents()
		{
		}

		private UiModelTableLayout currentTableLayoutElement;
		private UiModelGroupSimple currentGroup;

		private UiModelTableLayout CreateTableLayoutElement()
		{
			var e = new UiModelTableLayout();
			e.Initialize(factory);
			e.UiDockStyle = UiDockStyle.Top;
			return e;
		}

		private void CreateUiLayoutContainer()
		{
			// The layout is rebuilt from scratch. For example, members [a, b, separator S, c] give
			// an implicit group holding a table with a and b, then group S holding a table with c.
			currentTableLayoutElement = null;
			currentGroup = null;
			uiLayoutContainer = new UiModelContainer();
			uiLayoutContainer.Initialize(factory);

			InsertPicture();

			foreach (IUiModelMember controlElement in controlsList)
			{
				// Custom groups and double panels go straight into the container and close the
				// open table and group.
				if (controlElement is UiModelGroupCustom)
				{
                    ResetLayoutElement();
                    currentGroup = null;
					uiLayoutContainer.UiControls.Add(((UiModelGroupCustom)controlElement).GetControl());
				}
				else if (controlElement is UiModelDoublePanel)
				{
					ResetLayoutElement();
					currentGroup = null;
					uiLayoutContainer.UiControls.Add(((UiModelDoublePanel)controlElement).GetControl());
				}
				else
				{
					// An implicit group opens only when no group is open and the member is not a
					// separator.
					if (currentGroup == null && !(controlElement is IUiModelSeparator))
					{
						currentGroup = CreateGroupElement();
						uiLayoutContainer.UiControls.Add(currentGroup);
					}

					if (controlElement is IUiModelSeparator)
					{
						((UiModelGroupSimple)controlElement).Initialize(factory);
						currentGroup = (UiModelGroupSimple)controlElement;
						uiLayoutContainer.UiControls.Add(currentGroup);
                        ResetLayoutElement();
					}
					else if (controlElement is IUiModelListDescriptor)
					{
						// Closing the table first makes plain controls after the list start a new
						// table below it.
						ResetLayoutElement();
						currentGroup.UiControls.Add((IUiModelElement)controlElement);
					}
					else
					{
						InitializeLayoutElement();
						currentTableLayoutElement.AddFormLayoutControl(controlElement);
					}
				}
			}

            // The last open table is closed, and the cursor fields are cleared so the next rebuild
            // starts clean.
            ResetLayoutElement();
			currentTableLayoutElement = null;
			currentGroup = null;
		}

		private void InsertPicture()
		{
			var control = GetRowPicture();
			if (control != null)
			{
				// The optional row picture is added before any group and docked to the left.
				control.UiDockStyle = UiDockStyle.Left;
				control.AutoSize = true;
				uiLayoutContainer.UiControls.Add(control);
			}
		}

		private void InitializeLayoutElement()
		{
			if (currentTableLayoutElement == null)
			{
				currentTableLayoutElement = CreateTableLayoutElement();
				// currentGroup is never null here, because the loop opens a group before any plain
				// control; the table copies that group's grid-line and alignment settings.
				currentTableLayoutElement.HasGridLines = currentGroup.HasGridLines;
				currentTableLayoutElement.GridLinesNoMargins = currentGroup.GridLinesNoMargins;
				currentTableLayoutElement.RightJustified = currentGroup.RightJustified;
				currentTableLayoutElement.BeginFillLayout();
				currentGroup.UiControls.Add(currentTableLayoutElement);
			}

		}

		private void ResetLayoutElement()
		{
			if (currentTableLayoutElement != null)
			{
				// EndFillLayout closes the BeginFillLayout started when the table was created.
				currentTableLayoutElement.EndFillLayout();
				currentTableLayoutElement = null;
			}
		}

        private UiModelGroupSimple CreateGroupElement()
		{
			var e = new UiModelGroupSimple();
			e.Initialize(factory);
			return e;
		}

		#region IDisposable Support
		private bool disposedValue = false;

		public bool Visible
		{
			get
			{
				return false;
			}

			set
			{
				
			}
		}

		protected virtual void Dispose(bool disposing)
		{
			if (!disposedValue)
			{
				disposedValue = true;
			}
		}

		// Этот код добавлен для корректной реализации шаблона высвобождаемого класса.
		public void Dispose()
		{
			// Не изменяйте этот код. Разместите код очистки выше, в методе Dispose(bool disposing).
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion

		public virtual QueryEngineCore GetQueryEngine()
		{
			return null;
		}
	}
}
