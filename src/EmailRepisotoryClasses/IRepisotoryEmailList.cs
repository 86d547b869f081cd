/*
 * View contract with a single DeleteEmailEvent carrying plain EventArgs.
 */
using System;

namespace IRepository.EmailRepisotoryClasses
{
    public interface IRepisotoryEmailList
    {
        #region Events

        event EventHandler<EventArgs> DeleteEmailEvent;

        #endregion Events
    }
}
