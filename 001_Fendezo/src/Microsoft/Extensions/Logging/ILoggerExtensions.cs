/*
 * Gives ILogger short, level-named methods that forward to the matching
 * Microsoft.Extensions.Logging call. Each one does nothing when the logger is null, so callers can
 * pass an optional logger without checking it.
 */
using Microsoft.Extensions.Logging;
using System;

namespace Microsoft.Extensions.Logging
{
	public static class ILoggerExtensions
	{
		public static void Error(this ILogger logger, string message)
		{
			if (logger != null) logger.LogError(message);
		}

		public static void Error(this ILogger logger, Exception ex)
		{
			// Logs the exception with an empty message template.
			if (logger != null) logger.LogError(ex, "");
		}

		public static void Fatal(this ILogger logger, string message)
		{
			if (logger != null) logger.LogCritical(message);
		}

		public static void Trace(this ILogger logger, string message)
		{
			if (logger != null) logger.LogTrace(message);
		}

		public static void Debug(this ILogger logger, string message)
		{
			if (logger != null) logger.LogDebug(message);
		}

		public static void Debug(this ILogger logger, Exception ex)
		{
			if (logger != null) logger.LogDebug(ex, "");
		}

		public static void Warn(this ILogger logger, string message)
		{
			if (logger != null) logger.LogWarning(message);
		}

		public static void Info(this ILogger logger, string message)
		{
			if (logger != null) logger.LogInformation(message);
		}
	}
}
