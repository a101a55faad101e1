using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Fendezo.Soldavik.Core.Utilities
{
    public static partial class Utilities
    {
        /// <summary>
        /// Text of an exception for showing to a user. Wrappers that only carry another exception
        /// (TargetInvocationException, a single-item AggregateException) are skipped.
        /// Level 0 gives the message of the exception alone; level 1 adds the messages of its inner
        /// exceptions, one per line; level 2 and above also put each exception's type name before
        /// its message.
        /// </summary>
        public static string GetDisplayMessage(this Exception exception, int level = 1)
        {
            exception = Unwrap(exception);
            if (exception == null)
            {
                return "";
            }

            if (level <= 0)
            {
                return exception.Message;
            }

            var lines = new List<string>();
            for (var current = exception; current != null; current = Unwrap(current.InnerException))
            {
                lines.Add(level >= 2 ? $"{current.GetType().Name}: {current.Message}" : current.Message);
            }
            return string.Join(Environment.NewLine, lines);
        }

        /// <summary>
        /// True when the value equals one of the given values.
        /// </summary>
        public static bool InList<T>(this T value, params T[] list)
        {
            return list != null && list.Contains(value, EqualityComparer<T>.Default);
        }

        /// <summary>
        /// Substring that never throws: the part of the text from start, length characters long
        /// (a length of 0 takes the rest of the text), cut to what the text holds. A null text, a
        /// start past the end or a negative length gives an empty string.
        /// </summary>
        public static string SubstringOrEmpty(this string value, int start, int length = 0)
        {
            if (value == null || start < 0 || start >= value.Length || length < 0)
            {
                return "";
            }
            if (length == 0 || start + length > value.Length)
            {
                return value.Substring(start);
            }
            return value.Substring(start, length);
        }

        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        private static Exception Unwrap(Exception exception)
        {
            while (true)
            {
                if (exception is TargetInvocationException && exception.InnerException != null)
                {
                    exception = exception.InnerException;
                }
                else if (exception is AggregateException aggregate && aggregate.InnerExceptions.Count == 1)
                {
                    exception = aggregate.InnerExceptions[0];
                }
                else
                {
                    return exception;
                }
            }
        }
    }
}
