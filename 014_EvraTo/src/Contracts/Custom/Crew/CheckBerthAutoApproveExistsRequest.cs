/*
 * Names the vessel, rank, crew, service and berth for an auto-approve existence check.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CheckBerthAutoApproveExistsRequest
    {
        public string VesselId { get; set; }

        public string RankId { get; set; }

        /// <summary>
        /// Defaults to false when the caller does not set it.
        /// </summary>
        public bool IsCheckFromPlanning { get; set; }
        public string CrewId { get; set; }
        public string ServiceId { get; set; }

        public string BerthId { get; set; }
    }
}
