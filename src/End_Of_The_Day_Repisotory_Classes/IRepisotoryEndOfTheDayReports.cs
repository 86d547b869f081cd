/*
 * Declares the asynchronous contract for end-of-day report data, where each member returns either
 * one payment summary object or a list of typed report rows. The members fall into four blocks
 * that largely repeat the same report names: date-ranged, argument-free, and a Site-suffixed copy
 * of each. Dated and argument-free members share names, so the number of arguments passed decides
 * which overload runs. ResetSale is the only member that returns a plain int instead of report
 * data.
 */
using Common.Customer_Classes;
using Common.Web_Classes.Custom_Web_Portal_Classes;
using EPOSReports;
using EPOSReports.End_Of_The_Day_Classes;
using POSReports.EndOfTheDayClasses;
using POSReports.End_Of_The_Day_Classes;

namespace IRepository.End_Of_The_Day_Repisotory_Classes
{
    /// <summary>
    /// The Site blocks use separate method names rather than overloads, so a caller reaches the
    /// site variant by name, not by the arguments it passes.
    /// </summary>
    public interface IRepisotoryEndOfTheDayReports
    {
        /// <summary>
        /// Cash, card, points, voucher and not-paid totals each come back as one summary object for
        /// the whole range, while GetPayType below returns a list of the same PaymentType.
        /// </summary>
        Task<PaymentType> GetCash(DateTime fromDate, DateTime ToDate);
        Task<PaymentCard> GetCard(DateTime fromDate, DateTime ToDate);
        Task<PaymentPoints> GetPoints(DateTime fromDate, DateTime ToDate);
        Task<PaymentVoucher> GetVocuher(DateTime fromDate, DateTime ToDate);
        Task<PaymentNotPaid> GetNotPaid(DateTime fromDate, DateTime ToDate);
        Task<List<NotPaidCustomer>> GetCustomerNotPaid(DateTime fromDate, DateTime ToDate);
        Task<List<ExpensesClass>> GetExpenses(DateTime fromDate, DateTime ToDate);
        Task<List<VatCollected>> GetVat(DateTime fromDate, DateTime ToDate);
        Task<List<CustomerPayment>> GetCustomerPayment(DateTime fromDate, DateTime ToDate);
        /// <summary>
        /// GetFloat takes no dates even in the dated block, so the caller's chosen range never
        /// narrows it; GetFloatSite repeats this.
        /// </summary>
        Task<List<TodFloat>> GetFloat();
        Task<List<GrossSale>> GetGrossSale(DateTime fromDate, DateTime ToDate);
        Task<List<NetSale>> GetNetSale(DateTime fromDate, DateTime ToDate);
        Task<List<ProfitClass>> GetProfit(DateTime fromDate, DateTime ToDate);
        /// <summary>
        /// The by-year and by-month reports reuse ProfitClass, so the row type alone cannot tell a
        /// consumer which grouping produced a list; neither has an argument-free overload.
        /// </summary>
        Task<List<ProfitClass>> GetProfitByYear(DateTime fromDate, DateTime ToDate);
        Task<List<ProfitClass>> GetProfitByMonth(DateTime fromDate, DateTime ToDate);
        Task<List<HourlySale>> GetHourly(DateTime fromDate, DateTime ToDate);
        Task<List<UserSale>> GetUserSale(DateTime fromDate, DateTime ToDate);
        /// <summary>
        /// GetUserRef returns the same UserSale rows as GetUserSale, so a change to UserSale
        /// affects both.
        /// </summary>
        Task<List<UserSale>> GetUserRef(DateTime fromDate, DateTime ToDate);
        /// <summary>
        /// SaleAnalysis is the row type for every Dep, Sup and Prd report, including the T, Not and
        /// Ref variants, so changing it touches all of them in every block.
        /// </summary>
        Task<List<SaleAnalysis>> GetSaleDep(DateTime fromDate, DateTime ToDate);
        Task<List<SaleAnalysis>> GetSaleSup(DateTime fromDate, DateTime ToDate);
        Task<List<SaleAnalysis>> GetSalePrd(DateTime fromDate, DateTime ToDate);
        Task<List<SaleAnalysis>> GetSaleDepT(DateTime fromDate, DateTime ToDate);
        /// <summary>
        /// Within this block, this is the only sale analysis member with the extra int topSel, and
        /// its argument-free overload keeps that parameter.
        /// </summary>
        Task<List<SaleAnalysis>> GetSalePrdT(DateTime fromDate, DateTime ToDate, int topSel);
        Task<List<SaleAnalysis>> GetSaleDepNot(DateTime fromDate, DateTime ToDate);
        Task<List<SaleAnalysis>> GetSaleSupNot(DateTime fromDate, DateTime ToDate);
        Task<List<SaleAnalysis>> GetSalePrdNot(DateTime fromDate, DateTime ToDate);
        Task<List<PaymentType>> GetPayType(DateTime fromDate, DateTime ToDate);
        Task<List<TotalRefundClass>> GetRefund(DateTime fromDate, DateTime ToDate);
        Task<List<SaleAnalysis>> GetSaleDepRef(DateTime fromDate, DateTime ToDate);
        Task<List<SaleAnalysis>> GetSaleSupRef(DateTime fromDate, DateTime ToDate);
        Task<List<SaleAnalysis>> GetSalePrdRef(DateTime fromDate, DateTime ToDate);
        Task<List<TotalDiscount>> GetDiscount(DateTime fromDate, DateTime ToDate);
        Task<List<VatDetail>> GetVatDetails(DateTime fromDate, DateTime ToDate);
        Task<List<TotalCash>> GetTotalCash(DateTime fromDate, DateTime ToDate);
        /// <summary>
        /// GetAllLowStock takes an int instead of dates and has no counterpart in the other three
        /// blocks.
        /// </summary>
        Task<List<LowStock>> GetAllLowStock(int lowstock);
        Task<List<CancelOrderHistory>> GetCancelOrderHistories(DateTime fromDate, DateTime ToDate);
        Task<List<CashDrawerHistoryRep>> GetCashDrawerHistories(DateTime fromDate, DateTime ToDate);
        Task<List<MemberShipUsedClass>> GetMemberDetails(DateTime fromDate, DateTime ToDate);
        //Start - No Date
        Task<PaymentType> GetCash();
        Task<PaymentCard> GetCard();
        Task<PaymentPoints> GetPoints();
        Task<PaymentVoucher> GetVocuher();
        Task<PaymentNotPaid> GetNotPaid();
        Task<List<NotPaidCustomer>> GetCustomerNotPaid();
        Task<List<ExpensesClass>> GetExpenses();
        /// <summary>
        /// The CW members return Expensesclass, Paymenttype and Vatdetail, whose names differ from
        /// ExpensesClass, PaymentType and VatDetail only in case; C# treats them as distinct types,
        /// so recasing a reference switches the type.
        /// </summary>
        Task<List<Expensesclass>> GetExpensesCW();
        Task<List<VatCollected>> GetVat();
        Task<List<CustomerPayment>> GetCustomerPayment();
        Task<List<GrossSale>> GetGrossSale();
        Task<List<NetSale>> GetNetSale();
        Task<List<ProfitClass>> GetProfit();
        Task<List<HourlySale>> GetHourly();
        Task<List<UserSale>> GetUserSale();
        Task<List<UserSale>> GetUserRef();
        Task<List<SaleAnalysis>> GetSaleDep();
        Task<List<SaleAnalysis>> GetSaleSup();
        Task<List<SaleAnalysis>> GetSalePrd();
        Task<List<SaleAnalysis>> GetSaleDepT();
        Task<List<SaleAnalysis>> GetSalePrdT(int topSel);
        Task<List<SaleAnalysis>> GetSaleDepNot();
        Task<List<SaleAnalysis>> GetSaleSupNot();
        Task<List<SaleAnalysis>> GetSalePrdNot();
        Task<List<PaymentType>> GetPayType();
        Task<List<Paymenttype>> GetPayTypeCW();
        Task<List<TotalRefundClass>> GetRefund();
        /// <summary>
        /// The CW refund members return RefundDetailClass rows, unlike the TotalRefundClass lists
        /// of the other refund members.
        /// </summary>
        Task<List<RefundDetailClass>> GetRefundCW();
        Task<List<SaleAnalysis>> GetSaleDepRef();
        Task<List<SaleAnalysis>> GetSaleSupRef();
        Task<List<SaleAnalysis>> GetSalePrdRef();
        Task<List<TotalDiscount>> GetDiscount();
        /// <summary>
        /// GetVatDetail here and GetVatDetails in the dated block are separate methods, not
        /// overloads; GetCashInDrawer and GetTotalCash are split the same way.
        /// </summary>
        Task<List<VatDetail>> GetVatDetail();
        Task<List<Vatdetail>> GetVatDetailCW();
        Task<List<TotalCash>> GetCashInDrawer();
        Task<List<CancelOrderHistory>> GetCancelOrderHistories();
        Task<List<CashDrawerHistoryRep>> GetCashDrawerHistories();
        /// <summary>
        /// ResetSale takes a bool and has no dated or Site counterpart.
        /// </summary>
        Task<int> ResetSale(bool _ResetOrder);
        Task<List<MemberShipUsedClass>> GetMemberDetails();
        //End - No Date
        //Start - Back Office Click Page
        Task<PaymentType> GetCashSite(DateTime fromDate, DateTime ToDate);
        /// <summary>
        /// The Site names do not come from a fixed suffix: compare GetSaleDepSiteT with
        /// GetSaleDepRefSite, so each name must be looked up rather than built.
        /// </summary>
        Task<PaymentCard> GetCardSite(DateTime fromDate, DateTime ToDate);
        Task<PaymentPoints> GetPointsSite(DateTime fromDate, DateTime ToDate);
        Task<PaymentVoucher> GetVocuherSite(DateTime fromDate, DateTime ToDate);
        Task<PaymentNotPaid> GetNotPaidSite(DateTime fromDate, DateTime ToDate);
        Task<List<NotPaidCustomer>> GetCustomerNotPaidSite(DateTime fromDate, DateTime ToDate);
        Task<List<ExpensesClass>> GetExpensesSite(DateTime fromDate, DateTime ToDate);
        Task<List<VatCollected>> GetVatSite(DateTime fromDate, DateTime ToDate);
        Task<List<CustomerPayment>> GetCustomerPaymentSite(DateTime fromDate, DateTime ToDate);
        Task<List<TodFloat>> GetFloatSite();
        Task<List<GrossSale>> GetGrossSaleSite(DateTime fromDate, DateTime ToDate);
        Task<List<NetSale>> GetNetSaleSite(DateTime fromDate, DateTime ToDate);
        Task<List<ProfitClass>> GetProfitSite(DateTime fromDate, DateTime ToDate);
        Task<List<HourlySale>> GetHourlySite(DateTime fromDate, DateTime ToDate);
        Task<List<ProfitClass>> GetProfitByYearSite(DateTime fromDate, DateTime ToDate);
        Task<List<ProfitClass>> GetProfitByMonthSite(DateTime fromDate, DateTime ToDate);
        Task<List<UserSale>> GetUserSaleSite(DateTime fromDate, DateTime ToDate);
        Task<List<UserSale>> GetUserRefSite(DateTime fromDate, DateTime ToDate);
        Task<List<SaleAnalysis>> GetSaleDepSite(DateTime fromDate, DateTime ToDate);
        Task<List<SaleAnalysis>> GetSaleSupSite(DateTime fromDate, DateTime ToDate);
        Task<List<SaleAnalysis>> GetSalePrdSite(DateTime fromDate, DateTime ToDate);
        Task<List<SaleAnalysis>> GetSaleDepSiteT(DateTime fromDate, DateTime ToDate);
        Task<List<SaleAnalysis>> GetSalePrdSiteT(DateTime fromDate, DateTime ToDate, int topSel);
        Task<List<SaleAnalysis>> GetSaleDepSiteNot(DateTime fromDate, DateTime ToDate);
        Task<List<SaleAnalysis>> GetSaleSupSiteNot(DateTime fromDate, DateTime ToDate);
        Task<List<SaleAnalysis>> GetSalePrdSiteNot(DateTime fromDate, DateTime ToDate);
        Task<List<PaymentType>> GetPayTypeSite(DateTime fromDate, DateTime ToDate);
        Task<List<TotalRefundClass>> GetRefundSite(DateTime fromDate, DateTime ToDate);
        Task<List<SaleAnalysis>> GetSaleDepRefSite(DateTime fromDate, DateTime ToDate);
        Task<List<SaleAnalysis>> GetSaleSupRefSite(DateTime fromDate, DateTime ToDate);
        Task<List<SaleAnalysis>> GetSalePrdRefSite(DateTime fromDate, DateTime ToDate);
        Task<List<TotalDiscount>> GetDiscountSite(DateTime fromDate, DateTime ToDate);
        Task<List<VatDetail>> GetVatDetailSite(DateTime fromDate, DateTime ToDate);
        Task<List<TotalCash>> GetTotalCashSite(DateTime fromDate, DateTime ToDate);
        Task<List<CancelOrderHistory>> GetCancelOrderHistoriesSite(DateTime fromDate, DateTime ToDate);
        Task<List<CashDrawerHistoryRep>> GetCashDrawerHistoriesSite(DateTime fromDate, DateTime ToDate);
        Task<List<MemberShipUsedClass>> GetMemberDetailsSite(DateTime fromDate, DateTime ToDate);
        //End - Back Office Click Page
        //Start - No Date - Back Office Click Page
        Task<PaymentType> GetCashSite();
        /// <summary>
        /// The argument-free Site members mirror the argument-free block, including its CW
        /// variants, but have no ResetSale.
        /// </summary>
        Task<PaymentCard> GetCardSite();
        Task<PaymentPoints> GetPointsSite();
        Task<PaymentVoucher> GetVocuherSite();
        Task<PaymentNotPaid> GetNotPaidSite();
        Task<List<NotPaidCustomer>> GetCustomerNotPaidSite();
        Task<List<ExpensesClass>> GetExpensesSite();
        Task<List<Expensesclass>> GetExpensesSiteCW();
        Task<List<VatCollected>> GetVatSite();
        Task<List<CustomerPayment>> GetCustomerPaymentSite();
        Task<List<GrossSale>> GetGrossSaleSite();
        Task<List<NetSale>> GetNetSaleSite();
        Task<List<ProfitClass>> GetProfitSite();
        Task<List<HourlySale>> GetHourlySite();
        Task<List<UserSale>> GetUserSaleSite();
        Task<List<UserSale>> GetUserRefSite();
        Task<List<SaleAnalysis>> GetSaleDepSite();
        Task<List<SaleAnalysis>> GetSaleSupSite();
        Task<List<SaleAnalysis>> GetSalePrdSite();
        Task<List<SaleAnalysis>> GetSaleDepSiteT();
        Task<List<SaleAnalysis>> GetSalePrdSiteT(int topSel);
        Task<List<SaleAnalysis>> GetSaleDepSiteNot();
        Task<List<SaleAnalysis>> GetSaleSupSiteNot();
        Task<List<SaleAnalysis>> GetSalePrdSiteNot();
        Task<List<PaymentType>> GetPayTypeSite();
        Task<List<Paymenttype>> GetPayTypeSiteCW();
        Task<List<TotalRefundClass>> GetRefundSite();
        Task<List<RefundDetailClass>> GetRefundSiteCW();
        Task<List<SaleAnalysis>> GetSaleDepRefSite();
        Task<List<SaleAnalysis>> GetSaleSupRefSite();
        Task<List<SaleAnalysis>> GetSalePrdRefSite();
        Task<List<TotalDiscount>> GetDiscountSite();
        Task<List<VatDetail>> GetVatDetailSite();
        Task<List<Vatdetail>> GetVatDetailSiteCW();
        Task<List<TotalCash>> GetCashInDrawerSite();
        Task<List<CancelOrderHistory>> GetCancelOrderHistoriesSite();
        Task<List<CashDrawerHistoryRep>> GetCashDrawerHistoriesSite();
        Task<List<MemberShipUsedClass>> GetMemberDetailsSite();
        //End - No Date - Back Office Click Page
    }
}
