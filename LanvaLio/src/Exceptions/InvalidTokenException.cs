/*
 * A no-argument ServiceException with status 401 and a server error of Security nature whose
 * message reads "Invalid token."
 */
using LanvaLio.Enums;
using LanvaLio.Messages;


namespace LanvaLio.Exceptions
{
    public class InvalidTokenException : ServiceException
    {
        public InvalidTokenException() : base(401, new MServerError
        {
            Nature = EServerErrorNature.Security,
            Message = $"Invalid token.",
        })
        {
        }
    }
}
