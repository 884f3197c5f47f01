/*
 * Error event data that adds a settable recovery action (None, Store or Ignore), which stays None
 * unless a handler sets it.
 */
using System;


namespace LanvaLio.Events
{
    public class InvalidCertificateEventArgs : RequestErrorEventArgs
    {
        public enum InvalidCertificateRecoveryAction
        {
            None,
            Store,
            Ignore
        }

        public InvalidCertificateEventArgs(Exception error) : base(error)
        {
        }

        public InvalidCertificateRecoveryAction RecoveryAction { get; set; }
    }
}
