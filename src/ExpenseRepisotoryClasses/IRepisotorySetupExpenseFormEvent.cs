/*
 * Pairs a SetupExpense property with a SaveExpense event that listeners subscribe to.
 */
using Common.ExpensesClasses;

namespace IRepository.ExpenseRepisotoryClasses
{
    public interface IRepisotorySetupExpenseFormEvent
    {
        SetupExpense _SetupExpense { get; set; }
        event EventHandler<EventArgs> SaveExpense;
    }
}
