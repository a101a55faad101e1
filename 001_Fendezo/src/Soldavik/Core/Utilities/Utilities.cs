using System;
using System.Collections.Generic;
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
