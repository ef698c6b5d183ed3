using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// One consolidated ledger transaction row; amounts and dates are nullable, so consumers must
    /// handle missing values.
    /// </summary>
    public class TransactionConsDetailResponse
    {
        /// <summary>
        /// Coy ID
        /// </summary>
        public string CoyId { get; set; }

        /// <summary>
        /// Coy Name
        /// </summary>
        public string CoyName { get; set; }

        /// <summary>
        /// Transaction date
        /// </summary>
        public DateTime? GltDateTran { get; set; }

        /// <summary>
        /// Voucher
        /// </summary>
        public string GltVoucher { get; set; }

        /// <summary>
        /// Reference
        /// </summary>
        public string Reference { get; set; }

        /// <summary>
        /// Text
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Journal
        /// </summary>
        public string JournalTypeId { get; set; }

        /// <summary>
        /// Journal Desc
        /// </summary>
        public string JournalTypeDescription { get; set; }

        /// <summary>
        /// Journal Short
        /// </summary>
        public string JournalShortDesc { get; set; }

        /// <summary>
        /// Journal Category
        /// </summary>
        public string JournalCategory { get; set; }

        /// <summary>
        /// Currency
        /// </summary>
        public string CurId { get; set; }

        /// <summary>
        /// Currency Amount
        /// </summary>
        public decimal? GltAmountOrig { get; set; }

        /// <summary>
        /// Currency base amount
        /// </summary>
        public decimal? GltAmountBase { get; set; }

        /// <summary>
        /// Number of documents attached to the transaction; as a non-nullable int it reads 0 when
        /// none are present.
        /// </summary>
        public int DocumentCount { get; set; }

        /// <summary>
        /// Invoice Id
        /// </summary>
        public string InvoiceDocumentId { get; set; }

        /// <summary>
        ///  Vessel Id
        /// </summary>
        public string InvoiceEttId { get; set; }

        /// <summary>
        /// Transaction detail status
        /// </summary>
        public int? GltOpen { get; set; }

        /// <summary>
        /// Pay run number
        /// </summary>
        public string GltPayrunno { get; set; }

        /// <summary>
        /// Transaction ID
        /// </summary>
        public string GltId { get; set; }

        /// <summary>
        /// Parent voucher Id
        /// </summary>
        public string ParentVoucherCoy { get; set; }

        /// <summary>
        /// Parent voucher number
        /// </summary>
        public string ParentVoucherNo { get; set; }

        /// <summary>
        /// Parent voucher type
        /// </summary>
        public string ParentVoucherType { get; set; }
    }
}
