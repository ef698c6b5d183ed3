/*
 * An editable view of a whole invoice header. It holds CoyId and CmpId with their names, the
 * voucher, supplier invoice reference and dates, currency, status, and totals in several
 * currencies. It also holds department, journal type, vessel and project data. The editable lines
 * are nested as InvoiceDetailEditEntityResponse items, with deleted lines and OCR recovery items
 * held alongside them. Every list property is null until assigned, because the class has no
 * constructor.
 */
using EvraTo.DataServices.Shared.Contracts.Accounts;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class InvoiceHeaderEditEntityResponse
    {
        public string CoyId { get; set; }
        public string CoyName { get; set; }
        public string CmpId { get; set; }
        public string CmpName { get; set; }
        public string InhVoucher { get; set; }
        public string CmtId { get; set; }
        public string ChhId { get; set; }
        public string CoyCurr { get; set; }
        public string CoyLocalCurr { get; set; }
        public string AccId { get; set; }
        /// <summary>
        /// CopCreditDays is held as a string rather than a number, so any arithmetic on it needs
        /// parsing first.
        /// </summary>
        public string CopCreditDays { get; set; }
        public string InhSupInv { get; set; }
        public System.DateTime? InhDateSupInv { get; set; }
        public System.DateTime? InhDateSupPay { get; set; }
        public System.DateTime? InhDateRec { get; set; }
        public string CurId { get; set; }
        public string InhText { get; set; }
        /// <summary>
        /// InhStatus is a non-nullable short, so a header that was never given a status reads 0.
        /// </summary>
        public short InhStatus { get; set; }
        public decimal? InhTotalCurr { get; set; }
        public decimal? InhTotalBase { get; set; }
        public decimal? InhTotalUsd { get; set; }
        public decimal? InhTotalEuro { get; set; }
        public decimal? InhTotalLocal { get; set; }
        public string InhId { get; set; }
        public string InhIndid { get; set; }
        public int? Attribute { get; set; }
        public string DepId { get; set; }
        public string DepName { get; set; }
        public string InhJournalType { get; set; }
        public string InhVessel { get; set; }
        /// <summary>
        /// This is a nullable bool, so it can tell an unset value apart from false.
        /// </summary>
        public bool? InhStartedAsCommitment { get; set; }
        public string AstId { get; set; }
        public string PrtId { get; set; }
        public string VoyId { get; set; }
        /// <summary>
        /// Detail lines of this header; each line can carry its own RecoveryDetails and
        /// DeletedInvoiceDetailRecoveryIds lists.
        /// </summary>
        public List<InvoiceDetailEditEntityResponse> InvoiceDetail { get; set; }
        public List<DeletedInvoiceDetails> DeletedInvoiceDetails { get; set; }

        public decimal? NetValue { get; set; }

        #region Freight Invoice
        public string AtcCode { get; set; }
        public string AtcId { get; set; }        
        #endregion

        public string InhAgentaccount { get; set; }
        public decimal? InhDiscountAmount { get; set; }
        /// <summary>
        /// OCR recovery items to consume; this list is null unless set.
        /// </summary>
        public List<OCRRecoveryToConsumeDetails> OcrRecoveryToConsumeDetails { get; set; }

        public string SupInvoicingMethodId { get; set; }
        public string InvoiceDocEttId { get; set; }
        public string InhKidNumber { get; set; }
        public string ProjectId { get; set; }
        public string ProjectDesc { get; set; }
        /// <summary>
        /// A plain bool that reads false unless set.
        /// </summary>
        public bool IsNewDocumentAttached { get; set; }
    }
}
