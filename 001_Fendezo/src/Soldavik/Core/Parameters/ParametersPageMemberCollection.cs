/*
 * Holds the members of one parameters page and hooks each value member as it is inserted. The
 * member starts editing, its ValueChanged is routed to the page, and it is added to the shared
 * cache when one was given. A value change on a loaded page refreshes the page's parameters. If
 * the changed member is marked MustRestart, the page is flagged as needing a restart.
 */
using System;
using System.Linq;
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Parameters
{
  public class ParametersPageMemberCollection : System.Collections.ObjectModel.Collection<IParametersPageMember>
  {
    private ParametersValuePageMemberCollection cache;

    public void ExecuteValueMember(IParameter parameter, Action<IParametersValuePageMember> executeFunction)
    {
      IParametersValuePageMember item = GetValueMember(parameter);
      if (item != null)
      {
        if (executeFunction != null)
        {
          executeFunction(item);
        }
      }
    }

    public ParametersPageDataCore ParametersPage { get; set; }

    public ParametersPageMemberCollection(ParametersPageDataCore parametersPage, ParametersValuePageMemberCollection cache)
    {
      this.ParametersPage = parametersPage;
      this.cache = cache;
    }

    private void OnValueChange(object sender)
    {
      // Changes raised while IsLoaded is false are ignored, which includes those fired while the
      // page descriptor is building and binding controls.
      if (this.ParametersPage?.IsLoaded ?? false)
      {
        if ((sender as UiModelControl)?.BindingObject is IParametersValuePageMember item && item.MustRestart)
        {
          this.ParametersPage.MustRestart = true;
        }

        this.ParametersPage.RefreshParameters();
      }
    }

    protected override void InsertItem(int index, IParametersPageMember item)
    {
      base.InsertItem(index, item);
      if (item != null)
      {
        if (item is IParametersValuePageMember)
        {
          IParametersValuePageMember valuePageMember = item as IParametersValuePageMember;
          valuePageMember.BeginEdit();
          valuePageMember.ValueChanged += new ValueChangedDelegate(OnValueChange);

          if (cache != null)
          {
            cache.Add(valuePageMember);
          }
        }
      }
    }

    /// <summary>
    /// Matches on a reference to the same parameter, and the first match wins.
    /// </summary>
    public IParametersValuePageMember GetValueMember(IParameter parameter)
    {
      return this.FirstOrDefault(item => item is IParametersValuePageMember && ((IParametersValuePageMember)item).Parameter == parameter) as IParametersValuePageMember;
    }
  }
}
