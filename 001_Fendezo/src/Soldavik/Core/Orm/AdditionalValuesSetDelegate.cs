/*
 * Callback receiving an OrmEntityRowCore to set extra values on.
 */
namespace Fendezo.Soldavik.Core.Orm
{
    public delegate void AdditionalValuesSetDelegate(OrmEntityRowCore item);
}
