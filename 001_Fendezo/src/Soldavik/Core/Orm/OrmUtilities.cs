using System;
using System.Linq;
using System.Reflection;

namespace Fendezo.Soldavik.Core.Orm
{
    /// <summary>
    /// Reflection helpers the ORM uses on record types.
    /// </summary>
    public static class OrmUtilities
    {
        /// <summary>
        /// The member's attribute of type T (inherited ones included), or null.
        /// </summary>
        public static T GetAttribute<T>(MemberInfo member) where T : Attribute
        {
            if (member == null)
            {
                return null;
            }
            return member.GetCustomAttributes(typeof(T), true).OfType<T>().FirstOrDefault();
        }

        private static MemberInfo GetMember(Type type, string name)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            return (MemberInfo)type.GetProperty(name, flags) ?? type.GetField(name, flags);
        }

        /// <summary>
        /// The value of the named property or field of target; an unknown name throws.
        /// </summary>
        public static object GetMemberValue(object target, string name)
        {
            MemberInfo member = GetMember(target.GetType(), name);
            if (member is PropertyInfo property)
                return property.GetValue(target, null);
            if (member is FieldInfo field)
                return field.GetValue(target);
            throw new MissingMemberException(target.GetType().Name, name);
        }

        public static void SetMemberValue(object target, string name, object value)
        {
            MemberInfo member = GetMember(target.GetType(), name);
            if (member is PropertyInfo property)
                property.SetValue(target, value, null);
            else if (member is FieldInfo field)
                field.SetValue(target, value);
            else
                throw new MissingMemberException(target.GetType().Name, name);
        }
    }
}
