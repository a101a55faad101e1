/*
 * Parameterless factory callback returning an IEntityEngine.
 */
namespace Fendezo.Soldavik.Core.Orm
{
    public delegate IEntityEngine EntityCreateDelegate();
}
