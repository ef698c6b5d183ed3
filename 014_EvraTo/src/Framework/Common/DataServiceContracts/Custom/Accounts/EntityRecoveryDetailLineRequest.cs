/*
 * A single recovery line for a voucher, carrying company, account, amount, analysis codes and
 * recovery party details, plus per-line validation output. The same type serves as both the input
 * and the output list of ValidateEntityRecoveryDetailsRequest and Response. Errors, LineNumber,
 * IsRechargeLineAdded and IsValidRecovery hold each line's status on the way back.
 */
using System.Text;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts
{
    public class EntityRecoveryDetailLineRequest
    {
        public string CoyId { get; set; }
        public string TempVoucherNo { get; set; }
        public int? RecNo { get; set; }
        public string AccountId { get; set; }
        /// <summary>
        /// Nullable decimal, so a null amount stays distinct from zero.
        /// </summary>
        public decimal? AmountInCurrency { get; set; }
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
        public string RecoveryCmpId { get; set; }
        public string RecoveryText { get; set; }
        public string RecoveryType { get; set; }
        public string RecoveryCmpName { get; set; }
        public int? LineNumber { get; set; }
        /// <summary>
        /// Starts as an empty StringBuilder, so messages can be appended without a null check;
        /// passing string.Empty gives the same result as the parameterless constructor.
        /// </summary>
        public StringBuilder Errors { get; set; } = new StringBuilder(string.Empty);
        public string ChhId { get; set; }
        public string CurId { get; set; }
        public bool IsRechargeLineAdded { get; set; }
        public bool IsValidRecovery  { get; set; }
    }
}
