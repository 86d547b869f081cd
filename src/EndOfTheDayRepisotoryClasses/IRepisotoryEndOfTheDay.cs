/*
 * Declares the asynchronous contract behind the end-of-day Z report, in four sets of largely
 * matching getters for cash, card, points, voucher, unpaid, expenses, VAT, customer payments,
 * gross and net sale, profit, hourly, per-user and sales analyses, and payment types. One set
 * takes a fromDate and ToDate pair and one takes no arguments; the Site sets repeat both shapes
 * under names ending in Site. Beside them sit the write side (ResetSale and ResetSaleSite, plus
 * the web JSON members) and a read of Z report history.
 */
using Common.End_Of_The_Day_Classes;
using Common.EndOfTheDayClasses;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IRepository.EndOfTheDayRepisotoryClasses
{
    public interface IRepisotoryEndOfTheDay
    {
        #region ZReport

        /// <summary>
        /// Each getter in this region takes a fromDate and ToDate pair, except GetFloat, which
        /// takes none.
        /// </summary>
        Task<PaymentType> GetCash(DateTime fromDate, DateTime ToDate);

        Task<PaymentCard> GetCard(DateTime fromDate, DateTime ToDate);

        Task<PaymentPoints> GetPoints(DateTime fromDate, DateTime ToDate);

        Task<PaymentVoucher> GetVocuher(DateTime fromDate, DateTime ToDate);

        Task<PaymentNotPaid> GetNotPaid(DateTime fromDate, DateTime ToDate);

        Task<NotPaidCustomer> GetCustomerNotPaid(DateTime fromDate, DateTime ToDate);

        Task<ExpensesClass> GetExpenses(DateTime fromDate, DateTime ToDate);

        Task<VatCollected> GetVat(DateTime fromDate, DateTime ToDate);

        Task<List<CustomerPayment>> GetCustomerPayment(DateTime fromDate, DateTime ToDate);

        /// <summary>
        /// The parameterless region below has no float getter, so GetFloat is the one float member
        /// without Site in its name.
        /// </summary>
        Task<TodFloat> GetFloat();

        Task<GrossSale> GetGrossSale(DateTime fromDate, DateTime ToDate);

        Task<NetSale> GetNetSale(DateTime fromDate, DateTime ToDate);

        Task<ProfitClass> GetProfit(DateTime fromDate, DateTime ToDate);

        Task<List<HourlySale>> GetHourly(DateTime fromDate, DateTime ToDate);

        Task<List<UserSale>> GetUserSale(DateTime fromDate, DateTime ToDate);

        /// <summary>
        /// The three names ending in Not return the same SaleAnalysis list type as GetSaleDep,
        /// GetSaleSup and GetSalePrd, so a caller tells the two groups apart by which method it
        /// called, not by the result type.
        /// </summary>
        Task<List<SaleAnalysis>> GetSaleDep(DateTime fromDate, DateTime ToDate);

        Task<List<SaleAnalysis>> GetSaleSup(DateTime fromDate, DateTime ToDate);

        Task<List<SaleAnalysis>> GetSalePrd(DateTime fromDate, DateTime ToDate);

        Task<List<SaleAnalysis>> GetSaleDepNot(DateTime fromDate, DateTime ToDate);

        Task<List<SaleAnalysis>> GetSaleSupNot(DateTime fromDate, DateTime ToDate);

        Task<List<SaleAnalysis>> GetSalePrdNot(DateTime fromDate, DateTime ToDate);

        Task<List<PaymentType>> GetPayType(DateTime fromDate, DateTime ToDate);
        #endregion ZReport

        #region ZReport Today

        /// <summary>
        /// These are parameterless counterparts of the getters above, with matching return types;
        /// no dates are passed, so any period they cover is chosen by the implementation.
        /// </summary>
        Task<PaymentType> GetCash();

        Task<PaymentCard> GetCard();

        Task<PaymentPoints> GetPoints();

        Task<PaymentVoucher> GetVocuher();

        Task<PaymentNotPaid> GetNotPaid();

        Task<NotPaidCustomer> GetCustomerNotPaid();

        Task<ExpensesClass> GetExpenses();

        Task<VatCollected> GetVat();

        Task<List<CustomerPayment>> GetCustomerPayment();

    

        Task<GrossSale> GetGrossSale();

        Task<NetSale> GetNetSale();

        Task<ProfitClass> GetProfit();

        Task<List<HourlySale>> GetHourly();

        Task<List<UserSale>> GetUserSale();

        Task<List<SaleAnalysis>> GetSaleDep();

        Task<List<SaleAnalysis>> GetSaleSup();

        Task<List<SaleAnalysis>> GetSalePrd();

        Task<List<SaleAnalysis>> GetSaleDepNot();

        Task<List<SaleAnalysis>> GetSaleSupNot();

        Task<List<SaleAnalysis>> GetSalePrdNot();

        Task<List<PaymentType>> GetPayType();

        #endregion ZReport

        #region Update The Report
        /// <summary>
        /// ResetSale takes a bool, a user name and a byte array and completes with an int;
        /// ResetSaleSite below has the same signature.
        /// </summary>
        Task<int> ResetSale(bool _ResetOrder, string _UserName, byte[] ZrepFile);

        /// <summary>
        /// InsertWebJson takes a whole WebJsonClass, UpdateWebJson takes only an int ID, and
        /// GetWebJson returns the stored entries as a list.
        /// </summary>
        Task<int> InsertWebJson(WebJsonClass obj);

        Task<int> UpdateWebJson(int _ID);

        Task<List<WebJsonClass>> GetWebJson();

        #endregion Update The Report


        #region ZReport Site Live

        /// <summary>
        /// In the date-range Site set, each name ends in Site and the Not variants end in SiteNot;
        /// GetFloatSite again takes no dates.
        /// </summary>
        Task<PaymentType> GetCashSite(DateTime fromDate, DateTime ToDate);

        Task<PaymentCard> GetCardSite(DateTime fromDate, DateTime ToDate);

        Task<PaymentPoints> GetPointsSite(DateTime fromDate, DateTime ToDate);

        Task<PaymentVoucher> GetVocuherSite(DateTime fromDate, DateTime ToDate);

        Task<PaymentNotPaid> GetNotPaidSite(DateTime fromDate, DateTime ToDate);

        Task<NotPaidCustomer> GetCustomerNotPaidSite(DateTime fromDate, DateTime ToDate);

        Task<ExpensesClass> GetExpensesSite(DateTime fromDate, DateTime ToDate);

        Task<VatCollected> GetVatSite(DateTime fromDate, DateTime ToDate);

        Task<List<CustomerPayment>> GetCustomerPaymentSite(DateTime fromDate, DateTime ToDate);

        Task<TodFloat> GetFloatSite();

        Task<GrossSale> GetGrossSaleSite(DateTime fromDate, DateTime ToDate);

        Task<NetSale> GetNetSaleSite(DateTime fromDate, DateTime ToDate);

        Task<ProfitClass> GetProfitSite(DateTime fromDate, DateTime ToDate);

        Task<List<HourlySale>> GetHourlySite(DateTime fromDate, DateTime ToDate);

        Task<List<UserSale>> GetUserSaleSite(DateTime fromDate, DateTime ToDate);

        Task<List<SaleAnalysis>> GetSaleDepSite(DateTime fromDate, DateTime ToDate);

        Task<List<SaleAnalysis>> GetSaleSupSite(DateTime fromDate, DateTime ToDate);

        Task<List<SaleAnalysis>> GetSalePrdSite(DateTime fromDate, DateTime ToDate);

        Task<List<SaleAnalysis>> GetSaleDepSiteNot(DateTime fromDate, DateTime ToDate);

        Task<List<SaleAnalysis>> GetSaleSupSiteNot(DateTime fromDate, DateTime ToDate);

        Task<List<SaleAnalysis>> GetSalePrdSiteNot(DateTime fromDate, DateTime ToDate);

        Task<List<PaymentType>> GetPayTypeSite(DateTime fromDate, DateTime ToDate);
        #endregion ZReport

        #region ZReport Today Site Live

        /// <summary>
        /// This parameterless Site set mirrors the parameterless set above, name for name with Site
        /// added.
        /// </summary>
        Task<PaymentType> GetCashSite();

        Task<PaymentCard> GetCardSite();

        Task<PaymentPoints> GetPointsSite();

        Task<PaymentVoucher> GetVocuherSite();

        Task<PaymentNotPaid> GetNotPaidSite();

        Task<NotPaidCustomer> GetCustomerNotPaidSite();

        Task<ExpensesClass> GetExpensesSite();

        Task<VatCollected> GetVatSite();

        Task<List<CustomerPayment>> GetCustomerPaymentSite();



        Task<GrossSale> GetGrossSaleSite();

        Task<NetSale> GetNetSaleSite();

        Task<ProfitClass> GetProfitSite();

        Task<List<HourlySale>> GetHourlySite();

        Task<List<UserSale>> GetUserSaleSite();

        Task<List<SaleAnalysis>> GetSaleDepSite();

        Task<List<SaleAnalysis>> GetSaleSupSite();

        Task<List<SaleAnalysis>> GetSalePrdSite();

        Task<List<SaleAnalysis>> GetSaleDepSiteNot();

        Task<List<SaleAnalysis>> GetSaleSupSiteNot();

        Task<List<SaleAnalysis>> GetSalePrdSiteNot();

        Task<List<PaymentType>> GetPayTypeSite();


        /// <summary>
        /// GetLowStock takes an int and returns LowStock items; it has no date-range or non-Site
        /// counterpart anywhere in the interface.
        /// </summary>
        Task<List<LowStock>> GetLowStock(int _LowStock);
        #endregion ZReport


        #region Update The Report Site Live
        Task<int> ResetSaleSite(bool _ResetOrder, string _UserName, byte[] ZrepFile);

        /// <summary>
        /// Reads the Z report history with no arguments and returns it as a list of
        /// Common.ZReportHistoryClass.
        /// </summary>
        Task<List<Common.ZReportHistoryClass>> GetZReportHistory();

        #endregion Update The Report Site Live
    }
}
