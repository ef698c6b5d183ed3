/*
 * Holds a crew member's personal profile: names, title, birth data, nationality, gender, physical
 * sizes, joining date, crewing office, pay centre and vessel.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBCrewPersonalDetail
    {
        public string CrewId { get; set; }
        public string Rank { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public string Nationality { get; set; }
        public string PCN { get; set; }
        public string CrewStatus { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MiddleName { get; set; }
        public string Title { get; set; }
        public string PlaceOfBirth { get; set; }
        public string CountryOfOrigin { get; set; }
        public string Gender { get; set; }
        public string NearestAirport { get; set; }
        public DateTime? CompanyJoined { get; set; }
        public string CrewingOffice { get; set; }
        /// <summary>
        /// Height, Weight and ShoeSize are bare nullable ints with no unit stated here.
        /// </summary>
        public int? Height { get; set; }
        public int? Weight { get; set; }
        public int? ShoeSize { get; set; }
        /// <summary>
        /// Nullable ClothingSize, so an unrecorded size stays null instead of defaulting to the
        /// enum's zero value.
        /// </summary>
        public ClothingSize? BoilerSuit { get; set; }
        public string VesselId { get; set; }
        public string NatId { get; set; }
        /// <summary>
        /// Active and SasId are non-nullable, so they read as false and 0 when not supplied.
        /// </summary>
        public Boolean Active { get; set; }
        public int SasId { get; set; }
        public string ContractId { get; set; }
        public string PayCentreId { get; set; }
        public bool? IsInAPS { get; set; }
        public string PayCentre { get; set; }
    }
}
