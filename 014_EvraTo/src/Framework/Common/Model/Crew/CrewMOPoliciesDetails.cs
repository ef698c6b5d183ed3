using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Policy status row for a crew service. It carries the colours and planning status used to
    /// display it.
    /// </summary>
    public class CrewMOPoliciesDetails
    {
        /// <summary>
        /// Gets or sets the value of CrewId
        /// </summary>
        public string CrewId { get; set; }
        /// <summary>
        /// Gets or sets the value of CrewPcn
        /// </summary>
        public string CrewPcn { get; set; }
        /// <summary>
        /// Gets or sets the value of CrewFirstName
        /// </summary> 
        public string CrewFirstName { get; set; }
        /// <summary>
        /// Gets or sets the value of CrewMiddleName
        /// </summary>
        public string CrewMiddleName { get; set; }
        /// <summary>
        /// Gets or sets the value of CrewLastName
        /// </summary>
        public string CrewLastName { get; set; }
        /// <summary>
        /// Gets or sets the value of RankDescription
        /// </summary>
        public string RankDescription { get; set; }
        /// <summary>
        /// Gets or sets the value of VesselName
        /// </summary>
        public string VesselName { get; set; }
        /// <summary>
        /// Gets or sets the value of StartDate
        /// </summary>
        public DateTime StartDate { get; set; }
        /// <summary>
        /// Gets or sets the value of ContractLength
        /// </summary>
        public string ContractLength { get; set; }
        /// <summary>
        /// Gets or sets the value of ContractLengthUnit
        /// </summary>
        public string ContractLengthUnit { get; set; }
        /// <summary>
        /// Gets or sets the value of DaysLeft
        /// </summary>
        public int DaysLeft { get; set; }
        /// <summary>
        /// Gets or sets the value of PolicyStatus
        /// </summary>
        public string PolicyStatus { get; set; }
        /// <summary>
        /// Gets or sets the value of CrewStatusId
        /// </summary>
        public string CrewStatusId { get; set; }
        /// <summary>
        /// Gets or sets the value of BackgroundColor
        /// </summary>
        public string BackgroundColor { get; set; }
        /// <summary>
        /// Gets or sets the value of BorderColor
        /// </summary>
        public string BorderColor { get; set; }
        /// <summary>
        /// Gets or sets the value of PlanningStatusShortCode
        /// </summary>
        public string PlanningStatusShortCode { get; set; }
        /// <summary>
        /// Gets or sets the value of PlanningStatusDescription
        /// </summary>
        public string PlanningStatusDescription { get; set; }
        /// <summary>
        /// Shows whether the crew record is locked.
        /// </summary>
        public bool IsCrewLock { get; set; }
    }
}
