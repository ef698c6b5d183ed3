/*
 * Links one crew member to a requirement, giving the request, berth, vessel, rank and status as id
 * plus text, the contract length with its unit, dates, manager, criticality, nationalities and
 * planning cell.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class LinkedRRDetailForCrewResponse
    {
        public string RccId { get; set; }
        public string RequestId { get; set; }
        public string CrewId { get; set; }
        public string BerthId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string RankId { get; set; }
        public string RankDescription { get; set; }
        public string RankShortCode { get; set; }
        public string RequirementStatusId { get; set; }
        public string RequirementStatusDesc { get; set; }
        /// <summary>
        /// ContractLength has no meaning without ContractLengthUnit, and both are optional.
        /// </summary>
        public int? ContractLength { get; set; }
        public string ContractLengthUnit { get; set; }
        public DateTime? RequirementRaisedDate { get; set; }
        public string RequirementManger { get; set; }
        public DateTime? RequirementStartDate { get; set; }
        /// <summary>
        /// IsRequirementCritical has three states: true, false, or null when not given.
        /// </summary>
        public bool? IsRequirementCritical { get; set; }
        /// <summary>
        /// Nationalities is a single string, not a list.
        /// </summary>
        public string Nationalities { get; set; }
        public string PlanningCell { get; set; }
    }
}
