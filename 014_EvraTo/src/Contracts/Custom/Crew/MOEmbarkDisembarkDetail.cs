/*
 * Describes one crew member in the embark and disembark lists: identity, rank, vessel, port,
 * contract and debriefing dates, contact history, planning, mobilisation and supply office,
 * status, and a lock flag.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class MOEmbarkDisembarkDetail
    {
        public string CrewId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MiddleName { get; set; }
        public string RankShortCode { get; set; }
        public string PersonalCompanyNumber { get; set; }
        public string VesselName { get; set; }
        public DateTime? StartDate { get; set; }
        public string PortName { get; set; }
        public DateTime? AvailableFrom { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? DebriefingDate { get; set; }
        public DateTime? ContractSignedDate { get; set; }
        /// <summary>
        /// ContractLength carries no unit of its own and must be read with ContractLengthUnit.
        /// </summary>
        public int? ContractLength { get; set; }
        public string ContractLengthUnit { get; set; }
        public string ContractSigningManager { get; set; }
        public string Lineup { get; set; }
        public int? DaysOnboard { get; set; }
        /// <summary>
        /// IsCriticalDebreifing is a nullable bool, so null stays apart from false; DebreifingDueIn
        /// below is likewise an optional int.
        /// </summary>
        public bool? IsCriticalDebreifing { get; set; }
        public DateTime? LastContactedDate { get; set; }
        public DateTime? ReturnedHomeDate { get; set; }
        public int? DebreifingDueIn { get; set; }
        public string PlanningCellDescription { get; set; }
        public string CrewStatusDescription { get; set; }
        public string MobilisationCellDescription { get; set; }
        public string SupplyOfficeId { get; set; }
        public string SupplyOfficeDescription { get; set; }
        /// <summary>
        /// IsEstimated and IsCrewLock are plain bools that read false when unset.
        /// </summary>
        public bool IsEstimated { get; set; }
        public string LastContactedBy { get; set; }
        public string DebriefingStatus { get; set; }
        public bool IsCrewLock { get; set; }
    }
}
