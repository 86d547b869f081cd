/*
 * View contract for a department list: the _Department property plus delete, add and edit events,
 * each with plain EventArgs, so handlers work from the property.
 */
using Common.DepartmentClasses;
using System;

namespace IRepository.DepartmentRepisotoryClasses
{
    public interface IRepisotoryDepartmentList
    {
        #region Properties

        DepartmentClass _Department { get; set; }
        #endregion Properties

        #region Events

        event EventHandler<EventArgs> DeleteDepartmentEvent;
        event EventHandler<EventArgs> AddDepartmentEvent;
        event EventHandler<EventArgs> EditDepartmentEvent;

        #endregion Events
    }
}
