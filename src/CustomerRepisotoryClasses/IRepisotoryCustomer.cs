/*
 * Declares the asynchronous contract for customer data: reads of customers, member types and
 * details, membership history, schedules, paid and unpaid orders, points and statements, plus
 * writes for customers, membership use and payments. Results come back in mixed shapes
 * (IEnumerable, List, a single object or a DataTable), so callers must match the type each
 * overload returns. Customer Insert and Update also take a Windows Forms CheckedListBox and a list
 * of MemberDetailClass, so every implementation and caller depends on System.Windows.Forms.
 */
using Common;
using Common.Container_Classes;
using Common.Customer_Classes;
using EPOSReports;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Common.CustomerClasses;

namespace IRepository.CustomerRepisotoryClasses
{
    public interface IRepisotoryCustomer
    {
        #region Custom Methods

        Task<IEnumerable<Customer>> GetAllCustomers();
        Task<IEnumerable<MemberTypeClass>> GetAllMemberTypes();
        Task<List<MemberDetailClass>> GetAllMemberDetails(int customerID);
        Task<IEnumerable<MemberShipUsedClass>> GetAllMemberHistory(int customerID);

        Task<IEnumerable<Customer>> GetAllCustomersEmail();

        /// <summary>
        /// This is the one member here that returns a DataTable instead of typed objects.
        /// </summary>
        Task<DataTable> GetAllCustomersDt();

        Task<List<Customer>> GetAllCustomerbyID(int _id);
        Task<List<ScheduleClass>> GetAllSchedule();
        Task<List<ScheduleClass>> GetAllSchedule(int CusID);
        Task<List<ScheduleClass>> GetAllScheduleNew(int CusID);
        Task<List<Customer>> GetAllCustomerbyMark();
        Task<List<CustomerRep>> GetAllCustomerbyIDRep(int _id);
        Task<Customer> GetAllCustomerbyIDD(int _id);

        Task<Customer> GetAllRandomBarcode();
        Task<Customer> GetAllCustomerbyBarcode(string _Barcode);

        Task<List<NotPaidOrders>> GetAllNotPaidOrders(int _CustomerID);
        /// <summary>
        /// This overload adds an order ID to the customer ID; both overloads return a list of
        /// NotPaidOrders.
        /// </summary>
        Task<List<NotPaidOrders>> GetAllNotPaidOrders(int _CustomerID, int _OrderID);

        Task<IEnumerable<CustomerPaidOrders>> GetAllPaidOrders(int _CustomerID);
        Task<IEnumerable<CustomerPaidOrders>> GetAllPaidOrdersGroup(int _CustomerID);
        Task<List<CustomerPaidOrdersRep>> GetAllPaidOrdersPr(int _CustomerID);

        Task<List<PointHistory>> GetAllPointHistory(int _CustomerID);
        /// <summary>
        /// Statement history and payment history each take a customer ID plus a from and to
        /// DateTime pair.
        /// </summary>
        Task<List<AccountStatement>> CustomerAccountStatementHistory(int customerID, DateTime from, DateTime to);

        Task<List<CustomerPayment2>> CustomerPaymentHistory(int customerID, DateTime from, DateTime to);

        #endregion Custom Methods

        #region CRUD Methods      
        Task<int> Insert(Customer _Cus, System.Windows.Forms.CheckedListBox checkedListBox1, List<MemberDetailClass> lst);
        Task<int> Update(Customer _Cus, System.Windows.Forms.CheckedListBox checkedListBox1, List<MemberDetailClass> lst);
        Task<int> Delete(int _id);

        /// <summary>
        /// Unlike the other Insert overloads, this one completes with a list of MemberShipUsedClass
        /// instead of an int.
        /// </summary>
        Task<List<MemberShipUsedClass>> Insert(MemberDetailClass _Mem);
        Task<int> Update(MemberShipUsedClass _Mem);
        Task<int> Delete(MemberShipUsedClass _Mem);

        Task<int> CustomerPayment(CustomerPaid _Cus);
        Task<int> CustomerPayment(int _OrderID, int _PaymentID);

        /// <summary>
        /// Bulk overload: it takes a list of ImportCustomer plus a user ID and returns one int for
        /// the whole list.
        /// </summary>
        Task<int> Insert(List<ImportCustomer> _Cus, int userID);

        #endregion CRUD Methods
    }
}
