/*
 * Finds crew pending sync for one vessel and PayId, with ServiceIds as one string.
 */
namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class GetPendingCrewForSyncRequest
    {
        public string VesselId { get; set; }

        public string PayId { get; set; }

        public string ServiceIds { get; set; }
    }
}
