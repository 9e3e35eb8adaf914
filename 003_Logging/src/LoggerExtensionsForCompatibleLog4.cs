/*
 * Adds obsolete extension methods on a Serilog ILogger that map the Format, Info, Warn and
 * exception-only Error calls onto Serilog's Debug, Information, Warning and Error.
 */
using System;
using Serilog;

public static class LoggerExtensionsForCompatibleLog4
{
	[Obsolete("Errorに 置き換えてください")]
	public static void DebugFormat(this ILogger logger, string format, params object[] args)
	{
		// The text is formatted before Serilog sees it, so args are not kept as structured
		// properties and braces in the result are read as template holes.
		logger.Debug(string.Format(format, args));
	}

	[Obsolete("Information に置き換えてください")]
	public static void Info(this ILogger logger, string message)
	{
		logger.Information(message);
	}

	[Obsolete("Information に置き換えてください")]
	public static void Info(this ILogger logger, string message, Exception exc)
	{
		logger.Information(exc, message);
	}

	[Obsolete("メッセージ付きに置き換えてください")]
	public static void Error(this ILogger logger, Exception exc)
	{
		// Logs the exception's own Message as the text.
		logger.Error(exc, exc.Message);
	}

	[Obsolete("Errorに置き換えてください")]
	public static void ErrorFormat(this ILogger logger, string format, params object[] args)
	{
		logger.Error(string.Format(format, args));
	}

	[Obsolete("Warningに置き換えてください")]
	public static void Warn(this ILogger logger, string message)
	{
		logger.Warning(message);
	}

	[Obsolete("Warningに置き換えてください")]
	public static void Warn(this ILogger logger, string message, Exception exception)
	{
		logger.Warning(exception, message);
	}
}
