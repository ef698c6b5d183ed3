/*
 * Holds VesselId and WorkOrderHistoryId strings, both null until assigned.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetRoundJobHistorySWORequest
    {
        public string VesselId { get; set; }

        public string WorkOrderHistoryId { get; set; }
    }
}
