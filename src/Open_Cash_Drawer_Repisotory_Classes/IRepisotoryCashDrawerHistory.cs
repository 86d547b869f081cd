/*
 * Declares the asynchronous contract for cash drawer history entries: listing, inserting, updating
 * and deleting CashDrawerHistoryClass items. Each write returns a Task of int.
 */
using Common.Cash_Drawer_Classes;
using System.Collections.Generic;
using System.Threading.Tasks;


namespace IRepository.Open_Cash_Drawer_Repisotory_Classes
{
    public interface IRepisotoryCashDrawerHistory
    {
        Task<List<Common.Cash_Drawer_Classes.CashDrawerHistoryClass>> GetAll();
        /// <summary>
        /// This overload takes an int typeID; the one above takes no arguments.
        /// </summary>
        Task<List<Common.Cash_Drawer_Classes.CashDrawerHistoryClass>> GetAll(int typeID);
        Task<int> Insert(Common.Cash_Drawer_Classes.CashDrawerHistoryClass cashDrawerHistory);
        Task<int> Update(Common.Cash_Drawer_Classes.CashDrawerHistoryClass cashDrawerHistory);
        Task<int> Delete(Common.Cash_Drawer_Classes.CashDrawerHistoryClass cashDrawerHistory);
    }
}
