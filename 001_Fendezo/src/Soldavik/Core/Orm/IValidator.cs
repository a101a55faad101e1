/*
 * Contract with a single Validate method.
 */
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.UserInterface;

namespace Fendezo.Soldavik.Core.Orm
{
    public interface IValidator
    {
        void Validate();
    }
}
