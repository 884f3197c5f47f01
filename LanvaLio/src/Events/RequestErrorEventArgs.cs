/*
 * Event data holding a failure's exception and a Retry flag that handlers may set; the flag starts
 * false.
 */
using System;


namespace LanvaLio.Events
{
    public class RequestErrorEventArgs : EventArgs
    {
        public RequestErrorEventArgs(Exception error)
        {
            Error = error;
        }

        public Exception Error { get; }

        public bool Retry { get; set; } = false;
    }
}
