/*
 * Declares the asynchronous contract for purchasing: reads of purchases, detail lines, payments
 * and receive history, and writes that insert, update or delete purchases, delete single detail
 * lines, pay a supplier, and run two UpdateRec overloads. The date-filtered GetAll takes fromDate
 * and toDate as strings, unlike the DateTime report getters, so callers format the dates
 * themselves.
 */
using Common;
using Common.Purchasing_Classes;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IRepository
{
    public interface IRepisotoryPurchase
    {
        #region Purchase Methods   
        Task<List<PurchaseClass>> GetAll(string fromDate, string toDate);

        Task<PurchaseClass> GetAll(int PID);

        Task<PurchaseClass> GetAllByStatus(int PID);

        Task<List<PurchaseDetail>> GetAllDetail(int PID);

        Task<List<PurchaseDetail>> GetAllDetailBySupplier(int SID);

        Task<List<PurchaseDetail>> GetAllDetail();

        Task<PurchaseDetail> GetAllStatus(int PrdID);

        Task<PurchasePaymentClass> GetAllPayments(int PID);
        Task<List<PurchaseReceiveClass>> GetAllHistory(int iD);

        #endregion
        #region Purchase Queries
        Task<int> Insert(PurchaseClass obj);

        Task<int> Update(PurchaseClass obj);

        Task<int> Delete(int PID);

        Task<int> DeleteDetail(int PDID);

        /// <summary>
        /// PaySupplier takes a supplier payment, a purchase payment and a supplier, and returns one
        /// int.
        /// </summary>
        Task<int> PaySupplier(Common.Supplier_Classes.SupplierPaid _SupplierPaid, Common.Purchasing_Classes.PurchasePaymentClass _SplitPay, Common.SupplierClasses.SupplierClass _Supplier);

        /// <summary>
        /// Explicit public modifiers on interface members need C# 8 or later; the two overloads
        /// take a PurchaseClass or a PurchaseReceiveClass.
        /// </summary>
        public Task<int> UpdateRec(PurchaseClass obj);
        public Task<int> UpdateRec(PurchaseReceiveClass obj);

      


        #endregion
    }

}
