/*
 * Concrete ILoggers that writes the shared and error logs under a root directory set through
 * SetupGlobalSharedLogger, and has helpers that prune old .log files. SetupGlobalSharedLogger must
 * run before either logger property is first read, because both factories throw on an empty path.
 * Each logger is built lazily on first access and cached per instance, and Dispose releases both
 * before the base temp logger.
 */
using System;
using System.IO;
using System.Linq;
using Serilog;
using Serilog.Events;

namespace YahooCampaignEditor.Logging
{
    public class SsLoggers : Loggers
    {
        private static string _logRootPath;

        private ILogger _sharedLogger;

        private ILogger _zenriraErrorLogger;

        public override ILogger SharedLogger
        {
            get
            {
                return _sharedLogger ?? (_sharedLogger = CreateDefaultSharedLogger());
            }
        }

        public override ILogger ZenriraErrorLogger
        {
            get
            {
                return _zenriraErrorLogger ?? (_zenriraErrorLogger = CreateZenriraErrorLogger());
            }
        }

        /// <summary>
        /// The path goes into a static field, so it applies to every instance; changing it later
        /// does not rebuild an already cached logger.
        /// </summary>
        public static void SetupGlobalSharedLogger(string logRootPath)
        {
            _logRootPath = logRootPath;
        }

        private ILogger CreateDefaultSharedLogger()
        {
            if (string.IsNullOrEmpty(_logRootPath))
            {
                throw new InvalidOperationException("logRootPathが設定されていません");
            }

            // Both factories assign the global Log.Logger, so static Log calls reach whichever
            // logger was created last. Files roll daily and at 10 MB, and 10 are kept.
            Log.Logger = new LoggerConfiguration().MinimumLevel.Is(LogEventLevel.Warning)
                .WriteTo.File(Path.Combine(_logRootPath, "SsCampaignEditor.log"), LogEventLevel.Verbose,
                    "{Timestamp:yyyy-MM-dd HH:mm:ss.fff zzz} [{Level:u3}] [{ProcessName}:{ProcessId}] [{ThreadId}] {Message:lj}{NewLine}{Exception}", null, 10485760L, null, false, true, null, RollingInterval.Day, true, 10, null)
                .Enrich.WithProcessName()
                .Enrich.WithProcessId()
                .Enrich.WithThreadId()
                .Enrich.FromLogContext()
                .CreateLogger();

            return new YsaLogger(Log.Logger);
        }

        private ILogger CreateZenriraErrorLogger()
        {
            if (string.IsNullOrEmpty(_logRootPath))
            {
                throw new InvalidOperationException("logRootPathが設定されていません");
            }

            Log.Logger = new LoggerConfiguration()
                .MinimumLevel.Is(LogEventLevel.Warning)
                .WriteTo.File(Path.Combine(_logRootPath, "SsCampaignEditorZenriraError.log"), LogEventLevel.Verbose, "{Timestamp:yyyy-MM-dd HH:mm:ss.fff zzz} [{Level:u3}] [{ProcessName}:{ProcessId}] [{ThreadId}] {Message:lj}{NewLine}{Exception}", null, 10485760L, null, false, true, null, RollingInterval.Day, true, 10, null)
                .Enrich.WithProcessName()
                .Enrich.WithProcessId()
                .Enrich.WithThreadId()
                .Enrich.FromLogContext()
                .CreateLogger();

            return Log.Logger;
        }

        public override void Dispose()
        {
            IDisposable logger;
            // The shared logger is disposed only if the wrapper returned by
            // CreateDefaultSharedLogger implements IDisposable.
            if ((logger = _sharedLogger as IDisposable) != null)
            {
                _sharedLogger = null;
                logger.Dispose();
            }

            Serilog.Core.Logger zenriraErrorLogger;
            if ((zenriraErrorLogger = _zenriraErrorLogger as Serilog.Core.Logger) != null)
            {
                _zenriraErrorLogger = null;
                zenriraErrorLogger.Dispose();
            }

            base.Dispose();
        }

        public static void DeleteTempLogFiles(string tempLogDirectory, int daysAgo)
        {
            // Any exception, such as a missing directory or a locked file, is swallowed and
            // silently skips the remaining deletions.
            try
            {
                // Cutoff is now minus daysAgo days. With daysAgo 7, a top-level .log file last
                // written more than a week ago is deleted, and a negative value puts the cutoff in
                // the future.
                DateTime dt2 = DateTime.Now.AddDays(-daysAgo);
                foreach (FileInfo item in from path in Directory.GetFiles(tempLogDirectory, "*.log")
                                          select new FileInfo(path))
                {
                    if (item.LastWriteTime < dt2)
                    {
                        item.Delete();
                    }
                }
            }
            catch
            {
            }
        }

		public static bool DeleteOldLogFiles(string logDirectory)
		{
			// Shared is used outside the try, so Default must already resolve to an ILoggers.
			Shared.Debug("DeleteLogFiles start");
			bool isSuccess = true;

			try
			{
				Shared.Debug("Log Directory：" + logDirectory);
				if (Directory.Exists(logDirectory))
				{
					// Fixed 14-day cutoff by last write time. A missing directory counts as
					// success, and any exception is logged and makes the result false.
					DateTime dt = DateTime.Now - new TimeSpan(14, 0, 0, 0);
					Shared.Debug($"Delete DateTime：{dt}");

					foreach (var fileName in Directory.GetFiles(logDirectory, "*.log"))
					{
						var fileInfo = new FileInfo(fileName);
						Shared.Debug($"File：{fileInfo.LastWriteTime}：{Path.GetFileName(fileName)}");

						if (fileInfo.LastWriteTime < dt)
						{
							fileInfo.Delete();
							Shared.Information($"Delete Log File：{Path.GetFileName(fileName)}");
						}
					}
				}
			}
			catch (Exception e)
			{
				Shared.Error(e, "DeleteLogFiles");
				isSuccess = false;
			}

			Shared.Debug($"DeleteLogFiles end：{isSuccess}");
			return isSuccess;
		}
    }
}
