/*
 * One vessel row from a search: vessel and crew pool ids with names, IMO number, country, type,
 * management status, gen type and an onboard total.
 */
namespace EvraTo.Framework.Common.Model.CrewHOB
{
    public class HOBGroupVesselSearchResponse
    {
        public string VesselId { get; set; }

        public string VesselName { get; set; }

        public string CrewPoolId { get; set; }

        public string CrewPoolName { get; set; }

        public string VesImonumber { get; set; }

        public string CountryId { get; set; }

        public string VesselType { get; set; }

        public string VesselManagementStatus { get; set; }

        public string VesselGenType { get; set; }

        /// <summary>
        /// TotalOnboard is a plain int, so a missing count reads as 0 rather than null.
        /// </summary>
        public int TotalOnboard { get; set; }
    }
}
