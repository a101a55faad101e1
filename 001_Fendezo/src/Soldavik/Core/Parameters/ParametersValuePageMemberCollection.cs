/*
 * A flat list of value members. It serves as the cache that page member collections fill and as
 * the result of gathering members across the whole tree. Commit calls Commit on each member, which
 * writes its pending value back to its parameter.
 */
using System.Collections.ObjectModel;
using System.Linq;

namespace Fendezo.Soldavik.Core.Parameters
{
  public class ParametersValuePageMemberCollection : System.Collections.ObjectModel.Collection<IParametersValuePageMember>
  {
    public ParametersValuePageMemberCollection()
    {
    }

    public void AddRange(ParametersValuePageMemberCollection source)
    {
      foreach (IParametersValuePageMember item in source)
      {
        this.Add(item);
      }
    }

    public void Commit()
    {
      foreach (IParametersValuePageMember item in this)
      {
        item.Commit();
      }
    }

    public IParametersValuePageMember GetValueMember(IParameter parameter)
    {
      return this.FirstOrDefault(item => item.Parameter == parameter);
    }

  }
}
