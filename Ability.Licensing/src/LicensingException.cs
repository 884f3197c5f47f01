/*
 * Declares an exception that wraps a message together with its underlying cause.
 */
using System;

namespace Ability.Licensing
{
    public class LicensingException : Exception
    {
        public LicensingException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
