/*
 * Wraps one typed parameter as an editable page member. It keeps a pending copy of the value,
 * binds a UI control to that copy, and writes it back to the parameter only on Commit. BeginEdit
 * loads the parameter's current value and clears the change flag. The Value setter raises the
 * flag. Commit copies the pending value to the parameter, raises ValueCommitted when something
 * changed, and then reloads through BeginEdit. GetUiModelControl creates the bindable control
 * once, choosing it by T unless a getter was supplied, and wraps it in a UiModelControl bound to
 * the Value property.
 */
using System;
using System.Windows.Forms;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Parameters;

namespace Fendezo.Soldavik.Core.Parameters
{
  public class ParameterValueUiModelControl<T> : IParametersValuePageMember where T : IConvertible
  {
    private Fendezo.Soldavik.Core.Controls.IUiBindableControl bindableControl;
    private bool isChanged;
    private ParameterEngineCore<T> parameter;
    private Func<IUiBindableControl> controlGetter;
    private string caption;
    private T bindValue;
    private Factory factory;
    private bool refreshPageAfterValueChange;

    private int width;
    private int height;

    private bool enabled = true;
    private bool hasCaption;

    /// <summary>
    /// The field holds the state until the control exists. After that, a read takes the control's
    /// own state and a write is passed through to it.
    /// </summary>
    public bool Enabled
    {
      get
      {
        if (this.bindableControl != null)
        {
          this.enabled = this.bindableControl.Enabled;
        }
        return this.enabled;
      }
      set
      {
        this.enabled = value;
        if (this.bindableControl != null)
        {
          this.bindableControl.Enabled = this.enabled;
        }
      }
    }

    public IUiBindableControl Control
    {
      get { return this.bindableControl; }
    }

    public event Action ValueCommitted;

    public string Caption
    {
      get { return this.caption; }
    }

    public IParameter Parameter
    {
      get { return this.parameter; }
    }

    /// <summary>
    /// Drops pending edits by reloading the parameter's value and clearing the flag.
    /// </summary>
    public void Cancel()
    {
      this.BeginEdit();
    }

    public void Commit()
    {
      if (this.isChanged)
      {
        this.parameter.Value = this.bindValue;
        if (this.ValueCommitted != null)
        {
          this.ValueCommitted();
        }
      }

      // Reloading after the write makes the pending value match what the parameter now holds and
      // resets the flag.
      this.BeginEdit();
    }

    public void BeginEdit()
    {
      // This goes through the Value setter, which can raise isChanged, so the flag must be cleared
      // after it and not before.
      this.Value = this.parameter.Value;
      this.isChanged = false;
    }

    public T Value
    {
      get
      {
        return this.bindValue;
      }
      set
      {
        // The flag is set only when at least one value is IComparable and they differ; a null
        // against a value counts as a difference. Once set, it stays set until BeginEdit, even if
        // the original value is typed back.
        if ((bindValue is IComparable || value is IComparable) && !this.AreValuesEqual(bindValue as IComparable, value as IComparable))
        {
          this.isChanged = true;
        }
        this.bindValue = value;
      }
    }

    /// <summary>
    /// Both null gives equal and exactly one null gives unequal. Different runtime types also give
    /// unequal. Otherwise CompareTo decides, with 0 meaning equal.
    /// </summary>
    private bool AreValuesEqual(IComparable oldValue, IComparable newValue)
    {
      bool result = true;
      if (oldValue == null && newValue == null)
      {
        result = true;
      }
      else if (oldValue == null || newValue == null)
      {
        result = false;
      }
      else if (!oldValue.GetType().Equals(newValue.GetType()))
      {
        result = false;
      }
      else if (oldValue.CompareTo(newValue) != 0)
      {
        result = false;
      }

      return result;
    }

    /// <summary>
    /// Setting mustRestart forces refreshPageAfterValueChange on, so GetUiModelControl wires the
    /// ValueChanged forwarding. A width, height or maxLength of 0 keeps the control's default.
    /// </summary>
    public ParameterValueUiModelControl(Factory factory, ParameterEngineCore<T> parameter, string caption, Func<IUiBindableControl> controlGetter = null, bool refreshPageAfterValueChange = false, int width = 0, int height = 0, bool mustRestart = false, int maxLength = 0)
    {
      this.height = height;
      this.width = width;
      this.refreshPageAfterValueChange = refreshPageAfterValueChange;
      this.factory = factory;
      this.caption = caption;
      this.controlGetter = controlGetter;
      this.parameter = parameter;
      this.MustRestart = mustRestart;
      this.MaxLength = maxLength;
      if (mustRestart)
      {
        this.refreshPageAfterValueChange = true;
      }
    }

    public event ValueChangedDelegate ValueChanged;

    public UiModelControl GetUiModelControl()
    {
      // The bindable control is created on the first call and reused afterwards. It takes its
      // Enabled state from the stored field.
      if (this.bindableControl == null)
      {
        this.bindableControl = this.GetBindableControl();
        this.bindableControl.Enabled = this.enabled;
      }

      UiModelControl control = new UiModelControl(this.factory, "ctrl" + this.parameter.ParameterName, this.caption, (IUiControl)this.bindableControl, (IUiControl)this.bindableControl, (IUiControl)this.factory.UserInterface.TextBoxes.CaptionTextBox);
      control.HasCaption = this.hasCaption;
      // Forwarding is wired only if refresh is requested and a ValueChanged handler is already
      // attached at this call. Handlers added later are not hooked to this UiModelControl.
      if (this.refreshPageAfterValueChange)
      {
        if (this.ValueChanged != null)
        {
          control.ValueChanged += new ValueChangedDelegate(sender =>
          {
            this.ValueChanged(sender);
          });
        }
      }

      if (this.hasCaption)
      {
        this.bindableControl.Caption = this.caption;
      }

      control.SetBinding(this, "Value");

      // A string with no width given gets 250. An explicit width applies to any type.
      if (typeof(T) == typeof(string) && this.width == 0)
      {
        control.Width = 250;
      }
      else if (this.width > 0)
      {
        control.Width = this.width;
      }

      if (this.height > 0)
      {
        control.Height = this.height;
      }

      if (this.MaxLength > 0)
      {
        control.MaxLength = this.MaxLength;
      }

      return control;
    }

    public bool HasCaption
    {
      get { return this.hasCaption; }
      set { this.hasCaption = value; }
    }

    public bool MustRestart { get; set; }

    public int MaxLength { get; set; }

    /// <summary>
    /// A supplied getter wins. Otherwise bool maps to a check box, int to an integer box, decimal
    /// to a money box, and any other type to a plain text box. The bool branch also turns
    /// hasCaption on, and this runs before GetUiModelControl reads hasCaption, so the check box
    /// shows the caption.
    /// </summary>
    private IUiBindableControl GetBindableControl()
    {
      IUiBindableControl bindableControl = null;
      if (this.controlGetter != null)
      {
        bindableControl = this.controlGetter();
      }
      else if (typeof(T) == typeof(bool))
      {
        bindableControl = factory.UserInterface.CheckBoxes.CheckBox; 
        this.hasCaption = true;
      }
      else if (typeof(T) == typeof(int))
      {
        bindableControl = factory.UserInterface.NumberBoxes.IntegerTextBox;
      }
      else if (typeof(T) == typeof(decimal))
      {
        bindableControl = factory.UserInterface.MoneyBoxes.MoneyValueTextBox;
      }
      else
      {
        bindableControl = factory.UserInterface.TextBoxes.TextBox;
      }

      return bindableControl;
    }
  }
}
