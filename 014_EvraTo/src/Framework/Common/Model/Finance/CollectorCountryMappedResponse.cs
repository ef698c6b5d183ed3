/*
 * Carries one country mapped to a collector: its country id, description and CucmId.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
   public class CollectorCountryMappedResponse
    {
        public string CntId { get; set; }
        public string CountryDesc { get; set; }
        public string CucmId { get; set; }
    }
}
