/*
 * Result of mapping one group account to a destination: ids, description, a matching-account flag,
 * a success flag and error text.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GroupAccountMappingResponse
    {
        public string DestinationGcmId { get; set; }
        public string GchId { get; set; }
        public string GroupDesc { get; set; }
        public string AccId { get; set; }
        public bool IsMatchingAccFound { get; set; }
        public bool IsSuccess { get; set; }
        public string ErrorMsg { get; set; }
    }
}
