/*
 * Service error subtype with no behaviour of its own, passing status code and server error to its
 * base.
 */
using LanvaLio.Messages;


namespace LanvaLio.Exceptions
{
    public class UnknownInstanceServiceException : ServiceException
    {
        public UnknownInstanceServiceException(int responseStatusCode, MServerError serverError)
            : base(responseStatusCode, serverError)
        {
        }
    }
}
