/*
 * Wraps a DrillRescheduleRequest with two flags: one marks the call as a reschedule, the other
 * asks for the data to be fetched again after saving.
 */
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.DataServices.Shared.Contracts.Vessel;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.VesselDrillAndCampaign
{
    public class RescheduleDrillRequest
    {
        public DrillRescheduleRequest DrillRescheduleRequest { get; set; }
        public bool IsRescheduleRequest { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
