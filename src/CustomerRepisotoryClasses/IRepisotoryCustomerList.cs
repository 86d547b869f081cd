/*
 * View contract for a customer list that exposes one _Customer and six user-action events. Each
 * event carries plain EventArgs, so the affected customer is reached through the _Customer
 * property rather than through the event arguments.
 */
using Common;
using Common.CustomerClasses;
using System;

namespace IRepository.CustomerRepisotoryClasses
{
    public interface IRepisotoryCustomerList
    {
        #region Properties

        Customer _Customer { get; set; }
        #endregion Properties

        #region Events

        event EventHandler<EventArgs> DeleteCustomerEvent;
        event EventHandler<EventArgs> AddCustomerEvent;
        event EventHandler<EventArgs> EditCustomerEvent;
        event EventHandler<EventArgs> VoucherEvent;
        event EventHandler<EventArgs> PayCustomerEvent;
        event EventHandler<EventArgs> PrintCustomerEvent;


        #endregion Events
    }
}
