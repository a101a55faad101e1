/*
 * Gets controllers either from parameters or from a data source, and returns the source list; the
 * new() constraint requires each controller type to have a parameterless constructor.
 */
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiModelListController
    {
        T GetController<T>(params object[] parameterToPass) where T : IUiModelController, new();
        T GetControllerByDataSource<T>(object source) where T : IUiModelController, new();
        IOrmActionCollection GetSourceList();
    }
}
