/*
 * Describes the header of an existing budget: company, vessel and owner, budget type, chart of
 * account, currency, period, day and year counts, crew complement count, status and header
 * identifier.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class ExistingBudgetHeaderDetail
    {
        [DataMember]
        public string CoyId { get; set; }
        [DataMember]
        public string VesselImoNumber { get; set; }
        [DataMember]
        public string VesselName { get; set; }
        [DataMember]
        public string BudgetType { get; set; }
        [DataMember]
        public string ChartOfAccount { get; set; }
        [DataMember]
        public string ChartOfAccountId { get; set; }
        [DataMember]
        public string Currency { get; set; }
        /// <summary>
        /// The start and end dates are non-nullable, and BudgetDays and BudgetYear are stored as
        /// separate values rather than being derived from the dates here.
        /// </summary>
        [DataMember]
        public DateTime BudgetStartDate { get; set; }
        [DataMember]
        public DateTime BudgetEndDate { get; set; }
        [DataMember]
        public int BudgetDays { get; set; }
        [DataMember]
        public int BudgetYear { get; set; }
        /// <summary>
        /// BudgetMonths has no DataMember attribute, so the data contract serializer leaves it out.
        /// After deserialization it holds 0, and a value only lasts within the process that set it.
        /// </summary>
        public decimal BudgetMonths { get; set; }
        [DataMember]
        public string VesselOwnerId { get; set; }
        [DataMember]
        public string VesselOwnerDescription { get; set; }
        [DataMember]
        public string VesselId { get; set; }
        [DataMember]
        public int BudgetCrewCompCount { get; set; }
        [DataMember]
        public string BudgetStatusId { get; set; }
        [DataMember]
        public string BudgetHeaderId { get; set; }
    }
}
