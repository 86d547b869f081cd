/*
 * Declares the asynchronous contract for orders and everything tied to them: order headers, detail
 * lines, split payments, refunds, card and voucher details, tokens, stock, statuses and web-order
 * records. Results come back in several shapes: IEnumerable, List, BindingList, DataTable and
 * single objects. Writes return a Task of int. Insert, Update and Refund take an order, its lines,
 * payments and customer in one call. The contract depends on System.Windows.Forms and on
 * POSReports types, so any implementation must reference both.
 */
using Common;
using Common.CustomerClasses;
using Common.Order_Classes;
using Common.OrderClasses;
using Common.Refund_Classes;
using Common.VoucherClasses;
using Common.Web_Classes.Order_Classes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using POSReports.Order_Receipt_Classes;

namespace IRepository.OrderRepisotoryClasses
{
    public interface IRepisotoryOrder
    {
        Task<IEnumerable<Order>> GetAllOrders();
        /// <summary>
        /// There are three overloads: no filter, a DateTime from/to pair, or an int customerID.
        /// </summary>
        Task<IEnumerable<Order>> GetAllOrders(DateTime from, DateTime to);
        Task<IEnumerable<Order>> GetAllOrders(int customerID);
        Task<List<Order>> GetAllExistStOrders(int customerID);
        Task<List<Order>> GetAllExistDelOrders(int customerID);
        /// <summary>
        /// This method returns a BindingList rather than a List, so the result can be bound
        /// straight to a WinForms control.
        /// </summary>
        Task<BindingList<OrderDetail>> GetAllExistStOrderDetails(int customerID);
        /// <summary>
        /// Unlike the other date-range methods, this one takes its from and to dates as strings,
        /// not DateTime.
        /// </summary>
        Task<List<OrderDetail>> GetAllRequirementDetails(string fromdate, string todate);
        /// <summary>
        /// This is the DataTable variant of the date-range query. It also takes an int typeID.
        /// </summary>
        Task<DataTable> GetAllOrdersDt(DateTime from, DateTime to, int typeID);
        Task<IEnumerable<Order>> GetAllOrdersMemo(DateTime from, DateTime to);
        Task<IEnumerable<Order>> GetAllOrdersCollDate(DateTime from, DateTime to);
        Task<DataTable> GetAllOrdersCollDateDt(DateTime from, DateTime to);
        Task<DataTable> GetAllOrdersbyBarcode(string _BarCode);
        Task<Order> GetAllOrdersByOrderID(int _OrderID);
        Task<Order> GetAllOrdersByOrderIDNew(int _OrderID);
        /// <summary>
        /// These "Rep" methods return report classes such as OrderClass, SplitPaymentRep and
        /// CardDetailClassRep rather than the entity types.
        /// </summary>
        Task<List<OrderClass>> GetAllOrdersByOrderIDNewRep(int _OrderID);
        Task<List<EvoPrintClass>> GetAllEvoLogs(int _OrderID, int para, bool isRefund);
        /// <summary>
        /// This method takes a job ID (_JobID) instead of an order ID.
        /// </summary>
        Task<List<OrderClass>> GetAllOrdersByOrderIDNewRepJ(int _JobID);
        Task<List<OrderClass>> GetLastOrderRep();
        Task<List<OrderDetail>> GetAllOrdersDetail(int _OrderID);
        /// <summary>
        /// This overload looks up by a string barcode and returns one OrderDetail, while the
        /// overload above takes an order ID and returns a list.
        /// </summary>
        Task<OrderDetail> GetAllOrdersDetail(string _Barcode);
        Task<List<OrderDetail>> GetAllOrdersDetailRef(int _OrderID);
        Task<List<OrderDetailRep>> GetAllOrdersDetailRefRep(int _OrderID);
        Task<List<OrderDetail>> GetAllOrdersDetailNoRef(int _OrderID);
        Task<List<PaymentMethod>> GetAllPaymentMethods();
        Task<List<SplitPayment>> GetAllPayments(int _OrderID);
        Task<List<SplitPayment>> GetAllPaymentsNew(int _OrderID);
        Task<List<SplitPaymentRep>> GetAllPaymentsRep(int _OrderID);
        Task<List<SplitPaymentRep>> GetAllPaymentsRefRep(int _OrderID);
        Task<SplitPayment> GetAllPaymentsNotPaid(int _OrderID);
        Task<SplitPayment> GetAllPaymentss(int _OrderID);
        Task<List<OrderDetailToken>> GetAllToken(int _OrderID, int _OrdDetID);
        /// <summary>
        /// This overload narrows by a payment ID as well. GetAllPayments1 below takes the same two
        /// ints but returns a single SplitPayment.
        /// </summary>
        Task<List<SplitPayment>> GetAllPayments(int _OrderID, int _PaymentID);
        Task<List<VoucherDetails>> GetAllVeriFoneDetail(int _OrderID);
        Task<List<VoucherDetails>> GetAllVeriFoneDetailRef(int _OrderID);
        Task<SplitPayment> GetAllPayments1(int _OrderID, int _PaymentID);
        Task<List<RefundPayments>> GetAllRefundPayments(int _OrderID);
        Task<CardDetailClass> GetAllCardDetail(int _OrderID);
        Task<List<CardDetailClassRep>> GetAllCardDetailRep(int _OrderID, bool Ref);
        /// <summary>
        /// The full Insert takes the order, lines, split payments, customer, points to subtract and
        /// add, a voucher, card details and a WholeSaleStock flag. The overload below takes only
        /// the order, lines and customer.
        /// </summary>
        Task<int> Insert(Order _Order, BindingList<OrderDetail> _OrdDet, List<SplitPayment> _Split, Customer _Customer, double _lesspoints, double _addpoints, Voucher _Voucher, CardDetailClass _CardDetails, bool WholeSaleStock);
        Task<int> InsertStand(Order _Order, BindingList<OrderDetail> _OrdDet, Customer _Customer);
        Task<int> Insert(Order _Order, BindingList<OrderDetail> _OrdDet, Customer _Customer);
        /// <summary>
        /// Update takes a List of lines, while Insert takes a BindingList, and it identifies the
        /// voucher by a barcode string.
        /// </summary>
        Task<int> Update(Order _Order, List<OrderDetail> _OrdDet, List<SplitPayment> _Split, Customer _Customer, CustomerPaid _CustomerPaid, double _lesspoints, double _addpoints, string _VoucherBarcode);
        /// <summary>
        /// Refund takes both the split payment list and a separate SplitPayment for the refund
        /// itself.
        /// </summary>
        Task<int> Refund(Order _Refund, BindingList<OrderDetail> _RefundDet, List<SplitPayment> _Split, Customer _Customer, SplitPayment _RefundSplitPayment, CardDetailClass _CardDetails);
        Task<int> CustomerCredit(CustomerPaid _CustomerPaid, SplitPayment _SplitPay, double lesspoints, Customer _Customer);
        Task<int> updateFitter(Order _Order);
        Task<int> CustomerCreditNoCus(int _OrderID, int _PaymentID, int _StatusID, SplitPayment _SplitPay);
        Task<int> OrdersToNotPaid(Order _Order, int _PaymentID, int _StatusID, List<SplitPayment> _SplitPay);
        Task<int> Delete(int _OrderID, Customer _Customer);
        Task<int> DeleteQ(int _OrderID, Customer _Customer);
        Task<int> CancelledOrder(Order _Order, CancelOrderReason _cancelReason);
        Task<int> UpdateCollectedStatus(Order _Order, bool Col);
        Task<int> UpdateCollectedStatusDet(int _OrderDetailID, bool Col);
        /// <summary>
        /// This method takes a WinForms Form as _Parent alongside the order, customer, splits and
        /// conPoints.
        /// </summary>
        Task<int> UpdateCustomerLink(Order _Order, Customer _Customer, List<Common.OrderClasses.SplitPayment> _split, double conPoints, Form _Parent);
        Task<int> UpdateStatusWeb(int orderID);
        /// <summary>
        /// The web group reads OrderWeb, OrderDetailWeb and SplitPaymentWeb records by order ID,
        /// with separate "Ref" variants. UpdateWeb and UpdateStatusWeb take only an order ID.
        /// </summary>
        Task<List<OrderWeb>> GetAllWeb();
        Task<List<OrderWeb>> GetAllWeb(int orderID);
        Task<List<OrderWeb>> GetAllWebRef(int orderID);
        Task<List<OrderDetailWeb>> GetAllOrdDetWeb(int orderID);
        Task<List<OrderDetailWeb>> GetAllOrdDetWebRef(int orderID);
        Task<List<SplitPaymentWeb>> GetAllPayWeb(int orderID);
        Task<List<SplitPaymentWeb>> GetAllPayWebRef(int orderID);
        Task<int> UpdateWeb(int orderID);
        Task<int> DeleteStandOrd(Order ordSt);
        Task<List<OrderWeb>> GetAllWebStatusUpd();
        Task<List<OrderStatus>> GetAllOrderStatus();
        Task<List<OrderStatus>> GetAllOrderStatusJob();
        Task<List<OrderStock>> GetAllOrderStock(int orderDetID);
    }
}
