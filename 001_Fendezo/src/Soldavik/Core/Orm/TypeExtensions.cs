using System;

namespace Fendezo.Soldavik.Core.Utilities
{
    /// <summary>
    /// Reflection helpers on Type that the ORM's field mapping uses.
    /// </summary>
    public static class TypeExtensions
    {
        /// <summary>
        /// The generic arguments of the type or of its nearest generic base type (so a
        /// DocumentItem&lt;int&gt; subclass gives int); empty when there is none.
        /// </summary>
        public static Type[] GetGenericTypeArguments(this Type type)
        {
            for (Type current = type; current != null; current = current.BaseType)
            {
                if (current.IsGenericType)
                {
                    return current.GetGenericArguments();
                }
            }
            return Type.EmptyTypes;
        }
    }
}
