/*
 * Declares the asynchronous contract for AgeVerClass records: two read overloads that return
 * lists, and insert, update and delete, which each take a whole AgeVerClass and complete with an
 * int.
 */
using Common.DTO;
using EPOSReports;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IRepository.Age_Ver_Repisotory_Classes
{
    public interface IRepisotoryAgeVer
    {
        #region Custom Methods

        Task<List<AgeVerClass>> GetAll();
        Task<List<AgeVerClass>> GetAll(int _ID);
        #endregion Custom Methods


        #region CRUD Methods

        Task<int> Insert(AgeVerClass ageVer);
        Task<int> Update(AgeVerClass ageVer);
        Task<int> Delete(AgeVerClass ageVer);

        #endregion CRUD Methods
    }
    
}
