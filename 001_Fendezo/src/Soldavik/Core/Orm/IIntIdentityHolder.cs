/*
 * Exposes a settable integer identity.
 */
namespace Fendezo.Soldavik.Core.Orm
{
    public interface IIntIdentityHolder
    {
        int Identity { get; set; }
    }
}
