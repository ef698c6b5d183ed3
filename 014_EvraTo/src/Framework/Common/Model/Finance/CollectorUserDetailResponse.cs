/*
 * Returns a collector user's id and name with a nullable count of mapped countries.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
   public class CollectorUserDetailResponse
    {
        public string UserId { get; set; }
        public string UserName { get; set; }
        public int? MappedCountryCnt { get; set; }
    }
}
