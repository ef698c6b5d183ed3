/*
 * Collects the module's fixed strings as public const fields. They cover titles and labels,
 * key-like names whose value equals the identifier, token-like strings, composite format strings
 * and a file-dialog filter. Because they are const, each value is copied into every compiled
 * caller, so a change takes effect only after the referencing code is rebuilt. The regions group
 * the constants by the view model named in each region header, and nothing here holds state or
 * logic.
 */
using System;


namespace EvraTo.Framework.AccountsReceivable.Model
{
    /// <summary>
    /// The class is not static, but it declares only constants, so an instance would carry nothing;
    /// members are read through the type name.
    /// </summary>
    public class Constant
    {
        #region General

        public const string ModuleName = "AccountsReceivable";
        public const string CreateSalesInvoice = "Create Sales Invoice";
        public const string CreateCreditNoteInvoice = "Create credit note invoice";
        public const string MultiVessel = "Multi vessel";
        /// <summary>
        /// Two of these are one-letter codes, while VesselManagementTypeToCheck is a whole word;
        /// their exact text, case included, is what callers receive.
        /// </summary>
        public const string ShortCodeForMultiManagementType = "M";
        public const string VesselManagementTypeToCheck = "Crew";
        public const string DefaultCrewSymbol = "C";
        /// <summary>
        /// These two values differ only in their last words, so any code keying on them must match
        /// the full text exactly, spelling included.
        /// </summary>
        public const string RefereshInvoiceListByCustomer = "Referesh Invoice List By Customer";
        public const string RefereshInvoiceListByPayRunNo = "Referesh Invoice List By PayRunNo";
        public const string FinalisePayment = "Finalise Payment";
        public const string PostInvoice = "Post Invoice";
        /// <summary>
        /// The value of each token equals its identifier, so renaming the identifier alone leaves
        /// the token text unchanged.
        /// </summary>
        public const string UnpaidTabToken = "UnpaidTabToken";
        public const string PaidTabToken = "PaidTabToken";

        #endregion

        #region ChartDetail
        public const string Paid = "Paid";
        public const string UnPaid = "Unpaid";
        public const string AccountsReceivable = "Accounts Receivable";
        public const string Details = "Details";
        #endregion

        #region AccountsReceivableViewModel

        public const string OutstandingInvoiceTitle = "OUTSTANDING INVOICES";
        public const string IntercompanySubTabTitle = "AUTO SETTLED";
        public const string NonIntercompanySubTabTitle = "NON-AUTO SETTLED";

        #endregion

        #region MatchPaymentVM

        public const string MatchPaymentTitle = "Match Payment";
        /// <summary>
        /// String and string are the same type, so this is an ordinary const like the rest.
        /// </summary>
        public const String AccountingCompanyIdAndName = "AccountingCompanyIdAndName";

        #endregion

        #region CreateSalesInvoiceVM

        public const string SalesInvoice = "Sales Invoice";
        public const string CreditNote = "Credit Note";
        #endregion

        #region SearchAccountingInformationVM

        public const string InvoiceTotal = "Invoice Total";
        public const string CreditNoteTotal = "Credit Note Total";
        /// <summary>
        /// These keys are spelled like their own identifiers, including the lower-case
        /// isCreditNote. A changed value would no longer match any text that uses the old spelling.
        /// </summary>
        public const string AccID = "AccID";
        public const string UniqueId = "UniqueId";
        public const string isCreditNote = "isCreditNote";
        public const string AccountingCompanyType = "AccountingCompanyType";
        public const string AccName = "AccName";
        public const string AccIdAndName = "AccIdAndName";
        #endregion SearchAccountingInformationVM

        #region SearchForPVManagementVM
        public const string BaseCurr = "BaseCurr";
        public const string LocalCurr = "LocalCurr";
        #endregion SearchForPVManagementVM

        #region SearchForPOManagementVM
        public const string CHHID = "CHHID";
        #endregion SearchForPOManagementVM

        #region "Labels and Messages"

        /// <summary>
        /// These are composite format strings: {0} takes the voucher number or ID when passed to
        /// string.Format, and the quotes around it are literal.
        /// </summary>
        public const string SalesInvoiceCreatedSuccessfully = "Sales invoice created successfully. Voucher No : '{0}'";
        public const string CreditNoteInvoiceCreatedSuccessfully = "Credit note invoice created successfully. Voucher No : '{0}'";
        public const string InvoicePostedSuccessfully = "Invoice posted successfully. ID : '{0}'";

        #endregion

        #region CreateVesselSalesInvoiceViewModel
        public const string CreateVesselSalesInvoiceViewModel = "Create Vessel Sales Invoice ViewModel";
        public const string SalesInvoiceSaveFailed = "Sales Invoice Save Failed";
        public const string CreditNoteInvoiceSaveFailed = "Credit note Invoice Save Failed";
        /// <summary>
        /// Uses the file-dialog filter syntax, a display label and a pattern separated by a pipe,
        /// so only .pdf files are listed.
        /// </summary>
        public const string AttachmentUploadFileFilterEntitySales = "Pdf Files (*.pdf)|*.pdf";
        public const string RefreshEntityInvoiceListWithoutChangingSearchParameter = "Refresh entity sales invoice list without changing search parameter";
        #endregion CreateVesselSalesInvoiceViewModel
        #region EntityAddEditSalesInvoiceViewModel
        public const string ChartDetailMessengerToken = "ChartDetailMessengerToken";
        public const string AddEditEntitySalesInvoiceViewModel = "AddEditEntitySalesInvoiceViewModel";
        public const string UpdateLedger = "Update Ledger";
        public const string Invoices = "Invoice(s)";
        #endregion
    }
}
