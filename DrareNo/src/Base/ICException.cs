using System;

namespace DrareNo.Base
{
    /// <summary>
    /// A failure a connector reports to the host: the code and title go to the log and to the
    /// host's last error; the message is the title when none is given.
    /// </summary>
    public class ICException : Exception
    {
        public ICException(ErrorCode code, string title, string msg = null, Exception inner = null)
            : base(msg ?? title, inner)
        {
            Code = code;
            Title = title;
        }

        public ICException(ErrorCode code, string title, Exception inner)
            : this(code, title, null, inner)
        {
        }

        public ErrorCode Code { get; }
        public string Title { get; }
    }
}
