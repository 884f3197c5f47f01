/*
 * Service error subtype that only hands the status code and server error to ServiceException.
 */
using LanvaLio.Messages;


namespace LanvaLio.Exceptions
{
    public class UnknownServiceException : ServiceException
    {
        public UnknownServiceException(int responseStatusCode, MServerError serverError)
            : base(responseStatusCode, serverError)
        {
        }
    }
}
