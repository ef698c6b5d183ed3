namespace EvraTo.Contracts.Custom.Accounts
{
    using System;

    /// <summary>
    /// This class is used to maintain GeneralLedgerTransactionDetail
    /// </summary>
    public class GeneralLedgerTransactionDetail
    {
        /// <summary>
        /// Gets or sets number of documents
        /// </summary>
        public int DocumentCount { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string InvoiceDocumentId { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string InvoiceEttId { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string CostCentre { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltText { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltVoucher { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltPayrunno { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public Nullable<System.DateTime> GltDateTran { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string CoyId { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string JrnType { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public JournalTypeDetail JournalType { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public Nullable<byte> GltOpen { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltContra { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string AccId { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public Nullable<System.DateTime> GltDateEntered { get; set; }

        /// <summary>
        /// There are two user detail references, one for the creator and one for the last updater.
        /// GltCreatedBy and GltUpdatedBy also hold ids as strings, and nothing in this class keeps
        /// the two forms in step.
        /// </summary>
        public UserDetail UserDetailGltransactionCreatedBy { get; set; }

        /// <summary>
        /// The two member names differ in letter case in the middle. Serializers and mappings that
        /// match by exact name must use each spelling as written.
        /// </summary>
        public UserDetail UserDetailGLTransactionUpdatedBy { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string CurId { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public Nullable<decimal> GltAmountOrig { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public Nullable<decimal> GltAmountBase { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public Nullable<decimal> GltAmountBaseEuro { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public Nullable<decimal> GltAmountBaseUsd { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public Nullable<decimal> GltAmountLocal { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltRef { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltOrder { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public AccountCompanyDetail Company { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltPayNoteNum { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public Nullable<System.DateTime> GltDateCleared { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltId { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltPayType { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltPaymethod { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltExcptCost { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public PaymentTypeDetail PaymentType { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltVessel { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltAuxGen1 { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltAuxgen2 { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltAuxgen3 { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltAuxVessel { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltClaims { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltHfmc1 { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltHfmc3 { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltSeasonal { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltNationality { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltRank { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string AuoShortCode { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltCreatedBy { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public DateTime GltUpdatedOn { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltUpdatedBy { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public Nullable<int> GltPayRun { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltOrigCurr { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltStatus { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public Nullable<decimal> GltSortOrder { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltVoyCode { get; set; }

        /// <summary>
        /// InvAstId is nullable like the other string members. Unlike GltUpdatedOn, which is a
        /// non-nullable DateTime and defaults to DateTime.MinValue when unset, it has no default
        /// value.
        /// </summary>
        public string InvAstId { get; set; }
    }
}
