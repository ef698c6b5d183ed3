/*
 * Holds one crew member for a missing next-of-kin list. It carries their name, personal company
 * number, rank, current status and vessel, all as strings. Two flags tell apart a crew member with
 * no next-of-kin at all from one who has some but none marked primary.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewMOMissingNOKCrewDetails
    {
        public string CrewId { get; set; }
        public string ForeName { get; set; }
        public string MiddleName { get; set; }
        public string SurName { get; set; }
        public string PersonalCompanyNumber { get; set; }
        public string RankId { get; set; }
        public string RankDescription { get; set; }
        public string CrewCurrentStatusId { get; set; }
        public string CrewCurrentStatus { get; set; }
        public string VesselName { get; set; }
        /// <summary>
        /// Read this flag together with HasNoNOK below. The type does not stop both from being true
        /// at once, so whoever fills the row must keep them consistent.
        /// </summary>
        public bool HasNOKButNoPrimaryNOK { get; set; }
        public bool HasNoNOK { get; set; }
        public bool IsCrewLock { get; set; }
    }
}
