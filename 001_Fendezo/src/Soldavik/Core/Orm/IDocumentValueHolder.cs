/*
 * Read-only value plus formatting hints: short date, decimals, printability and zero handling.
 */
using System;

namespace Fendezo.Soldavik.Core.Orm
{
    public interface IDocumentValueHolder<T> where T : IConvertible
    {
        T Value { get; }
        bool IsShortDate { get; }
        int DecimalLength { get; }
        bool IsPrintable { get; }
        bool EmptyWhenZero { get; }
        bool StripZero { get; }
    }
}
