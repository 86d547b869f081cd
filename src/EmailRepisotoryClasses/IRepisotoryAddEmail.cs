/*
 * View contract for an email entry: one _EmailCl property and InsertEmail and UpdateEmail events
 * carrying plain EventArgs, so handlers read the property.
 */
using Common.EmailClasses;
using System;

namespace IRepository.EmailRepisotoryClasses
{
    public interface IRepisotoryAddEmail
    {
        #region Properties

        EmailClass _EmailCl { get; set; }
        #endregion Properties

        #region Events
        event EventHandler<EventArgs> InsertEmail;
        event EventHandler<EventArgs> UpdateEmail;
        #endregion Events
    }

}
