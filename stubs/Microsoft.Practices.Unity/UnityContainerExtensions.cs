// Stand-in for the old Microsoft.Practices.Unity extension methods on IUnityContainer, in the forms
// this program calls them; each hands on to the served Unity 5 container.
using System;
using global::Unity.Injection;
using global::Unity.Lifetime;
using global::Unity.Resolution;
using UnityExtensions = global::Unity.UnityContainerExtensions;

namespace Microsoft.Practices.Unity
{
    public static class UnityContainerExtensions
    {
        public static IUnityContainer RegisterType<TFrom, TTo>(this IUnityContainer container,
            params InjectionMember[] injectionMembers) where TTo : TFrom
        {
            UnityExtensions.RegisterType<TFrom, TTo>(container, injectionMembers);
            return container;
        }

        public static IUnityContainer RegisterType<TFrom, TTo>(this IUnityContainer container,
            ITypeLifetimeManager lifetimeManager, params InjectionMember[] injectionMembers)
            where TTo : TFrom
        {
            UnityExtensions.RegisterType<TFrom, TTo>(container, lifetimeManager, injectionMembers);
            return container;
        }

        public static IUnityContainer RegisterType<T>(this IUnityContainer container,
            params InjectionMember[] injectionMembers)
        {
            UnityExtensions.RegisterType<T>(container, injectionMembers);
            return container;
        }

        public static IUnityContainer RegisterType(this IUnityContainer container, Type from, Type to,
            string name, params InjectionMember[] injectionMembers)
        {
            UnityExtensions.RegisterType(container, from, to, name, injectionMembers);
            return container;
        }

        public static IUnityContainer RegisterInstance<TInterface>(this IUnityContainer container,
            TInterface instance)
        {
            UnityExtensions.RegisterInstance<TInterface>(container, instance);
            return container;
        }

        public static bool IsRegistered<T>(this IUnityContainer container)
        {
            return UnityExtensions.IsRegistered<T>(container);
        }

        public static T Resolve<T>(this IUnityContainer container, params ResolverOverride[] overrides)
        {
            return (T)container.Resolve(typeof(T), null, overrides);
        }

        public static object Resolve(this IUnityContainer container, Type type,
            params ResolverOverride[] overrides)
        {
            return container.Resolve(type, null, overrides);
        }

        /// <summary>
        /// Callers hand back an object they got from the container when they are done with it.
        /// The container keeps nothing for an object it built without a lifetime manager, so there
        /// is nothing to undo here; a null object is refused.
        /// </summary>
        public static void Teardown(this IUnityContainer container, object o)
        {
            if (o == null)
            {
                throw new ArgumentNullException(nameof(o));
            }
        }
    }
}
