/*
 * One invoice line: its account and account type, amounts in the invoice currency, the base
 * currency and USD, the currency, reference, text and voyage, plus flags for credit lines and
 * recovery lines.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class InvDetail
    {
        public string? AccId { get; set; }
        public decimal? Amt { get; set; }
        public decimal? AmtBase { get; set; }
        public string? Cur { get; set; }
        public string? Ref { get; set; }
        public string? Text { get; set; }
        public string? Voyage { get; set; }
        public int? AuxCount { get; set; }
        public string? AccType { get; set; }
        public decimal? AmtUSD { get; set; }
        /// <summary>
        /// These two flags are plain bools, so they read false when unset, while the other members
        /// read null.
        /// </summary>
        public bool HasRecoveryLines { get; set; }
        public string? IndId { get; set; }
        public bool IsCreditLine { get; set; }

        /// <summary>
        /// Long names of AccId, Amt, AmtBase, AuxCount, Cur and Ref, as some screens fill them.
        /// </summary>
        public string? AccountId { get => AccId; set => AccId = value; }
        /// <summary>
        /// Each alias reads and writes its short-named property, so setting Amount to 12.50 makes
        /// Amt 12.50 as well; there is no separate storage.
        /// </summary>
        public decimal? Amount { get => Amt; set => Amt = value; }
        public decimal? AmountBase { get => AmtBase; set => AmtBase = value; }
        public int? AuxiliaryCount { get => AuxCount; set => AuxCount = value; }
        public string? Currency { get => Cur; set => Cur = value; }
        public string? Reference { get => Ref; set => Ref = value; }
    }
}
