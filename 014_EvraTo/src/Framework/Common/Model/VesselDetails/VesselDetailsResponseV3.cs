/*
 * Flat vessel summary of camel-case strings covering ids, IMO number, flag, type, management,
 * name, country, client and status, plus a crewOnboardCount integer.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesselDetailsResponseV3
    {
        public string vesselId { get; set; }
        public string coyId { get; set; }
        public string vdgId { get; set; }
        public string vesIMONumber { get; set; }
        public string countryFlagCode { get; set; }
        public string vesselType { get; set; }
        public string managementId { get; set; }
        public string managementType { get; set; }
        public string vesselName { get; set; }
        public string countryName { get; set; }
        /// <summary>
        /// The only non-string field; as an int it reads as 0 rather than null when absent.
        /// </summary>
        public int crewOnboardCount { get; set; }
        
        public string clientId { get; set; }
        public string countryId { get; set; }
        public string statusId { get; set; }
        public string status { get; set; }
    }
}
