/*
 * Event data carrying a CustomerModel, set once in the constructor and read-only afterwards.
 */
using System;
using Ability.CustomerDisplay.Common.Models;

namespace Ability.CustomerDisplay.Common.Events
{
    public class UpdateCustomerEventArgs : EventArgs
    {
        public UpdateCustomerEventArgs(CustomerModel customer)
        {
            Customer = customer;
        }

        public CustomerModel Customer { get; }
    }
}
