/*
 * Service error subtype that simply forwards the status code and server error to its base.
 */
using LanvaLio.Messages;


namespace LanvaLio.Exceptions
{
    public class UserServiceException : ServiceException
    {
        public UserServiceException(int responseStatusCode, MServerError serverError)
            : base(responseStatusCode, serverError)
        {
        }
    }
}
