/*
 * Contract for the three named Serilog loggers the application exposes.
 */
using Serilog;

namespace YahooCampaignEditor.Logging
{
	public interface ILoggers
	{
		ILogger SharedLogger { get; }

		ILogger TempLogger { get; }

		ILogger ZenriraErrorLogger { get; }
	}
}
