/*
 * Event data carrying a mode string that cannot change after construction.
 */
using System;

namespace Ability.CustomerDisplay.Common.Events
{
    public class SetReceiptEventArgs : EventArgs
    {
        public SetReceiptEventArgs(string mode)
        {
            Mode = mode;
        }

        public string Mode { get; }
    }
}
