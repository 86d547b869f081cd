/*
 * Declares asynchronous storage for SetupExpense records and their ExpenseDetails. Insert, Update
 * and Delete are overloaded on the two types, so the argument's type selects the overload. Each
 * Web, WebUpd, WebDel and ExpDWeb family has a list getter returning whole records and an updater
 * taking only an int id.
 */
using Common.ExpensesClasses;

namespace IRepository.ExpenseRepisotoryClasses
{
    public interface IRepisotoryExpenses
    {
        Task<List<SetupExpense>> GetAll();
        /// <summary>
        /// Takes an expense id and returns a single ExpenseDetails, not a list.
        /// </summary>
        Task<ExpenseDetails> GetAllD(int _ExpID);
        Task<int> Insert(SetupExpense _SetupExpense);
        Task<int> Update(SetupExpense _SetupExpense);
        Task<int> Delete(SetupExpense _SetupExpense);
        Task<int> UpdateWeb(int expID);
        Task<int> UpdateWebUpd(int expID);
        Task<int> UpdateWebDel(int expID);
        Task<int> UpdateExpDWeb(int expID);
        Task<int> UpdateExpDWebUpd(int expID);
        Task<int> Insert(ExpenseDetails _ExpenseDetail);
        Task<int> Update(ExpenseDetails _ExpenseDetail);
        Task<int> Delete(ExpenseDetails _ExpenseDetail);
        Task<List<SetupExpense>> GetAllWeb();
        Task<List<SetupExpense>> GetAllWebUpd();
        Task<List<SetupExpense>> GetAllWebDel();
        Task<List<ExpenseDetails>> GetAllExpDWeb();
        Task<List<ExpenseDetails>> GetAllExpDWebUpd();
    }
}
