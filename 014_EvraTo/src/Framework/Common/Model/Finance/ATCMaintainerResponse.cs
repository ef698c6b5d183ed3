/*
 * Describes one ATC code entry with its type, activity flag, guide criteria, description and
 * country code and name, as returned to callers.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class ATCMaintainerResponse
    {
        public string ACCID { get; set; }
        public string ATCCode { get; set; }
        public string ATCType { get; set; }
        public string ATCID { get; set; }
        /// <summary>
        /// A plain bool, so it is never null and defaults to false.
        /// </summary>
        public bool IsActive { get; set; }
        public string GuideCriteria { get; set; }
        public string Description { get; set; }
        public string CountryCode { get; set; }
        public string CountryName { get; set; }
    }
}
