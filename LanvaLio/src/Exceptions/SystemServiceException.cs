/*
 * Service error subtype that forwards the status code and server error to its base unchanged.
 */
using LanvaLio.Messages;


namespace LanvaLio.Exceptions
{
    public class SystemServiceException : ServiceException
    {
        public SystemServiceException(int responseStatusCode, MServerError serverError)
            : base(responseStatusCode, serverError)
        {
        }
    }
}
