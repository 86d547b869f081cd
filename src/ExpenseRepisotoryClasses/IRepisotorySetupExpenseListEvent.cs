/*
 * Pairs a SetupExpense property with AddExpense, EditExpense and DeleteExpense events, each
 * carrying plain EventArgs.
 */
using Common.ExpensesClasses;

namespace IRepository.ExpenseRepisotoryClasses
{
    public interface IRepisotorySetupExpenseListEvent
    {
        SetupExpense _SetupExpense { get; set; }
        event EventHandler<EventArgs> AddExpense;
        event EventHandler<EventArgs> EditExpense;
        event EventHandler<EventArgs> DeleteExpense;
    }
}
