/*
 * Personal profile of one crew member. It covers identity and rank, birth and origin, physical
 * measurements and boiler-suit size, vessel and nationality ids, status and contract, pay centre,
 * and contact details and address with an ISO subdivision. Every member except Active and SasId is
 * nullable, and those two default to false and 0.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Framework.Common.Model.Marine.OnboardCrewing
{
    public class OnboardCrewPersonalDetails
    {
        public string? CrewId { get; set; }
        public string? Rank { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public string? Nationality { get; set; }
        public string? PCN { get; set; }
        public string? CrewStatus { get; set; }
        public string? FirstName { get; set; }
        public string? LastName { get; set; }
        public string? MiddleName { get; set; }
        public string? Title { get; set; }
        public string? PlaceOfBirth { get; set; }
        public string? CountryOfOrigin { get; set; }
        public string? Gender { get; set; }
        public string? NearestAirport { get; set; }
        public DateTime? CompanyJoined { get; set; }
        public string? CrewingOffice { get; set; }
        /// <summary>
        /// Height, Weight and ShoeSize are whole numbers, and no unit is recorded with them.
        /// </summary>
        public int? Height { get; set; }
        public int? Weight { get; set; }
        public int? ShoeSize { get; set; }
        /// <summary>
        /// BoilerSuit uses the ClothingSize enum and is null when no size is known.
        /// </summary>
        public ClothingSize? BoilerSuit { get; set; }
        public string? VesselId { get; set; }
        public string? NatId { get; set; }
        public bool Active { get; set; }
        public int SasId { get; set; }
        public string? ContractId { get; set; }
        public string? PayCentreId { get; set; }
        /// <summary>
        /// IsInAPS is a nullable bool, so it has three states: true, false and null.
        /// </summary>
        public bool? IsInAPS { get; set; }
        public string? PayCentre { get; set; }
        public string? Email { get; set; }
        public string? Mobile { get; set; }
        public string? AddLine1 { get; set; }
        public string? AddLine2 { get; set; }
        public string? AddLine3 { get; set; }
        public string? AddTown { get; set; }
        public string? AddRegion { get; set; }
        public string? AddPostCode { get; set; }
        public string? CntDesc { get; set; }
        /// <summary>
        /// The ISO subdivision is held as both a description and a code.
        /// </summary>
        public string? SubDivisionISODescription { get; set; }
        public string? SubDivisionISOCode { get; set; }
        public string? GlobalId { get; set; }
    }
}
