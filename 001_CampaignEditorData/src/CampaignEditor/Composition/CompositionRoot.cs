using System.IO;
using CampaignEditor.Data;
using CampaignEditor.Models;
using CampaignEditor.Models.Services;
using CampaignEditor.Threading;
using CommonServiceLocator;
using Unity;
using YahooCampaignEditor.Logging;

namespace CampaignEditor.Composition
{
    /// <summary>
    /// Joins the data library's classes for one data folder and one account, and makes the result
    /// the service locator.
    /// </summary>
    public static class CompositionRoot
    {
        /// <summary>
        /// Each thread works in its own data context of the account, opened on first use. Logs go
        /// to the folder's <c>logs</c>.
        /// </summary>
        public static IUnityContainer Build(string dataFolder, long accountId)
        {
            SsLoggers.SetupGlobalSharedLogger(Path.Combine(dataFolder, "logs"));

            var container = new UnityContainer();
            UnityHelperForData.RegistDefaultTypes(container);

            container.RegisterInstance<IConnectionService>(new ConnectionService(dataFolder));
            container.RegisterInstance<IDataContextManager>(new DataContextManager(accountId));
            container.RegisterType<IThreadHolder, ThreadHolder>();
            container.RegisterType<IDataContextProvider, ThreadsDataContextProvider>();
            container.RegisterType<IEntityStore, EntityStore>();
            container.RegisterInstance<ICodeMasterService>(new CodeMasterService());
            container.RegisterInstance<ILoggers>(new SsLoggers());

            var locator = new UnityServiceLocator(container);
            ServiceLocator.SetLocatorProvider(() => locator);
            return container;
        }
    }
}
