/*
 * Data contract for one purchase ledger invoice as returned to a caller. It carries amounts,
 * ledger dates, supplier details, company address details, status, voucher keys and document keys.
 * Every member is a public auto-property marked for data-contract serialization, so the type holds
 * no logic and enforces no rule between its fields. Whatever code fills it is responsible for
 * keeping the fields consistent.
 */
using System;
using System.Runtime.Serialization;



namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class EntPurchaseLedgerInvoiceDetailResponse
    {
        [DataMember]
        public string AccountingCompanyID { get; set; }
        /// <summary>
        /// Both amounts are nullable, so a missing amount serializes as null rather than 0, and
        /// code that sums them has to handle null.
        /// </summary>
        [DataMember]
        public decimal? Amount { get; set; }
        [DataMember]
        public decimal? AmountBase { get; set; }
        [DataMember]
        public string CurrencyID { get; set; }
        [DataMember]
        public string DocumentId { get; set; }
        /// <summary>
        /// Every date in this contract is a nullable DateTime, so null means no value was supplied
        /// and must not be read as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? DatePaidLedger { get; set; }
        [DataMember]
        public string InvoiceNumber { get; set; }
        [DataMember]
        public string InvoiceText { get; set; }
        [DataMember]
        public DateTime? DateInvoice { get; set; }
        [DataMember]
        public DateTime? DatePostedLedger { get; set; }
        [DataMember]
        public string PayRunNo { get; set; }
        [DataMember]
        public DateTime? DateInvoiceDue { get; set; }
        [DataMember]
        public DateTime? RecordedDate { get; set; }
        [DataMember]
        public string VoucherNumber { get; set; }
        /// <summary>
        /// Status and StatusCode are two independent strings, and nothing here ties one to the
        /// other, so update both together.
        /// </summary>
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public string StatusCode { get; set; }
        [DataMember]
        public string SupplierName { get; set; }
        [DataMember]
        public string SupplierCode { get; set; }
        [DataMember]
        public string VoucherType { get; set; }
        [DataMember]
        public string VoucherTypeDesc { get; set; }
        [DataMember]
        public string InvoiceHeaderId { get; set; }
        /// <summary>
        /// This is a nullable int, so null stays distinct from zero credit days.
        /// </summary>
        [DataMember]
        public int? SupplierCreditDays { get; set; }
        [DataMember]
        public string RemittanceAdviceDocumentId { get; set; }
        [DataMember]
        public string InvoiceOrderNumber { get; set; }
        [DataMember]
        public string AstId { get; set; }
        [DataMember]
        public string InhOrigin { get; set; }
        [DataMember]
        public string CompanyAddress { get; set; }
        [DataMember]
        public string CompanyTown { get; set; }
        [DataMember]
        public string CompanyState { get; set; }
        [DataMember]
        public string CompanyPostCode { get; set; }
        [DataMember]
        public string CountryDesc { get; set; }
        [DataMember]
        public string CompanyVatTaxNumber { get; set; }
        [DataMember]
        public string CompanyAuxiliaryCode { get; set; }
        [DataMember]
        public string MatchingInvoiceId { get; set; }
        [DataMember]
        public string MaxAccountNumber { get; set; }
        /// <summary>
        /// DetailsCount and MemoExists are not nullable, so if the sender leaves them unset they
        /// arrive as 0 and false, never as null.
        /// </summary>
        [DataMember]
        public int DetailsCount { get; set; }
        [DataMember]
        public string SupplierTypeDescription { get; set; }
        [DataMember]
        public bool MemoExists { get; set; }
        [DataMember]
        public string ProtasInvNumber { get; set; }
        [DataMember]
        public string Ref1 { get; set; }
        [DataMember]
        public string Ref2 { get; set; }
        [DataMember]
        public string Ref3 { get; set; }
        [DataMember]
        public string CostCenter { get; set; }
        /// <summary>
        /// VesselAux is a plain string like the other reference fields, and no format is checked
        /// here.
        /// </summary>
        [DataMember]
        public string VesselAux { get; set; }
        /// <summary>
        /// The serialized member name follows the property name because no Name is given on the
        /// DataMember.
        /// </summary>
        [DataMember]
        public string DocumentEttId { get; set; }
    }
}
