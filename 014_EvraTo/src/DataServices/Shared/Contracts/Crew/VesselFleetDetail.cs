/*
 * Summarises one fleet: its ID, description and company name, with vessel and on-board crew
 * counts.
 */
namespace EvraTo.DataServices.Shared.Contracts.Crew
{
    public class VesselFleetDetail
    {
        public string FleetId { get; set; }

        public string FleetDescription { get; set; }

        /// <summary>
        /// Both counts are plain ints and read 0 when unset.
        /// </summary>
        public int NumberOfVessels { get; set; }

        public int OnBoardCrewMembers { get; set; }

        public string CompanyName { set; get; }
    }
}
