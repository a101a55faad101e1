/*
 * Settable flags and texts recording background errors and update state.
 */
namespace Fendezo.Soldavik.Core.Orm
{
    public interface IBackgroundStateRegistrator
    {
        bool IsErrorWas { get; set; }
        string ErrorOper { get; set; }
        string ErrorMess { get; set; }
        bool IsUpdating { get; set; }
    }
}
