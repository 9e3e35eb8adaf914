using CampaignEditor.Composition;
using Unity;
using Xunit;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// Tests that set process-wide state (the service locator and log folder the composition sets,
    /// ApplicationService) run in this collection, one at a time and apart from every other test.
    /// </summary>
    [CollectionDefinition(Name, DisableParallelization = true)]
    public class DataFolderCollection
    {
        public const string Name = "Data folder";
    }

    /// <summary>
    /// A data folder under the temp directory with the composition built over it for one account;
    /// removed afterwards.
    /// </summary>
    [Collection(DataFolderCollection.Name)]
    public abstract class DataFolderTests : IDisposable
    {
        protected const long AccountId = 7;

        protected DataFolderTests()
        {
            Folder = Path.Combine(Path.GetTempPath(), "ce-data-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            Container = CompositionRoot.Build(Folder, AccountId);
        }

        protected string Folder { get; }

        protected IUnityContainer Container { get; }

        public void Dispose()
        {
            Directory.Delete(Folder, true);
        }
    }
}
