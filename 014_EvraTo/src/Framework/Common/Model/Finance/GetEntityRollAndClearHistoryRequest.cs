/*
 * Carries a CoyId and the RolledYear as a plain int, which is zero when unset.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetEntityRollAndClearHistoryRequest
    {
        public string CoyId { get; set; }
        public int RolledYear { get; set; }
    }
}
