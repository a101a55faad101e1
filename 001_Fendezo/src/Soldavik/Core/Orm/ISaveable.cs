/*
 * Base contract: a changed flag and a Save method.
 */
namespace Fendezo.Soldavik.Core.Orm
{
    public interface ISaveable
    {
        bool IsChanged { get; set; }
        void Save();
    }
}
