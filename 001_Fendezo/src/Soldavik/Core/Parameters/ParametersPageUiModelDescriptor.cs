/*
 * Lays out one page member list as rows of controls. Separators start a new group and set how many
 * columns it has. Custom controls are added whole, captions and value members fill the row cells,
 * and a line break is added each time a row is full.
 */
using Fendezo.Framework.Core.Controls.UiModel.UiModelControls;
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Parameters
{
  public class ParametersPageUiModelDescriptor : UiModelDescriptor<ParametersPageUiModelController>
  {
    private ParametersPageMemberCollection members;
    private bool isInitialized;

    public ParametersPageUiModelDescriptor(ParametersPageUiModelController controller)
      : base(controller)
    {
    }

    /// <summary>
    /// Stores the list that InitializeComponents lays out, then runs the base initialization with
    /// the controller's factory.
    /// </summary>
    public void Initialize(ParametersPageMemberCollection members)
    {
      this.members = members;
      this.Initialize(this.Controller.Factory);
    }

    /// <summary>
    /// The layout is built once. Later calls repeat only the base step.
    /// </summary>
    protected override void InitializeComponents()
    {
      base.InitializeComponents();
      if (this.isInitialized)
      {
        return;
      }

      ParametersPageDataCore pageData = (this.Controller as ParametersPageUiModelController).DataSource;
      // IsLoaded stays false while controls are created and bound, so value changes fired then do
      // not refresh the page. The finally block restores it even if building a control throws.
      pageData.IsLoaded = false;
      try
      {
        // columnsCount comes from the latest separator and starts at 1. columnIndex counts the
        // cells used in the current row. For example, after a separator with ColumnsCount 2, three
        // value members a, b and c produce the rows [a, b] and [c].
        int columnsCount = 1;
        int columnIndex = 0;
        foreach (IParametersPageMember item in this.members)
        {
          if (item is ParameterPageSeparator separator)
          {
            UiModelGroupSimple group;
            if (string.IsNullOrWhiteSpace(separator.Caption))
            {
              group = new UiModelGroupSimple();
            }
            else
            {
              group = new UiModelGradientGroupSeparator(separator.Caption);
            }

            group.HasGridLines = separator.HasGridLines;
            this.Add(group, false);
            columnsCount = separator.ColumnsCount;
            columnIndex = 0;
          }
          else if (item is ParameterPageCustomControl customControl)
          {
            if (customControl.ControlGetter != null)
            {
              if (customControl.IsGroup)
              {
                this.Add(new UiModelGroupCustom(customControl.ControlGetter()), false);
              }
              else
              {
                this.Add(new UiModelControlCustom(this.Factory, customControl.ControlGetter()), false);
              }
            }

            // A custom control restarts the cell count without adding a line break.
            columnIndex = 0;
          }
          else if (item is ParameterPageCaption pageCaption)
          {
            this.Add(pageCaption.Caption, 1, false);
            columnIndex++;
            if (columnIndex >= columnsCount)
            {
              this.Add(new UiModelNextLine(), false);
              columnIndex = 0;
            }
          }
          else
          {
            this.Add(item.GetUiModelControl(), false);
            columnIndex++;
            if (columnIndex >= columnsCount)
            {
              this.Add(new UiModelNextLine(), false);
              columnIndex = 0;
            }
          }
        }
      }
      finally
      {
        pageData.IsLoaded = true;
      }

      this.isInitialized = true;
    }

    public override IUiControl GetControl()
    {
      return base.GetControl();
    }
  }
}
