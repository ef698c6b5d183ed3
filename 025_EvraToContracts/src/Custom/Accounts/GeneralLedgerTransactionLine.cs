/*
 * Data contract for one ledger transaction line: record and sort numbers, date, reference and
 * text, amounts in several currencies, link and recharge fields, status flags, account and further
 * analysis codes. Members are serialized under their property names, so any rename, case included,
 * changes the contract; absent non-nullable members deserialize to 0 or false, while nullable ones
 * stay null.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class GeneralLedgerTransactionLine
    {
        [DataMember]
        public int? GltRecNo { get; set; }

        /// <summary>
        /// Decimal rather than int, so sort positions need not be whole numbers; null is also
        /// possible.
        /// </summary>
        [DataMember]
        public decimal? GltSortOrder { get; set; }

        [DataMember]
        public string CurId { get; set; }

        [DataMember]
        public DateTime? GltDateTran { get; set; }

        [DataMember]
        public string GltRef { get; set; }

        [DataMember]
        public string GltText { get; set; }

        [DataMember]
        public decimal? GltAmountOrig { get; set; }

        /// <summary>
        /// GltAmountBaseEuro and GltAmountBaseUsd are non-nullable and read as 0 when absent,
        /// unlike the nullable GltAmountOrig, GltAmountBase and GltAmountLocal.
        /// </summary>
        [DataMember]
        public decimal GltAmountBaseEuro { get; set; }

        [DataMember]
        public decimal GltAmountBaseUsd { get; set; }

        [DataMember]
        public decimal? GltAmountBase { get; set; }

        [DataMember]
        public decimal? GltAmountLocal { get; set; }

        [DataMember]
        public decimal? GltAltRate { get; set; }

        [DataMember]
        public string GltLinkVoucher { get; set; }

        [DataMember]
        public string GltLinkedLineType { get; set; }

        [DataMember]
        public string GltLinkedLine { get; set; }

        [DataMember]
        public string GltRechargeCode { get; set; }

        [DataMember]
        public string GltRechargeType { get; set; }

        [DataMember]
        public bool GltHasRecoveryLines { get; set; }

        [DataMember]
        public string GltStatus { get; set; }

        /// <summary>
        /// Nullable byte rather than bool, serialized as a number.
        /// </summary>
        [DataMember]
        public byte? GltOpen { get; set; }

        [DataMember]
        public string GltPayrunno { get; set; }

        [DataMember]
        public string JrnType { get; set; }

        [DataMember]
        public string GLTId { get; set; }

        [DataMember]
        public string AccId { get; set; }

        [DataMember]
        public string AccountDescription { get; set; }

        [DataMember]
        public string ChdCurrType { get; set; }

        [DataMember]
        public bool GltDocAttached { get; set; }

        [DataMember]
        public string GltVessel { get; set; }

        /// <summary>
        /// Casing differs across GltAuxGen1, GltAuxgen2 and GltAuxgen3; the serialized names keep
        /// it exactly as written.
        /// </summary>
        [DataMember]
        public string GltAuxGen1 { get; set; }

        [DataMember]
        public string GltAuxgen2 { get; set; }

        [DataMember]
        public string GltAuxgen3 { get; set; }

        [DataMember]
        public string GltAuxVessel { get; set; }

        [DataMember]
        public string GltSeasonal { get; set; }

        [DataMember]
        public string GltNationality { get; set; }
        
        [DataMember]
        public string GltRank { get; set; }

        [DataMember]
        public string AuoShortCode { get; set; }

        [DataMember]
        public string GltClaims { get; set; }

        [DataMember]
        public string GltHfmc1 { get; set; }

        [DataMember]
        public string GltHfmc3 { get; set; }

        [DataMember]
        public bool IsBankAccount { get; set; }

        [DataMember]
        public string PaynoteNumber { get; set; }

        /// <summary>
        /// Nullable total alongside the GltHasRecoveryLines flag; null is distinct from a zero
        /// total.
        /// </summary>
        [DataMember]
        public decimal? RecoveryTotal { get; set; }
    }
}
