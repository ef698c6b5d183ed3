/*
 * Maps one rank to a pay scale header and item. It carries the contract-to-payscale mapping's id,
 * remarks and validity dates, the seniority type, year and allowance, names and a count for the
 * pay scale, and flags for selection and personalisation.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class PayrollPayscaleRank
    {
        public string RankId { get; set; }
        public string PayscaleHeaderId { get; set; }
        public string PayscaleItemId { get; set; }
        public string RankDescription { get; set; }
        public int SeniorityYear { get; set; }
        public string ContractPayscaleMapId { get; set; }
        public string ContractPayscaleMapRemarks { get; set; }
        public DateTime? ContractPayscaleMapStartDate { get; set; }
        public DateTime? ContractPayscaleMapEndDate { get; set; }
        public bool IsPayscaleSelected { get; set; }
        public bool IsPersonalised { get; set; }
        /// <summary>
        /// Non-nullable int, so a missing sequence reads as 0.
        /// </summary>
        public int RankSequenceNumber { get; set; }
        /// <summary>
        /// Nullable decimal, so a missing allowance stays null instead of becoming 0.
        /// </summary>
        public decimal? SeniorityAllowance { get; set; }
        public string PayscaleName { get; set; }
        public int PayscaleCount { get; set; }
        public string PayscaleHeaderDescription { get; set; }
        public string ConditionOfServiceContractId { get; set; }
        /// <summary>
        /// The same integer seniority code as PayrollPayScaleHeader.SeniorityType, but without a
        /// description field beside it.
        /// </summary>
        public int SeniorityType { get; set; }
        public string PsnName { get; set; }
        public string PayscaleHeaderCurrencyCode { get; set; }
    }
}
