/*
 * Declares three parameterless asynchronous maintenance operations, each completing with an int
 * result.
 */
using System.Threading.Tasks;

namespace IRepository.ClearDataClasses
{
    public interface IRepisotoryClearData
    {
        #region Custom Methods
        Task<int> ClearDataa();
        Task<int> EmptyScript();
        Task<int> RemoveDuplicate();
        #endregion Custom Methods
    }
}
