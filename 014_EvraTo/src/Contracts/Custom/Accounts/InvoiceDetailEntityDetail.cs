/*
 * A full model of one invoice detail line. It holds amounts in several currencies; tax, recharge
 * and auxiliary codes; advance-invoice links; goods totals; and related account master and
 * currency objects. The constructor marks each new instance as new and gives it an empty recharge
 * list. CopyToNewEntity builds a fresh instance and copies every property declared from AccId
 * through InhVoucher except IndId. Everything declared after that block keeps the values a newly
 * constructed instance gets.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class InvoiceDetailEntityDetail
    {
        /// <summary>
        /// This constructor runs for every instance, including the one CopyToNewEntity creates. A
        /// copy therefore starts with IsNew true and its own empty InvoiceDetailRecharges list,
        /// rather than sharing the source's list.
        /// </summary>
        public InvoiceDetailEntityDetail()
        {
            IsNew = true;
            InvoiceDetailRecharges = new List<InvoiceDetailRechargeDetail>();
        }

        public string AccId { get; set; }
        public int? Attribute { get; set; }
        public string AuoShortCode { get; set; }
        public string CoyId { get; set; }
        public string CurId { get; set; }
        public string FahId { get; set; }
        public string FarId { get; set; }
        public decimal? IndAmountBase { get; set; }
        public decimal? IndAmountCurr { get; set; }
        public decimal? IndAmountEuro { get; set; }
        public decimal? IndAmountGrpCurr { get; set; }
        public decimal? IndAmountLocal { get; set; }
        public decimal? IndAmountUsd { get; set; }
        public string IndAuxGen1 { get; set; }
        public string IndAuxgen2 { get; set; }
        public string IndAuxgen3 { get; set; }
        public string IndAuxVessel { get; set; }
        public string IndClaims { get; set; }
        public bool? IndExcludeFromFixedasset { get; set; }
        public byte? IndGoodsOrServicesIndicator { get; set; }
        public bool? IndHasRecoveryLines { get; set; }
        public string IndHfmc1 { get; set; }
        public string IndHfmc3 { get; set; }
        public string IndId { get; set; }
        public string IndLineCoyId { get; set; }
        public string IndNationality { get; set; }
        public string IndPoaccType { get; set; }
        public string IndRank { get; set; }
        public string IndRechargeCode { get; set; }
        public string IndRechargeType { get; set; }
        public int IndRecNo { get; set; }
        public string IndRef { get; set; }
        public string IndSeasonal { get; set; }
        public decimal? IndTaxAmount { get; set; }
        public string IndTaxCode { get; set; }
        public string IndText1 { get; set; }
        public string IndText2 { get; set; }
        public string IndUpdatedBy { get; set; }
        /// <summary>
        /// IndUpdatedOn is not nullable, so an instance that is never given a value holds
        /// DateTime.MinValue, and CopyToNewEntity passes that value through unchanged.
        /// </summary>
        public DateTime IndUpdatedOn { get; set; }
        public byte? IndVatable { get; set; }
        public string IndVessel { get; set; }
        public string IndVoyCode { get; set; }
        public string InhVoucher { get; set; }

        public AccountMasterEntityDetail AccountMaster { get; set; }

        public decimal? RecoveryTotal { get; set; }

        /// <summary>
        /// CopyToNewEntity does not copy the advance fields, the credit-line flag, GltId or the
        /// TotalGoodsAmt values. A copy holds null or false for them.
        /// </summary>
        public string AdvanceIndId { get; set; }
        public string AdvanceVoucherNo { get; set; }

        public bool IsCreditLine { get; set; }
        public decimal? AdvDetailLineAmountCurr { get; set; }
        public string AdvInvoiceNumber { get; set; }
        public string GltId { get; set; }
        public decimal? TotalGoodsAmtCurr { get; set; }
        public decimal? TotalGoodsAmtBase { get; set; }
        public decimal? TotalGoodsAmtUsd { get; set; }
        public decimal? TotalGoodsAmtEuro { get; set; }

        /// <summary>
        /// The constructor initialises this to an empty list, so callers can add recharges without
        /// a null check unless the property is later set to null.
        /// </summary>
        public List<InvoiceDetailRechargeDetail> InvoiceDetailRecharges { get; set; }
        /// <summary>
        /// The constructor sets this to true for every new instance, including copies; nothing in
        /// this class sets it back to false.
        /// </summary>
        public bool IsNew { get; set; }
        public bool ByPassAutoAuditing { get; set; }
        public CurrencyEntityDetail Currency { get; set; }
        public bool IsAccountCodeEditable { get; set; }
        /// <summary>
        /// Returns a new instance carrying this line's key, amount, tax, code and text values
        /// through an object initializer that runs after the constructor. IndId is not assigned, so
        /// the copy's IndId is null. AccountMaster, Currency, RecoveryTotal, the recharge list and
        /// the bypass and editable flags also keep their constructor or default values. Amounts and
        /// dates are value types and are copied; string fields refer to the same string instances.
        /// </summary>
        public InvoiceDetailEntityDetail CopyToNewEntity()
        {
            // Example: a line with IndId set, IndAmountCurr 100, IsNew false and two recharges
            // gives a copy with IndId null, IndAmountCurr 100, IsNew true and an empty recharge
            // list.
            InvoiceDetailEntityDetail _InvoiceDetail = new InvoiceDetailEntityDetail
            {
                AccId = this.AccId,
                Attribute = this.Attribute,
                AuoShortCode = this.AuoShortCode,
                CoyId = this.CoyId,
                CurId = this.CurId,
                FahId = this.FahId,
                FarId = this.FarId,
                IndAmountBase = this.IndAmountBase,
                IndAmountCurr =this.IndAmountCurr,
                IndAmountEuro = this.IndAmountEuro,
                IndAmountGrpCurr = this.IndAmountGrpCurr,
                IndAmountLocal = this.IndAmountLocal,
                IndAmountUsd = this.IndAmountUsd,
                IndAuxGen1 = this.IndAuxGen1,
                IndAuxgen2 = this.IndAuxgen2,
                IndAuxgen3 =this.IndAuxgen3,
                IndAuxVessel = this.IndAuxVessel,
                IndClaims =this.IndClaims,
                IndExcludeFromFixedasset = this.IndExcludeFromFixedasset,
                IndGoodsOrServicesIndicator = this.IndGoodsOrServicesIndicator,
                IndHasRecoveryLines = this.IndHasRecoveryLines,
                IndHfmc1 = this.IndHfmc1,
                IndHfmc3 =this.IndHfmc3,
                IndLineCoyId = this.IndLineCoyId,
                IndNationality = this.IndNationality,
                IndPoaccType = this.IndPoaccType,
                IndRank = this.IndRank,
                IndRechargeCode = this.IndRechargeCode,
                IndRechargeType = this.IndRechargeType,
                IndRecNo = this.IndRecNo,
                IndRef = this.IndRef,
                IndSeasonal = this.IndSeasonal,
                IndTaxAmount = this.IndTaxAmount,
                IndTaxCode = this.IndTaxCode,
                IndText1 = this.IndText1,
                IndText2 =this.IndText2,
                IndUpdatedBy = this.IndUpdatedBy,
                IndUpdatedOn = this.IndUpdatedOn,
                IndVatable = this.IndVatable,
                IndVessel = this.IndVessel,
                IndVoyCode = this.IndVoyCode,                
                InhVoucher = this.InhVoucher
            };
            return _InvoiceDetail;
        }
    }
}
