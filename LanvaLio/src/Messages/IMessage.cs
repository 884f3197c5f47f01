namespace LanvaLio.Messages
{
    /// <summary>
    /// Marker of the messages exchanged with the REST API (request bodies, path and query values,
    /// responses).
    /// </summary>
    public interface IMessage
    {
    }
}
