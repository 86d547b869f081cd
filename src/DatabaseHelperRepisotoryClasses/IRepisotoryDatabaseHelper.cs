/*
 * View contract for database settings: one dbClass property plus Save and Test events, both with
 * plain EventArgs, so handlers read dbClass.
 */
using Common.DatabaseClasses;
using System;

namespace IRepository.DatabaseHelperRepisotoryClasses
{
    public interface IRepisotoryDatabaseHelper
    {
        #region Properties
        DatabaseClass dbClass { get; set; }

        #endregion Properties

        #region Events

        event EventHandler<EventArgs> Save;
        event EventHandler<EventArgs> Test;

        #endregion Events
    }
}
