/*
 * View contract for a customer payment: the CustomerPaid record, SplitPayment, customer list and
 * user ID are settable properties, and Save carries plain EventArgs, so handlers read those
 * properties.
 */
using Common.CustomerClasses;
using Common.OrderClasses;
using System;
using System.Collections.Generic;

namespace IRepository.CustomerRepisotoryClasses
{
    public interface IRepisotoryCustomerPaid
    {
        #region Properties

        CustomerPaid _CustomerPaid { get; set; }
        SplitPayment _SplitPay { get; set; }
        List<Customer> _Customer { get; set; }
        int UserID { get; set; }
        #endregion Properties

        #region Events

        event EventHandler<EventArgs> Save;
        #endregion Events
    }
}
