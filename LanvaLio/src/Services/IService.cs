namespace LanvaLio.Services
{
    /// <summary>
    /// Marker of the service interfaces that <see cref="ServiceFactory"/> hands out.
    /// </summary>
    public interface IService
    {
    }
}
