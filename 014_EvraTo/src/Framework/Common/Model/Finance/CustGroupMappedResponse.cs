/*
 * One mapped customer: its Cmp id, Coy id, description and the GcmId of the mapping.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class CustGroupMappedResponse
    {
        public string CustCmpId { get; set; }
        public string CustCmpCoyId { get; set; }
        public string GcmId { get; set; }
        public string CustCmpDesc { get; set; }
    }
}
