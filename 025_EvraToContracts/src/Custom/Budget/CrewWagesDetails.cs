/*
 * Carries one crew wage cost line as a flat data contract: identifiers for the account, crew cost,
 * cost split-up, crew complement, rank and nationality, the cost and overtime figures, chart
 * template ordering data and a set of flags. Every property is marked for serialization and the
 * class holds no logic. Any calculation or ordering that uses these values happens in the code
 * that fills or reads the object.
 */
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using Lookup = EvraTo.DataServices.Shared.Contracts.Common.Lookup;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class CrewWagesDetails
    {
        [DataMember]
        public string AccountId { get; set; }
        [DataMember]
        public string CrewCostId { get; set; }
        /// <summary>
        /// Cost and BudgetAssumptionCost are nullable, so a missing amount arrives as null rather
        /// than zero, and the two cases stay distinct after serialization.
        /// </summary>
        [DataMember]
        public decimal? Cost { get; set; }
        [DataMember]
        public decimal? BudgetAssumptionCost { get; set; }
        [DataMember]
        public string CostSplitupId { get; set; }
        [DataMember]
        public string BudgetCrewComplementId { get; set; }
        [DataMember]
        public string RankId { get; set; }
        [DataMember]
        public decimal? OvertimeRate { get; set; }
        [DataMember]
        public decimal? OverlapPercentage { get; set; }
        [DataMember]
        public string RankDescription { get; set; }
        [DataMember]
        public string RankShortCode { get; set; }
        [DataMember]
        public string NationalityId { get; set; }
        [DataMember]
        public string NatDescription { get; set; }
        [DataMember]
        public int? ContractLength { get; set; }
        [DataMember]
        public string ChartTemplateDesc { get; set; }
        [DataMember]
        public string ChartTemplateSplitupDesc { get; set; }
        /// <summary>
        /// This split-up sequence number is a decimal while the detail sequence number below is an
        /// int?, so sorting on both together needs a conversion.
        /// </summary>
        [DataMember]
        public decimal? ChartTempSplitupSequenceNo { get; set; }
        [DataMember]
        public int? ChartTemplateDetailSeqNo { get; set; }
        [DataMember]
        public string SenorityYear { get; set; }
        [DataMember]
        public decimal? OvertimeHours { get; set; }
        [DataMember]
        public string SenorityId { get; set; }
        /// <summary>
        /// The bool flags in this class are not nullable, so a flag left out of an incoming message
        /// deserializes as false.
        /// </summary>
        [DataMember]
        public bool IsCateringCrew { get; set; }
        [DataMember]
        public bool IsOfficer { get; set; }
        [DataMember]
        public int? RankSortOrder { get; set; }
        [DataMember]
        public bool IsTemplateIncluded { get; set; }
        [DataMember]
        public long? RnkSequenceNumber { get; set; }
        [DataMember]
        public bool IsNationalityApplicable { get; set; }
        [DataMember]
        public bool IsSplitupApplicableForCba { get; set; }
        [DataMember]
        public bool IsAlreadyExsistsInDatabase { get; set; }
        [DataMember]
        public bool CTSExcludeInAdditionalBonusCalculation { get; set; }
        [DataMember]
        public CostSplitupCode? CtsCode { get; set; }
        [DataMember]
        public bool CtsIsAfterOverlapPercentage { get; set; }
        [DataMember]
        public string CcoRemarks { get; set; }
        [DataMember]
        public string RankShortName { get; set; }

    }

}
