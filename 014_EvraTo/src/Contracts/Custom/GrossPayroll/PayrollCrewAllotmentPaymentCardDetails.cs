/*
 * Holds one crew member's allotment row paid to a payment card. It carries the same crew, date and
 * wage fields as PayrollCrewAllotmentDetails, and has card provider, identifier and currency in
 * place of beneficiary bank data.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollCrewAllotmentPaymentCardDetails
    {
        public string PpcId { get; set; }
        public string CpcId { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewLastName { get; set; }
        public string RankDescription { get; set; }
        public string DepartmentShortCode { get; set; }
        public string Nationality { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public DateTime? SignOnDate { get; set; }
        public DateTime? SignOffDate { get; set; }
        public decimal? BasicWages { get; set; }
        public decimal? EstimatedEarnings { get; set; }
        public decimal? RolloverBalance { get; set; }
        public int OnBoardDays { get; set; }
        public decimal? AllotmentAmount { get; set; }
        public string Provider { get; set; }
        public string Identifier { get; set; }
        public string Currency { get; set; }
        public string AdjustmentTypeName { get; set; }
        /// <summary>
        /// Non-nullable, so it reads 0 when unset, while AllotmentAmount and the wage fields above
        /// can be null.
        /// </summary>
        public decimal FinalBalance { get; set; }
    }
}
