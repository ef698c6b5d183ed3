/*
 * Holds one editable recovery line: recharge type and code, account and currency, amounts in
 * currency and base, a set of Ind-prefixed text fields, line item quantity, rate and unit, line
 * number and a deleted flag.
 */
namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class RecoveryEditEntityResponse
    {
        public string LineDetailId { get; set; }
        public string IdrRechargeType { get; set; }
        public string IdrRechargeCode { get; set; }
        public string AccId { get; set; }
        public string CurId { get; set; }
        /// <summary>
        /// Both amounts are non-nullable decimals, so an unset amount reads as zero rather than
        /// null.
        /// </summary>
        public decimal IndAmountCurr { get; set; }
        public decimal IndAmountBase { get; set; }
        public string IndPoaccType { get; set; }
        public string IndText2 { get; set; }
        public string AuoShortCode { get; set; }
        public string IndVessel { get; set; }
        public string IndSeasonal { get; set; }
        public string IndNationality { get; set; }
        public string IndAuxVessel { get; set; }
        public string IndRank { get; set; }
        public string IndAuxGen1 { get; set; }
        public string IndAuxgen2 { get; set; }
        public string IndAuxgen3 { get; set; }
        public string IndHfmc1 { get; set; }
        public string IndHfmc3 { get; set; }
        /// <summary>
        /// A nullable byte rather than a bool, so it can hold more than two values or none at all.
        /// </summary>
        public byte? IndVatable { get; set; }
        public string IdrId { get; set; }
        public string ErdId { get; set; }
        public string FcrId { get; set; }
        public string IndId { get; set; }
        public System.DateTime? DateEntered { get; set; }
        public string IdrRecoverFromCmpId { get; set; }
        public string IndClaims { get; set; }
        /// <summary>
        /// Quantity is a double and the rate a decimal, so multiplying them needs an explicit cast
        /// in C#.
        /// </summary>
        public double? LineItemQty { get; set; }
        public decimal? LineItemRate { get; set; }
        public string LineItemUom { get; set; }
        public int LineNumber { get; set; }
        /// <summary>
        /// IsDeleted defaults to false when the sender leaves it unset.
        /// </summary>
        public bool IsDeleted { get; set; }
    }
}
