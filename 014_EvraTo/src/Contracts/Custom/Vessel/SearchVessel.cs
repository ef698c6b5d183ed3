/*
 * One vessel row for search results, holding identity, registry, client, management period, size,
 * status, location and responsible parties as plain auto-properties with no logic.
 */
using System;

namespace EvraTo.Contracts.Custom.Vessel
{
    public class SearchVessel
    {
        public string VesselId { get; set; }

        public string VtgId { get; set; }

        public string VesselName { get; set; }

        public string Type { get; set; }

        public string IMO { get; set; }

        public string Flag { get; set; }

        public string CallSign { get; set; }

        public string Client { get; set; }

        public string ManagementType { get; set; }

        public DateTime? ManagementStartDate { get; set; }

        public DateTime? ManagementEstimatedStartDate { get; set; }

        public DateTime? ManagementEstimatedEndDate { get; set; }

        /// <summary>
        /// Tonnage is a float, DeadWeight an int and NewDeadWeight a decimal. All three are
        /// nullable, and nothing here converts one into another.
        /// </summary>
        public float? Tonnage { get; set; }

        public int? DeadWeight { get; set; }

        public decimal? NewDeadWeight { get; set; }

        public string Size { get; set; }

        /// <summary>
        /// VesselStatus and VesselStatusId are independent strings; the class does not derive one
        /// from the other.
        /// </summary>
        public string VesselStatus { get; set; }

        public string VesselStatusId { get; set; }

        public string VesselLocationCode { get; set; }

        public string RegisteredOwner { get; set; }

        public string PrimaryClassSociety { get; set; }

        public string GroupEffectiveClient { get; set; }

        /// <summary>
        /// Non-nullable, so an unset count reads as zero.
        /// </summary>
        public int OnBoardCrewCount { get; set; }

        public string CurrentFleetManager { get; set; }

        public string PrimaryAccountContact { get; set; }

        /// <summary>
        /// Plain int that defaults to zero, unlike the nullable dates around it.
        /// </summary>
        public int ManagementTypeSequence { get; set; }

        public string TechnicalOffice { get; set; }

        /// <summary>
        /// Null when no leave date was supplied.
        /// </summary>
        public DateTime? LeftManagementDate { get; set; }

        public string FleetName { get; set; }

        public string TechnicalSuperintendant { get; set; }

        public string CoyId { get; set; }

        public string AuxCode { get; set; }
    }
}
