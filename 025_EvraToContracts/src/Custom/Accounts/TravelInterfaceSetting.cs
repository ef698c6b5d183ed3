/*
 * Holds the travel interface settings as one flat serializable object. It groups a currency and
 * travel-company flag, header values for purchase, sales and recharge invoices, and account codes.
 * It also carries numeric from/to and due-date values, Aux prefix pairs, a PDF folder, email,
 * database location and a VAT line description.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class TravelInterfaceSetting
    {
        [DataMember]
        public string Currency { get; set; }
        [DataMember]
        public bool IsTravelCompany { get; set; }
        /// <summary>
        /// The purchase, sales and recharge header groups each combine string ids and an origin
        /// with a nullable int status; this type gives no meaning to any status value.
        /// </summary>
        [DataMember]
        public string PurchInvHdrCoyId { get; set; }
        [DataMember]
        public int? PurchInvHdrStatus { get; set; }
        [DataMember]
        public string PurchInvHdrOrigin { get; set; }
        [DataMember]
        public string SalesInvHdrCoyId { get; set; }
        [DataMember]
        public int? SalesInvHdrStatus { get; set; }
        [DataMember]
        public string SalesInvHdrCmpId { get; set; }
        [DataMember]
        public string SalesInvHdrOrigin { get; set; }
        [DataMember]
        public string TravelCommissionAcc { get; set; }
        [DataMember]
        public string TravelSuspenseAcc { get; set; }
        [DataMember]
        public string TravelExpenseAcc { get; set; }
        /// <summary>
        /// These four nullable ints form two From/To pairs; nothing here requires both ends or
        /// checks that From does not exceed To.
        /// </summary>
        [DataMember]
        public int? TravelInvoiceFrom { get; set; }
        [DataMember]
        public int? TravelInvoiceTo { get; set; }
        [DataMember]
        public int? TravelCreditFrom { get; set; }
        [DataMember]
        public int? TravelCreditTo { get; set; }
        [DataMember]
        public string RechargeInvHdrCoyId { get; set; }
        [DataMember]
        public string RechargeInvHdrCmpId { get; set; }
        [DataMember]
        public int? RechargeInvHdrStatus { get; set; }
        [DataMember]
        public string RechargeInvHdrOrigin { get; set; }
        [DataMember]
        public string RechargeInvHdrSource { get; set; }
        /// <summary>
        /// Nullable int; this type does not fix its unit.
        /// </summary>
        [DataMember]
        public int? TravelDueDate { get; set; }
        [DataMember]
        public string RechargeDefaultAccId { get; set; }
        [DataMember]
        public string HFMValidCheckAuxAcc { get; set; }
        [DataMember]
        public string VatDefaultAccId { get; set; }
        [DataMember]
        public string Aux7Default { get; set; }
        /// <summary>
        /// The three Aux8 prefix and value pairs are numbered fields rather than a list, so adding
        /// a fourth needs a new pair of members and a contract change.
        /// </summary>
        [DataMember]
        public string Aux8Prefix1 { get; set; }
        [DataMember]
        public string Aux8PrefixValue1 { get; set; }
        [DataMember]
        public string Aux8Prefix2 { get; set; }
        [DataMember]
        public string Aux8PrefixValue2 { get; set; }
        [DataMember]
        public string Aux8Prefix3 { get; set; }
        [DataMember]
        public string Aux8PrefixValue3 { get; set; }
        [DataMember]
        public string PDFFolder { get; set; }
        [DataMember]
        public string Email { get; set; }
        /// <summary>
        /// DbServer and DbName are plain strings carried with the settings; nothing here validates
        /// them.
        /// </summary>
        [DataMember]
        public string DbServer { get; set; }
        [DataMember]
        public string DbName { get; set; }
        [DataMember]
        public string AccountSubStringV { get; set; }
        [DataMember]
        public string AccountSubStringG { get; set; }
        [DataMember]
        public string RechargeVATAccount { get; set; }
        /// <summary>
        /// The numbered check, special and split account codes are separate strings, each null
        /// unless configured.
        /// </summary>
        [DataMember]
        public string InvoiceDetailAccountToCheck1 { get; set; }
        [DataMember]
        public string InvoiceDetailAccountToCheck2 { get; set; }
        [DataMember]
        public string SpecialAccountCode1 { get; set; }
        [DataMember]
        public string SpecialAccountCode2 { get; set; }
        [DataMember]
        public string HFMC1NA { get; set; }
        [DataMember]
        public string InhTravelRefSubstringC { get; set; }
        [DataMember]
        public string InhAptypeE { get; set; }
        [DataMember]
        public string InhOriginL { get; set; }
        [DataMember]
        public string VATLineDesc { get; set; }
        [DataMember]
        public string SplitAccountCode1 { get; set; }
        [DataMember]
        public string SplitAccountCode2 { get; set; }
        /// <summary>
        /// One of only two plain bools, with IsTravelCompany; both arrive as false when unset.
        /// </summary>
        [DataMember]
        public bool SplitRevenue { get; set; }
    }
}
