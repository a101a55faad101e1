/*
 * Factory returning a control object for a FilterExpression.
 */
namespace Fendezo.Soldavik.Core.Query
{
    public interface IControlFactory
    {
        object GetControl(FilterExpression expression);
    }
}
