using System;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// UserTaskAssignedServiceDetails
    /// </summary>
    public class UserTaskAssignedServiceDetails
    {
        /// <summary>
        /// Gets or Sets JoiningDate
        /// </summary>
        public DateTime JoiningDate { get; set; }

        /// <summary>
        /// Gets or Sets ContractLength
        /// </summary>
        public int ContractLength { get; set; }

        /// <summary>
        /// Gets or Sets ContractLengthUnit
        /// </summary>
        public string ContractLengthUnit { get; set; }

        /// <summary>
        /// Gets or Sets PlanningStatusId
        /// </summary>
        public string PlanningStatusId { get; set; }

        /// <summary>
        /// Gets or Sets TechOfficeName
        /// </summary>
        public string TechOfficeName { get; set; }

        /// <summary>
        /// Gets or Sets MobilisationOfficeName
        /// </summary>
        public string MobilisationOfficeName { get; set; }

        /// <summary>
        /// Gets or Sets VesselId
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or Sets ServiceActiveStatusId
        /// </summary>
        public int ServiceActiveStatusId { get; set; }

        /// <summary>
        /// Gets or Sets CrewStatusId
        /// </summary>
        public string CrewStatusId { get; set; }
    }
}
