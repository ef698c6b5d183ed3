/*
 * Links a crew member to one airport by code, with a type, a primary flag and a cancelled flag.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewAirportDetail
    {
        public string CapId { get; set; }

        public string CrewId { get; set; }

        public string AirportCodeId { get; set; }

        public string AirportCodeDesc { get; set; }

        public int? AirportTypeId { get; set; }

        public string AirportTypeDesc { get; set; }

        /// <summary>
        /// Both flags default to false when not set.
        /// </summary>
        public bool IsPrimary { get; set; }

        public bool IsCancelled { get; set; }
        
    }
}
