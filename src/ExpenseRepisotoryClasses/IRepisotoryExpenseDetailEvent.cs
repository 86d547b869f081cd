/*
 * Pairs an ExpenseDetails property with a SaveExpenseDetail event that listeners subscribe to.
 */
using Common.ExpensesClasses;

namespace IRepository.ExpenseRepisotoryClasses
{
    public interface IRepisotoryExpenseDetailEvent
    {
        ExpenseDetails _ExpenseDetail { get; set; }
        event EventHandler<EventArgs> SaveExpenseDetail;
    }
}
