using System;
using System.Linq;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.Extensions
{
    public static class MutableDependencyResolverExtensions
    {
        /// <summary>
        /// Registers the type under itself; every resolve creates a new instance.
        /// </summary>
        public static void Register(this IMutableDependencyResolver resolver, Type type)
        {
            resolver.Register(() => CreateInstance(type), type);
        }

        /// <summary>
        /// Registers TImplementation under TService; it is created on the first resolve and then
        /// reused.
        /// </summary>
        public static void RegisterLazySingleton<TImplementation, TService>(this IMutableDependencyResolver resolver)
            where TImplementation : TService
        {
            resolver.RegisterLazySingleton(() => CreateInstance(typeof(TImplementation)), typeof(TService));
        }

        /// <summary>
        /// Creates the type through its public constructor with the most parameters; each
        /// parameter is resolved from the locator, so its type must be registered there.
        /// </summary>
        static object CreateInstance(Type type)
        {
            var constructor = type.GetConstructors().OrderByDescending(x => x.GetParameters().Length).First();

            var parameters = constructor.GetParameters()
                                        .Select(x => Locator.Current.GetService(x.ParameterType))
                                        .ToArray();

            return constructor.Invoke(parameters);
        }
    }
}
