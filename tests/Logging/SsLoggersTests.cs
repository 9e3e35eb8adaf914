/*
 * Checks that the shared logger, set up for a folder, writes a message with its rendered template
 * value and level tag into a single SsCampaignEditor log file in that folder.
 */
using YahooCampaignEditor.Logging;
using Xunit;

namespace CampaignEditor.Tests.Logging
{
    // The log folder is process-wide, and the composition built by the data folder tests sets it too.
    [Collection(DataFolderCollection.Name)]
    public class SsLoggersTests
    {
        [Fact]
        public void SharedLoggerWritesIntoTheLogFolderAndIsDisposed()
        {
            var dir = Path.Combine(Path.GetTempPath(), "ce-log-" + Guid.NewGuid().ToString("N"));
            try
            {
                SsLoggers.SetupGlobalSharedLogger(dir);
                var loggers = new SsLoggers();
                loggers.SharedLogger.Warning("shared logger warning {Number}", 42);
                // The file is read only after Dispose, so the check covers everything the logger
                // wrote before it was closed.
                loggers.Dispose();

                var file = Directory.GetFiles(dir, "SsCampaignEditor*.log").Single();
                var text = File.ReadAllText(file);
                // The {Number} placeholder is rendered as 42, and the warning level appears as
                // [WRN].
                Assert.Contains("shared logger warning 42", text);
                Assert.Contains("[WRN]", text);
            }
            finally
            {
                // Runs even when an assertion fails, so the temp folder is removed either way.
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }
    }
}
