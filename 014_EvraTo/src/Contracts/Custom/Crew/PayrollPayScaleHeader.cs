/*
 * Joins a pay scale header with its contract and wage scale: description, client, agreement,
 * currency, nationality, validity dates, seniority type and year, the wage scale rank text, and
 * who last updated the wage scale and when.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class PayrollPayScaleHeader
    {
        public string PayScaleHeaderId { get; set; }
        public string PayScaleHeaderDescription { get; set; }
        public string PayScaleHeaderClient { get; set; }
        public string Agreement { get; set; }
        public string CurrencyCode { get; set; }
        public string NationalityId { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string ContractId { get; set; }
        public string CrewContractDetailId { get; set; }
        /// <summary>
        /// An integer code shown next to its SeniorityTypeDesc text; an unset value reads as 0.
        /// </summary>
        public int SeniorityType { get; set; }
        public string WagescaleId { get; set; }
        public int SeniorityYear { get; set; }
        public string WagescaleUpdatedBy { get; set; }
        public DateTime? WagescaleUpdatedOn { get; set; }
        public string WagescaleRankDescription { get; set; }
        public string SeniorityTypeDesc { get; set; }
    }
}
