/*
 * Do is a lazy pass-through: it runs the action on each element only as the sequence is
 * enumerated, once per enumeration.
 */
using System;
using System.Collections.Generic;

namespace Fendezo.Soldavik.Core.Orm
{
    public static class LinqExtension
    {
        public static IEnumerable<T> Do<T>(this IEnumerable<T> self, Action<T> action)
        {
            foreach (T item in self)
            {
                action(item);
                yield return item;
            }
        }
    }
}
