/*
 * Holds a request and response for planning history. The request names a SvlId and an optional
 * sign-on date, and the response is one history row with crew identity, contract length, status
 * and who planned it and when.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class PlanningHistoryDetailsRequest
    {
        public string SvlId { get; set; }
        /// <summary>
        /// Nullable, so the date can be left out of the request.
        /// </summary>
        public DateTime? CrewSignOnDate { get; set; }
    }
    public class PlanningHistoryDetailsResponse
    {
        public string CrewId { get; set; }
        public string CrewPCN { get; set; }
        public string ServiceId { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewLastName { get; set; }
        public string Nationality { get; set; }
        public string Rank { get; set; }
        public string CrewOffice { get; set; }
        public DateTime? StartDate { get; set; }
        public int ContractLength { get; set; }
        public string ContractLengthUnits { get; set; }
        public string PlannedBy { get; set; }
        /// <summary>
        /// PlannedOn and ContractLength are non-nullable, unlike StartDate, so unset values read as
        /// DateTime.MinValue and 0.
        /// </summary>
        public DateTime PlannedOn { get; set; }
        public string Notes { get; set; }
        public string PlanningStatusId { get; set; }
        public string PlanningStatus { get; set; }
        public string CrewOwnerPoolId { get; set; }
        public string CrewEmploymentType { get; set; }
        public string CrewEmploymentEntity { get; set; }
        public bool IsCrewOnboardLockVisible { get; set; }
    }
}
