/*
 * Sends an ATC entry to be added or edited; it repeats the response model's fields except ATCType
 * and CountryName.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class AddEditATCMaintainerDetailRequest
    {
        public string ACCID { get; set; }
        public string ATCCode { get; set; }
        public string ATCID { get; set; }
        /// <summary>
        /// Non-nullable, so an omitted value saves the entry as inactive.
        /// </summary>
        public bool IsActive { get; set; }
        public string GuideCriteria { get; set; }
        public string Description { get; set; }
        public string CountryCode { get; set; }
    }
}
