using LanvaLio.Connection;

namespace LanvaLio.Services
{
    /// <summary>
    /// Service factory interface (public)
    /// </summary>
    public interface IServiceFactory
    {
        /// <summary>
        /// Connection private interface
        /// </summary>
        Connection.Connection Connection { get; }

        /// <summary>
        /// Get an instance of the service corresponding to the parameter
        /// </summary>
        /// <typeparam name="TS">Name of the service to get</typeparam>
        /// <returns>Appropriate service</returns>
        /// <example>
        /// <codesnippet>
        /// IDocService vDocService = serviceFactory.GetService&lt;IDocService>();
        /// </codesnippet>
        /// </example>
        TS GetService<TS>() where TS : IService;

        /// <summary>
        /// Get an instance of the service corresponding to the parameter, 
        /// by parametrizing cache system
        /// </summary>
        /// <typeparam name="TS">Name of the service to get</typeparam>
        /// <param name="caching">If false, clear old cached value</param>
        /// <returns>Appropriate service</returns>
        TS GetService<TS>(bool caching) where TS : IService;

        /// <summary>
        /// Clear cache service for this service
        /// </summary>
        /// <typeparam name="TS">Service class to clear</typeparam>
        TS ClearCacheService<TS>() where TS : IService;

        /// <summary>
        /// Clear cached services
        /// </summary>
        void ClearAllCacheService();
    }
}
