/*
 * Declares the asynchronous contract for Container records: a read that returns them as a list,
 * and an update that takes a whole Container and completes with an int.
 */
using Common;
using Common.Container_Classes;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IRepository.Container_Repisotory_Classes
{
    public interface IRepisotoryContainer
    {
        #region Custom Methods

        Task<List<Container>> GetAll();
        #endregion Custom Methods
        #region CRUD Methods    

        Task<int> Update(Container container);

        #endregion CRUD Methods
    }

}
