/*
 * Starts the program. It checks the two arguments, prepares the data folder, builds the container
 * and makes sure an account row exists. It then sets the shared entity and editor services, and
 * only after that creates and shows the main window, so the services are already in place when the
 * window is constructed.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows;
using CampaignEditor.Composition;
using CampaignEditor.Data;
using CampaignEditor.Data.Repositories;
using Unity;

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

            // If an argument is missing or the account ID is not numeric, the program shows the
            // usage text and exits with code 1 before anything is created.
            if (e.Args.Length < 2 || !long.TryParse(e.Args[1], out var accountId))
            {
                MessageBox.Show("Usage: CampaignEditor <dataFolder> <accountId>");
                Shutdown(1);
                return;
            }

            // A relative path resolves against the current directory. CreateDirectory does nothing
            // if the folder already exists.
            var dataFolder = Path.GetFullPath(e.Args[0]);
            Directory.CreateDirectory(dataFolder);
            var container = CompositionRoot.Build(dataFolder, accountId);
            using (var context = new DataContext(CancellationToken.None))
            {
                // INSERT OR IGNORE skips the row when it conflicts with an existing one, so
                // starting again with the same ID does not fail. A new row uses the ID text as its
                // account name.
                context.Common.Execute("INSERT OR IGNORE INTO Accounts (accountId, accountName) VALUES (:accountId, :accountName);", new { accountId, accountName = accountId.ToString() });
                context.Commit();
            }
            ApplicationService.Entity = container.Resolve<IEntityRepositories>();
            ApplicationService.Editor = new CampaignEditorService(accountId);

            var window = new MainWindow();
            MainWindow = window;
            window.Show();
        }
    }
}
