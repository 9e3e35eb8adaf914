namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// A repository of one entity kind, seen without its entity class.
    /// </summary>
    public interface IRepository
    {
        IEntity FindById(long id);

        IEntity FindByEntityId(long entityId);

        IEntity[] GetAll();

        IEntity[] Get(int limit, int offset);
    }

    /// <summary>
    /// A repository of one entity class.
    /// </summary>
    public interface IRepository<T> : IRepository where T : IEntity
    {
    }
}
