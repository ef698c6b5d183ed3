namespace EvraTo.Contracts.Custom.Accounts
{
    using System;

    /// <summary>
    /// This class is used to maintain GeneralLedgerTransactionResponse
    /// </summary>
    public class GeneralLedgerTransactionResponse
    {
        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GLTId { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string CoyId { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string VoucherNo { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string AccId { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltContra { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public Nullable<System.DateTime> GltDateTran { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public Nullable<System.DateTime> GltDateEntered { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public Nullable<System.DateTime> GltCreatedOn { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltCreatedBy { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string CreatedByName { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltUpdatedBy { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string UpdatedByName { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public Nullable<System.DateTime> GltUpdatedOn { get; set; }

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
        public string GltText { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltExcptCost { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltPaymethod { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltPayType { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string JrnType { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltPayRun { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltPayrunno { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltPayNoteNum { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltOrigCurr { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public Nullable<System.DateTime> GltDateCleared { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltOrder { get; set; }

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
        public string GltCmpId { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string CmpName { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltClaims { get; set; }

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
        public string GltNationality { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltRank { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltSeasonal { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltAuxVessel { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string AuoShortCode { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltHfmc1 { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string GltHfmc3 { get; set; }
    }
}
