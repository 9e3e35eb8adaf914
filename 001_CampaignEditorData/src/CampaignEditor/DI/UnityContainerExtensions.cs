using Unity;
using Unity.Lifetime;

namespace CampaignEditor.DI
{
    public static class UnityContainerExtensions
    {
        /// <summary>
        /// Registers a type that is built once per resolve.
        /// </summary>
        public static IUnityContainer RegisterTypeOnPerResolve<TFrom, TTo>(this IUnityContainer container) where TTo : TFrom
        {
            return container.RegisterType<TFrom, TTo>(new PerResolveLifetimeManager());
        }
    }
}
