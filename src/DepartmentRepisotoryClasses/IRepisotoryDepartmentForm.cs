/*
 * View contract for a department form: one _Department property and SaveDepartmentEvent with plain
 * EventArgs, so handlers read the property.
 */
using Common.DepartmentClasses;
using System;

namespace IRepository.DepartmentRepisotoryClasses
{
    public interface IRepisotoryDepartmentForm
    {
        #region Properties
        DepartmentClass _Department { get; set; }
        #endregion Properties


        #region Events
        event EventHandler<EventArgs> SaveDepartmentEvent;
        #endregion Events
    }

}
