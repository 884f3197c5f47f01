/*
 * Service error subtype that only passes the status code and server error to its base.
 */
using LanvaLio.Messages;


namespace LanvaLio.Exceptions
{
    public class SecurityServiceException : ServiceException
    {
        public SecurityServiceException(int responseStatusCode, MServerError serverError)
           : base(responseStatusCode, serverError)
        {
        }
    }
}
