/*
 * Base for service failures. The server error's message becomes the exception message, and the
 * response status code and the error details are kept as read-only properties.
 */
using LanvaLio.Messages;
using System;


namespace LanvaLio.Exceptions
{
    public abstract class ServiceException : Exception
    {
        public ServiceException(int responseStatusCode, MServerError serverError) : base(serverError.Message)
        {
            this.StatusCode = responseStatusCode;
            this.Details = serverError?.Details;
        }

        public int StatusCode { get; }

        public string Details { get; }
    }
}
