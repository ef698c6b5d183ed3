/*
 * A recharge record for an invoice detail line, and the element type of
 * InvoiceDetailEntityDetail.InvoiceDetailRecharges. It holds the recharge code and type, an
 * IdrRecoverFromCmpId value, amounts, auxiliary and crew codes, and line item quantity, rate and
 * unit. It also holds related company and account master objects.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class InvoiceDetailRechargeDetail
    {
        public string AccId { get; set; }
        public string AuoShortCode { get; set; }
        public string CurId { get; set; }
        public DateTime? DateEntered { get; set; }
        public string IdrId { get; set; }
        public string IdrRechargeCode { get; set; }
        public string IdrRechargeType { get; set; }
        public string IdrRecoverFromCmpId { get; set; }
        /// <summary>
        /// Unlike the detail line's nullable amounts, IndAmountBase and IndAmountCurr here are
        /// plain decimals that read 0 when unset.
        /// </summary>
        public decimal IndAmountBase { get; set; }
        public decimal IndAmountCurr { get; set; }
        public string IndAuxGen1 { get; set; }
        public string IndAuxgen2 { get; set; }
        public string IndAuxgen3 { get; set; }
        public string IndAuxVessel { get; set; }
        public string IndClaims { get; set; }
        public string IndId { get; set; }
        public string IndNationality { get; set; }
        public string IndPoaccType { get; set; }
        public string IndRank { get; set; }
        public string IndSeasonal { get; set; }
        public string IndText2 { get; set; }
        public byte? IndVatable { get; set; }
        public string IndVessel { get; set; }
        /// <summary>
        /// LineItemQty is a nullable double, while LineItemRate is a nullable decimal, so
        /// multiplying them needs an explicit conversion.
        /// </summary>
        public double? LineItemQty { get; set; }
        public decimal? LineItemRate { get; set; }
        public string LineItemUom { get; set; }
        public AccountCompanyDetail Company { get; set; }
        public AccountMasterDetail AccountMaster { get; set; }
    }
}
