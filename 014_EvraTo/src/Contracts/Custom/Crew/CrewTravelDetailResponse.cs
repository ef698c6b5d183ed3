/*
 * Returns one travel record with its crew identity and name parts, cost and locator codes, and the
 * linked vessel or client. It also holds the set window, travel dates, flight type, notes, active
 * flag, errors, rank, and who created and last updated it.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewTravelDetailResponse
    {
        public string CtkId { get; set; }

        public string CrewId { get; set; }

        public string CrewPCN { get; set; }

        public string ZennozaNumber { get; set; }

        public string CrewSurname { get; set; }

        public string CrewForename { get; set; }

        public string CrewMiddleNames { get; set; }

        public string CreatedBy { get; set; }

        /// <summary>
        /// CreatedOn and UpdatedOn are non-nullable, so unset values read as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime CreatedOn { get; set; }

        public string UpdatedBy { get; set; }

        public DateTime UpdatedOn { get; set; }

        public string CostCode { get; set; }

        public string LocatorCode { get; set; }

        public string LinkToVesselId { get; set; }

        public string VesselName { get; set; }

        public string SetId { get; set; }

        public string StsId { get; set; }

        public DateTime? SetStartDate { get; set; }

        public DateTime? SetEndDate { get; set; }

        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }

        public string FlightType { get; set; }

        public string Notes { get; set; }

        public bool IsActive { get; set; }

        /// <summary>
        /// Errors is a single string rather than a collection.
        /// </summary>
        public string Errors { get; set; }

        public string RankDescription { get; set; }

        public string RankShortCode { get; set; }

        public string CrewTitle { get; set; }

        /// <summary>
        /// The vessel link and the client link each have their own id field, and LinkedToType is
        /// held as free text.
        /// </summary>
        public string LinkToClientId { get; set; }
        public string ClientName { get; set; }

        public string LinkedToType { get; set; }

        /// <summary>
        /// The pay period the travel is paid in.
        /// </summary>
        public string Pay { get; set; }

        public DateTime? EffectiveDate { get; set; }
    }
}
