/*
 * Base class for process-wide logger access. Default resolves an ILoggers implementation once
 * through CommonServiceLocator, and the Shared and ZenriraError statics forward to it. Temp builds
 * its own file logger without the locator, and Dispose releases that static temp logger.
 */
using System;
using System.IO;
using Serilog;
using Serilog.Events;

namespace YahooCampaignEditor.Logging
{
	public abstract class Loggers : ILoggers, IDisposable
	{
		private static ILogger _tempLogger;

		private static ILoggers _default;

		public abstract ILogger SharedLogger { get; }

		public abstract ILogger ZenriraErrorLogger { get; }

		public static ILoggers Default
		{
			get
			{
				ILoggers result;
				if ((result = _default) == null)
				{
					// Stays null and is retried on the next call until a location provider is set,
					// so Shared and ZenriraError return null before then.
					result = (_default = ((!CommonServiceLocator.ServiceLocator.IsLocationProviderSet) ? null : CommonServiceLocator.ServiceLocator.Current.GetInstance<ILoggers>()));
				}
				return result;
			}
		}

		public ILogger InstallLogger => Temp;

		public ILogger TempLogger => Temp;

		public static ILogger Shared => Default?.SharedLogger;

		public static ILogger Temp
		{
			get
			{
				ILogger logger;
				if ((logger = _tempLogger) == null)
				{
					// Only Warning and above pass the minimum level. The file rolls daily and at
					// 10 MB, up to 31 files are kept, and shared: true lets several processes
					// write to it.
					logger = (_tempLogger = new LoggerConfiguration().MinimumLevel.Is(LogEventLevel.Warning).WriteTo.File(Path.Combine(TempLogFileDirectory, "SsCampaignEditorTemp.log"), LogEventLevel.Verbose, "{Timestamp:yyyy-MM-dd HH:mm:ss.fff zzz} [{Level:u3}] [{ProcessName}:{ProcessId}] [{ThreadId}] {Message:lj}{NewLine}{Exception}", null, 10485760L, null, buffered: false, shared: true, null, RollingInterval.Day, rollOnFileSizeLimit: true, 31, null).Enrich.WithProcessName().Enrich.WithProcessId()
						.Enrich.WithThreadId()
						.Enrich.FromLogContext()
						.CreateLogger());
				}
				return logger;
			}
		}

		public static string TempLogFileDirectory => Path.Combine(Path.GetTempPath(), "yahoo");

		public static ILogger ZenriraError => Default?.ZenriraErrorLogger;

		public virtual void Dispose()
		{
			Serilog.Core.Logger logger;
			if ((logger = _tempLogger as Serilog.Core.Logger) != null)
			{
				// The field is cleared first, so the next Temp access builds a new logger; because
				// the field is static, this affects every instance.
				_tempLogger = null;
				logger.Dispose();
			}
		}
	}
}
