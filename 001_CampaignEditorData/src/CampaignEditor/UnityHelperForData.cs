/*
 * Registers the data layer's interfaces with their implementations in a Unity container; the four
 * entity and history services are registered through RegisterTypeOnPerResolve.
 */
using CampaignEditor.DI;
using CampaignEditor.Data;
using CampaignEditor.Data.Repositories;
using Unity;
using Unity.Lifetime;

namespace CampaignEditor
{
    /// <summary>
    /// CampaignEditor.Data ライブラリでの DI を行います
    /// </summary>
    public static class UnityHelperForData
    {
        /// <summary>
        /// 引数に基本型を登録します
        /// </summary>
        /// <param name="container"></param>
        public static void RegistDefaultTypes(IUnityContainer container)
        {
            // ContainerControlledLifetimeManager keeps one DataAccessFactory instance for the
            // container's lifetime.
            container.RegisterType<IDataAccessFactory, DataAccessFactory>(new ContainerControlledLifetimeManager());
            container.RegisterTypeOnPerResolve<IEntityWriter, EntityWriter>();
            container.RegisterTypeOnPerResolve<IEntityReader, EntityReader>();
            container.RegisterTypeOnPerResolve<IHistoryWriter, HistoryWriter>();
            container.RegisterTypeOnPerResolve<IEntityRepositories, EntityRepositories>();
        }
    }
}
