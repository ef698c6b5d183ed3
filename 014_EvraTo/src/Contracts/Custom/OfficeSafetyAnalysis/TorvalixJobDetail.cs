/*
 * Holds a full job record for one vessel: job and system area, reason and details, office and
 * manager assignments, port, lineup dates, status and risk factor, creator, crew lists, risk
 * assessments, additional hazards and approval date.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.OfficeSafetyAnalysis
{
    public class TorvalixJobDetail
    {
        /// <summary>
        /// Job Details
        /// </summary>
        public string JobExtensionId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string LineuplId { get; set; }
        public string JobId { get; set; }
        public string SystemAreaId { get; set; }
        public string SystemAreaDescription { get; set; }
        public string JobName { get; set; }
        public string Reason { get; set; }
        public string Details { get; set; }
        /// <summary>
        /// Technical office, planning office, superintendent and planning manager match
        /// TorvalixVesselManagementDetails, but names end in Description or Name here, so mapping
        /// between the two types needs each field named.
        /// </summary>
        public string TechnicalOfficeId { get; set; }
        public string TechnicalOfficeDescription { get; set; }
        public string PlanningOfficeId { get; set; }
        public string PlanningOfficeDescription { get; set; }
        public string SuperintendentId { get; set; }
        public string SuperintendentName { get; set; }
        public string PlanningManagerId { get; set; }
        public string PlanningManagerName { get; set; }
        public string MobilisationManagerId { get; set; }
        public string MobilisationManagerName { get; set; }
        public string PortId { get; set; }
        public string PortDescription { get; set; }
        public DateTime? DateOfJoining { get; set; }
        public DateTime? LineupArrivalDate { get; set; }
        public DateTime? LineupDepartureDate { get; set; }
        public bool JobActive { get; set; }
        public string Status { get; set; }
        public string RiskFactorId { get; set; }
        public string RiskFactorDescription { get; set; }

        public string CreatedBy { get; set; }
        /// <summary>
        /// Not nullable, unlike the joining, lineup and approval dates, so an unset value reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime CreatedOn { get; set; }

        /// <summary>
        /// Crew Detail
        /// </summary>
        public List<TorvalixCrewDetail> CrewList { get; set; }
        public List<TorvalixCrewDetail> UnssignedCrewList { get; set; }
        public List<TorvalixRiskAssessmentDetail> RiskAssessments { get; set; }
        public List<TorvalixHazardDetail> AdditionalHazardList { get; set; }
        public DateTime? ApprovalDate { get; set; }
    }
}
