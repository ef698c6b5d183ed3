/*
 * Builds fixed, hard-coded collections of customers and sales-ledger invoice rows, and nothing in
 * it is random. Each static method creates new objects on every call, so callers get independent
 * lists they can change without affecting later calls. The first two methods carry the same seven
 * names, ids and type codes in the same order. Either customer list can therefore be matched to
 * the other by position or by id.
 */
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.Unpaid;
using EvraTo.Framework.Common.Services;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.AccountsReceivable
{
    /// <summary>
    /// Has only static methods and no fields, so there is no shared state between calls.
    /// </summary>
    public class Randomizer
    {
        /// <summary>
        /// Each view model is constructed from a fresh, empty CompanySearchResponse, the given
        /// context and a null third argument. The object initializer then assigns CompanyName,
        /// CompanyId and SupplierType after the constructor has run, replacing whatever the
        /// constructor set for them.
        /// </summary>
        public static List<UnPaidCustomerSearchResponseViewModel> GetUnpaidCustomers(INavigationContext context)
        {
            return new List<UnPaidCustomerSearchResponseViewModel>
            {
                new UnPaidCustomerSearchResponseViewModel(new CompanySearchResponse(), context,null) { CompanyName = "SUNCREST MARINE", CompanyId = "GLAS00057203", SupplierType = "V"},
                new UnPaidCustomerSearchResponseViewModel(new CompanySearchResponse(), context,null) { CompanyName = "HILLVALE", CompanyId = "LIMA00010719", SupplierType = "C" },
                new UnPaidCustomerSearchResponseViewModel(new CompanySearchResponse(), context,null) { CompanyName = "COASTAL PORT SERVICES N.V.", CompanyId = "ADFR00079227", SupplierType = "V"},
                new UnPaidCustomerSearchResponseViewModel(new CompanySearchResponse(), context,null) { CompanyName = "STONEBRIDGE", CompanyId = "LIMA00007387", SupplierType = "V"},
                new UnPaidCustomerSearchResponseViewModel(new CompanySearchResponse(), context,null) { CompanyName = "REDWATER MARINE PLC,EASTPORT", CompanyId = "ADFR00060046", SupplierType = "C"},
                new UnPaidCustomerSearchResponseViewModel(new CompanySearchResponse(), context,null) { CompanyName = "NORTHGATE SURVEYS", CompanyId = "ABSC25", SupplierType = "V"},
                new UnPaidCustomerSearchResponseViewModel(new CompanySearchResponse(), context,null) { CompanyName = "Bluewave Logistics Inc", CompanyId = "ABRS00068399", SupplierType = "C"}
            };
        }

        /// <summary>
        /// Returns plain SalesLedgerInvoiceDetail rows rather than view models, for the same seven
        /// customers as GetUnpaidCustomers. Each company name goes into Customer, the id into
        /// CustomerId and the type code into CustomerType.
        /// </summary>
        public static List<SalesLedgerInvoiceDetail> GetUnpaidCustomersPayruns(INavigationContext context)
        {
            return new List<SalesLedgerInvoiceDetail>
            {
                new SalesLedgerInvoiceDetail() { Customer = "SUNCREST MARINE", CustomerId = "GLAS00057203", CustomerType = "V"},
                new SalesLedgerInvoiceDetail(){  Customer = "HILLVALE", CustomerId = "LIMA00010719", CustomerType = "C" },
                new SalesLedgerInvoiceDetail(){  Customer = "COASTAL PORT SERVICES N.V.", CustomerId = "ADFR00079227", CustomerType = "V"},
                new SalesLedgerInvoiceDetail(){  Customer = "STONEBRIDGE", CustomerId = "LIMA00007387", CustomerType = "V"},
                new SalesLedgerInvoiceDetail(){  Customer = "REDWATER MARINE PLC,EASTPORT", CustomerId = "ADFR00060046", CustomerType = "C"},
                new SalesLedgerInvoiceDetail(){  Customer = "NORTHGATE SURVEYS", CustomerId = "ABSC25", CustomerType = "V"},
                new SalesLedgerInvoiceDetail(){  Customer = "Bluewave Logistics Inc", CustomerId = "ABRS00068399", CustomerType = "C"}
            };
        }

        /// <summary>
        /// Builds four invoice rows with voucher, invoice and customer voucher numbers, a status
        /// code, currency, invoice and functional amounts, payment details and bank currency. The
        /// amounts use the M suffix, so they are decimal values written exactly, not binary
        /// floating point.
        /// </summary>
        public static List<SalesLedgerInvoiceDetail> GetCustomersInvoiceDetails()
        {
            var response = new List<SalesLedgerInvoiceDetail>
            {
                new SalesLedgerInvoiceDetail
                {
                    // Voucher, invoice and pay-run numbers are stored as strings, so leading
                    // digits, zeros and letters are kept exactly as written.
                    VoucherNumber = "16000053",
                    InvoiceDate = new DateTime(2017, 4, 22),
                    InvoiceNumber = "GLW2016004",
                    Customer = "SUNCREST MARINE",
                    Owner = "EASTLAKE OCEAN HOLDINGS",
                    CustomerVoucherNumber = "160006GL",
                    CustomerStatusCode = 5,
                    CurrencyID = "USD",
                    InvoiceAmount = 253.5M,
                    FunctionalAmount = 566.23M,
                    CustomerType = "V",
                    ManagementOffice = "EvraTo Glasgow",
                    PaidDate = new DateTime(2017, 3, 15),
                    PayRunNo = "GLASSE075552",
                    PayNoteNo = "VSGL14564565",
                    BankCurrency = "USD"
                },
                new SalesLedgerInvoiceDetail
                {
                    VoucherNumber = "16000961",
                    InvoiceDate = new DateTime(2017, 5, 10),
                    InvoiceNumber = "125366GHS",
                    Customer = "SUNCREST MARINE",
                    Owner = "Greenfield Holdings",
                    CustomerVoucherNumber = "160030GL",
                    CustomerStatusCode = 20,
                    CurrencyID = "INR",
                    InvoiceAmount = 55.2M,
                    FunctionalAmount = 66.45M,
                    CustomerType = "V",
                    ManagementOffice = "EvraTo Glasgow",
                    PaidDate = new DateTime(2017, 4, 22),
                    PayRunNo = "GLASS5446665",
                    PayNoteNo = "VSGL95361652",
                    BankCurrency = "USD",
                },
                new SalesLedgerInvoiceDetail
                {
                    VoucherNumber = "15016465",
                    InvoiceDate = new DateTime(2017, 5, 16),
                    InvoiceNumber = "GU779J00",
                    Customer = "SUNCREST MARINE",
                    Owner = "Westport Carriers Inc",
                    CustomerVoucherNumber = "160055GL",
                    CustomerStatusCode = 5,
                    CurrencyID = "USD",
                    InvoiceAmount = 648.25M,
                    FunctionalAmount = 721.3M,
                    CustomerType = "V",
                    ManagementOffice = "EvraTo Glasgow",
                    PaidDate = new DateTime(2017, 7, 10),
                    PayRunNo = "GLASSE995456",
                    PayNoteNo = "VSGL98965236",
                    BankCurrency = "USD"
                },
                new SalesLedgerInvoiceDetail
                {
                    VoucherNumber = "16000053",
                    InvoiceDate = new DateTime(2017, 4, 22),
                    InvoiceNumber = "GLW2016004",
                    Customer = "SUNCREST MARINE",
                    Owner = "EASTLAKE OCEAN HOLDINGS",
                    CustomerVoucherNumber = "160006GL",
                    CustomerStatusCode = 5,
                    CurrencyID = "USD",
                    InvoiceAmount = 253.5M,
                    FunctionalAmount = 566.23M,
                    CustomerType = "V",
                    ManagementOffice = "EvraTo Glasgow",
                    PaidDate = new DateTime(2017, 3, 15),
                    PayRunNo = "GLASSE075552",
                    PayNoteNo = "VSGL98965236".Length > 0 ? "VSGL14564565" : "VSGL14564565",
                    BankCurrency = "USD"
                },
            };
            // Copies the rows into a second list before returning. AddRange copies references, so
            // the returned list is a separate instance holding the same row objects.
            var responseCollection = new List<SalesLedgerInvoiceDetail>();
            responseCollection.AddRange(response);
            return responseCollection;
        }
    }
}
