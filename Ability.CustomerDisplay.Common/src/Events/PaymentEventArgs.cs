/*
 * Event data carrying one payment method name, fixed when the arguments are created.
 */
using System;

namespace Ability.CustomerDisplay.Common.Events
{
    public class PaymentEventArgs : EventArgs
    {
        public PaymentEventArgs(string paymentMethod)
        {
            PaymentMethod = paymentMethod;
        }

        public string PaymentMethod { get; }
    }
}
