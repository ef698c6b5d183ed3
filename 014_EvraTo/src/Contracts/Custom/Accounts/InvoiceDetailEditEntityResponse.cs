/*
 * An editable view of one invoice detail line. It holds account, currency and reference fields,
 * amounts in several currencies, tax and recharge codes, crew-related fields, and optional nested
 * recovery and chart details. Amount fields are nullable decimals, so a missing amount stays null
 * rather than reading as zero. InvoiceHeaderEditEntityResponse holds a list of these as its
 * InvoiceDetail lines.
 */
using EvraTo.DataServices.Shared.Contracts.Accounts;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class InvoiceDetailEditEntityResponse
    {
        public string CoyId { get; set; }
        public string InhVoucher { get; set; }
        public string AccId { get; set; }
        public string CurId { get; set; }
        public string IndRef { get; set; }
        public string IndPoaccType { get; set; }
        public decimal? IndAmountCurr { get; set; }
        public decimal? IndAmountBase { get; set; }
        public decimal? IndAmountUsd { get; set; }
        public decimal? IndAmountEuro { get; set; }
        public string IndText1 { get; set; }
        public string IndText2 { get; set; }
        public byte? IndVatable { get; set; }
        public int IndRecNo { get; set; }
        public string IndVoyCode { get; set; }
        public string IndVessel { get; set; }
        public string IndId { get; set; }
        public string IndTaxCode { get; set; }
        public decimal? IndAmountLocal { get; set; }
        public string IndRechargeCode { get; set; }
        public string IndRechargeType { get; set; }
        public bool? IndHasRecoveryLines { get; set; }
        public string IndAuxVessel { get; set; }
        public string IndAuxGen1 { get; set; }
        public string IndAuxgen2 { get; set; }
        public string IndAuxgen3 { get; set; }
        public string IndSeasonal { get; set; }
        public string IndNationality { get; set; }
        public string IndRank { get; set; }
        public string AuoShortCode { get; set; }
        public decimal? RecoveryTotal { get; set; }
        public decimal? IndTaxAmount { get; set; }
        /// <summary>
        /// IndGoodsOrServicesIndicator is a non-nullable int here, so it reads 0 when unset.
        /// InvoiceDetailEntityDetail holds the same-named value as a nullable byte, so mapping
        /// between the two needs a conversion.
        /// </summary>
        public int IndGoodsOrServicesIndicator { get; set; }
        /// <summary>
        /// Nested recovery lines; this list is null unless set, because the class has no
        /// constructor that creates it.
        /// </summary>
        public List<RecoveryEditEntityResponse> RecoveryDetails { get; set; }
        public ChartDetailEditEntityResponse ChartDetails { get; set; }
        /// <summary>
        /// A list of recovery ids held apart from RecoveryDetails; it is also null unless set.
        /// </summary>
        public List<string> DeletedInvoiceDetailRecoveryIds { get; set; }
        public string IndHfmc1 { get; set; }
        public string IndHfmc3 { get; set; }
        public string AccountDescription { get; set; }

        #region Seafarers 
        public string CrewType { get; set; }
        public bool? IsIntercompanyFlag { get; set; }
        public string CrewServiceTypeId { get; set; }
        public string CrewServiceTypeDesc { get; set; }
        /// <summary>
        /// The three seafarer flags are plain bools that default to false, unlike
        /// IsIntercompanyFlag, which can be null.
        /// </summary>
        public bool IsSeafarerRecoveryAvailable { get; set; }
        public bool IsSeafarerRecoveryConsumed { get; set; }
        public bool IsSeafarerExpenseLine { get; set; }
        #endregion

        public int? Attribute { get; set; }
    }
}
