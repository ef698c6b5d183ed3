/*
 * One transaction voucher line with debit and credit accounts, analysis codes, original and
 * functional amounts, currency, reference, text and recharge details. Nested recovery lines sit in
 * RecoveryList. The type is the item of ProcessBotLedgerTemplateRequest and of both sides of
 * ValidateEntityTransactionVoucherDetailsRequest and Response.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts
{
    public class EntityTransactionVoucherDetailLineRequest
    {
        public string CoyId { get; set; }
        public string TempVoucherNo { get; set; }
        public int? RecNo { get; set; }
        public DateTime? TransDate { get; set; }
        public string DRAccount { get; set; }
        public string CRAccount { get; set; }
        public string Vessel { get; set; }
        public string Department { get; set; }
        public string Employee { get; set; }
        public string Project { get; set; }
        public string Group { get; set; }
        public string Expense { get; set; }
        public string Aux7 { get; set; }
        public string Aux8 { get; set; }
        public string Aux9 { get; set; }
        public string Hfmc1 { get; set; }
        public string Hfmc3 { get; set; }
        public decimal? OrigAmount { get; set; }
        public decimal? FuncAmount { get; set; }
        public string Curr { get; set; }
        public string Ref { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// Starts as an empty StringBuilder, so messages can be appended directly; RecoveryList, in
        /// contrast, has no initialiser and stays null until set.
        /// </summary>
        public StringBuilder Errors { get; set; } = new StringBuilder(string.Empty);
        public int LineNumber { get; set; }
        public string RechargeType { get; set; }
        public string RechargeCompanyId { get; set; }
        public string ChhId { get; set; }
        public List<EntityRecoveryDetailLineRequest> RecoveryList { get; set; }
    }
}
