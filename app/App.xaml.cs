using System;
using System.IO;
using System.Windows;
using YahooCampaignEditor.Logging;

namespace CampaignEditor.App
{
    /// <summary>
    /// The program's start: <c>CampaignEditor &lt;dataFolder&gt; &lt;accountId&gt;</c>.
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            if (e.Args.Length < 2 || !long.TryParse(e.Args[1], out var accountId))
            {
                MessageBox.Show("Usage: CampaignEditor <dataFolder> <accountId>");
                Shutdown(1);
                return;
            }

            var dataFolder = Path.GetFullPath(e.Args[0]);
            Directory.CreateDirectory(dataFolder);
            SsLoggers.SetupGlobalSharedLogger(Path.Combine(dataFolder, "logs"));
            ApplicationService.Editor = new CampaignEditorService(accountId);

            var window = new MainWindow();
            MainWindow = window;
            window.Show();
        }
    }
}
