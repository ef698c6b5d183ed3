/*
 * One landing form row: vessel and port-call ids, reference and description, landing type and
 * status with short code and text, a nullable landing date, an item total, and the crew member's
 * name and rank.
 */
namespace EvraTo.Contracts.Custom.PortPlanning
{
    using System;

    public class PortLandingFormDetails
    {
        public string VesselId { get; set; }

        public string PpaId { get; set; }

        public string posId { get; set; }

        public string LfdId { get; set; }

        public string ReferenceNumber { get; set; }

        public string Description { get; set; }

        public string LandingType { get; set; }

        public string LandingStatusId { get; set; }

        public string StatusShortCode { get; set; }

        public string StatusDescription { get; set; }

        public Nullable<DateTime> LandingDate { get; set; }

        /// <summary>
        /// A plain int, so an unset total reads as zero.
        /// </summary>
        public int TotalItems { get; set; }

        public string CrewForeName { get; set; }

        public string CrewSurname { get; set; }

        public string CrewRankId { get; set; }

        public string CrewRankDescription { get; set; }

        public string LandingTypeId { get; set; }
    }
}
