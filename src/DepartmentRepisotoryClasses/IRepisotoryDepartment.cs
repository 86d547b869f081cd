/*
 * Declares the asynchronous contract for departments: a full read as IEnumerable, a lookup that
 * takes a DepartmentClass and returns a List, and insert, update and delete, which each take a
 * whole DepartmentClass and return an int.
 */
using Common;
using Common.DepartmentClasses;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IRepository.DepartmentRepisotoryClasses
{
    public interface IRepisotoryDepartment
    {
        #region Custom Methods

        Task<IEnumerable<DepartmentClass>> GetAllDepartment();
        Task<List<DepartmentClass>> GetAllDepartmentByID(DepartmentClass _Dep);
        #endregion Custom Methods
        #region Crud Methods    

        Task<int> Insert(DepartmentClass _Dep);
        Task<int> Update(DepartmentClass _Dep);
        Task<int> Delete(DepartmentClass _Dep);
        #endregion Crud Methods

    }
}
