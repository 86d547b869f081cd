/*
 * View contract for a customer form; SaveCustomer passes plain EventArgs, so handlers read the
 * customer through the _Customer property.
 */
using Common.CustomerClasses;
using System;

namespace IRepository.CustomerRepisotoryClasses
{
    public interface IRepisotoryCustomerForm
    {
        #region Properties
        Customer _Customer { get; set; }
        #endregion Properties


        #region Events
        event EventHandler<EventArgs> SaveCustomer;
        #endregion Events
    }

}
