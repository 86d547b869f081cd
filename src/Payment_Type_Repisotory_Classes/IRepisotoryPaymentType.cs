/*
 * Declares the asynchronous contract for payment types: several list queries, plus insert, update
 * and delete by ID.
 */
using Common.OrderClasses;
using Common.Payment_Type_Classes;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IRepository.Payment_Type_Repisotory_Classes
{
    public interface IRepisotoryPaymentType
    {
        Task<List<PaymentType>> GetAll();
        Task<List<PaymentType>> GetAllS();
        /// <summary>
        /// This method returns PaymentMethod items rather than PaymentType, using the
        /// Common.OrderClasses type.
        /// </summary>
        Task<List<PaymentMethod>> GetAllOld();
        /// <summary>
        /// This overload takes a payment ID but still returns a List, not a single PaymentType.
        /// </summary>
        Task<List<PaymentType>> GetAll(int _PayID);
        Task<List<PaymentType>> GetAllRef();
        Task<List<PaymentType>> GetAllOnCustomer();
        Task<List<PaymentType>> GetAllShowchange();
        Task<int> Insert(PaymentType _PayType);
        Task<int> Update(PaymentType _PayType);
        Task<int> Delete(int _PayID);
    }
}
