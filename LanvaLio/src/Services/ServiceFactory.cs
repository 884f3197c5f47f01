/*
 * Creates and keeps one service instance per requested service interface, finding the
 * implementation class by reflection from the interface name. Plain instances live in one
 * dictionary and caching instances in another, each guarded by a lock on that dictionary. For
 * caching requests, a Presentation…Service class in the Cache namespace is wrapped around a
 * freshly built plain implementation when such a class exists. Clearing drops these instances, so
 * the next request builds new ones with empty caches.
 */
using System;
using System.Collections.Generic;
using LanvaLio.Connection;

namespace LanvaLio.Services
{
    /// <summary>
    /// Defines the service factory.
    /// </summary>
    public sealed class ServiceFactory : IServiceFactory
    {
        /// <summary>
        /// Plain service instances keyed by the interface's simple Name rather than its full name.
        /// </summary>
        private readonly IDictionary<string, object> serviceInstances = new Dictionary<string, object>();
        /// <summary>
        /// Instances handed out for caching requests, keyed the same way and kept apart from
        /// serviceInstances.
        /// </summary>
        private readonly IDictionary<string, object> presentationServiceInstances = new Dictionary<string, object>();

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceFactory"/> class.
        /// </summary>
        /// <param name="connection">The connection instance that permits to communicate with the LanvaLio server.</param>
        /// <exception cref="ArgumentNullException"><paramref name="connection"/> is null.</exception>
        public ServiceFactory(LanvaLio.Connection.Connection connection)
        {
            Connection = connection ?? throw new ArgumentNullException(nameof(connection));
        }

        /// <inheritdoc cref="IServiceFactory.Connection"/>
        public LanvaLio.Connection.Connection Connection { get; }

        /// <inheritdoc cref="IServiceFactory.GetService{TS}()"/>
        public TS GetService<TS>() where TS : IService
        {
            return GetService<TS>(false);
        }

        /// <inheritdoc cref="IServiceFactory.GetService{TS}(bool)"/>
        public TS GetService<TS>(bool caching) where TS : IService
        {
            if (!caching)
            {
                return GetSimpleService<TS>();
            }

            return GetCacheService<TS>();
        }

        /// <inheritdoc cref="IServiceFactory.ClearCacheService{TS}()"/>
        public TS ClearCacheService<TS>() where TS : IService
        {
            Type type = typeof(TS);
            lock (presentationServiceInstances)
            {
                // Removing the entry and then requesting it again builds a new instance, so the
                // caller receives a service with empty caches.
                presentationServiceInstances.Remove(type.Name);
            }
            return GetCacheService<TS>();
        }

        /// <inheritdoc cref="IServiceFactory.ClearAllCacheService()" />
        public void ClearAllCacheService()
        {
            lock (presentationServiceInstances)
            {
                presentationServiceInstances.Clear();
            }
        }

        private static Type GetImplementationFromInterface(Type iface)
        {
            // Drops the leading character and the trailing seven; e.g. "IAccessControlListService"
            // (25 chars) becomes "AccessControlListService", then Remove(17) keeps
            // "AccessControlList". Names shorter than eight characters make Remove throw
            // ArgumentOutOfRangeException.
            string name = iface.Name.Substring(1).Remove(iface.Name.Length - 8);

            // An Sdk implementation takes precedence over the API one; with neither found the
            // result is null, and Activator.CreateInstance then throws ArgumentNullException.
            return Type.GetType("LanvaLio.Services.Sdk." + name + "SdkService")
                ?? Type.GetType("LanvaLio.Services.API." + name + "Service");
        }

        private static Type GetPresentationImplementationFromInterface(Type iface)
        {
            string name = iface.Name.Substring(1).Remove(iface.Name.Length - 8);

            // Null when no presentation class exists for the interface, which GetCacheService
            // treats as a request for the plain implementation.
            return Type.GetType("LanvaLio.Services.Cache.Presentation" + name + "Service");
        }

        private TS GetSimpleService<TS>() where TS : IService
        {
            Type type = typeof(TS);
            object serviceInstance;

            lock (serviceInstances)
            {
                if (serviceInstances.ContainsKey(type.Name))
                {
                    // Every later request for the same interface returns the first instance
                    // created.
                    return (TS)serviceInstances[type.Name];
                }

                // The connection is the only constructor argument, so each implementation class
                // must accept it.
                serviceInstance = Activator.CreateInstance(GetImplementationFromInterface(type), Connection);

                serviceInstances.Add(type.Name, serviceInstance);
            }

            return (TS)serviceInstance;
        }

        private TS GetCacheService<TS>() where TS : IService
        {
            Type type = typeof(TS);
            object presentationServiceInstance;

            lock (presentationServiceInstances)
            {
                if (presentationServiceInstances.ContainsKey(type.Name))
                {
                    return (TS)presentationServiceInstances[type.Name];
                }

                Type presentationImplementationType = GetPresentationImplementationFromInterface(type);

                if (presentationImplementationType == null)
                {
                    // Without a presentation class the plain implementation is created and stored
                    // here, separate from any instance in serviceInstances.
                    presentationServiceInstance = Activator.CreateInstance(GetImplementationFromInterface(type), Connection);
                }
                else
                {
                    // The inner implementation is built fresh and passed to the presentation
                    // class's constructor, so the wrapper never shares its inner instance with
                    // GetSimpleService.
                    presentationServiceInstance = Activator.CreateInstance(presentationImplementationType, Activator.CreateInstance(GetImplementationFromInterface(type), Connection));
                }
                presentationServiceInstances.Add(type.Name, presentationServiceInstance);
            }

            return (TS)presentationServiceInstance;
        }
    }
}
