/*
 * Names a standing work order to save, with a RefetchAfterSave flag.
 */
namespace EvraTo.Framework.Common.Model.VesselHDM
{
    public class SaveHDMStandingWorkOrderRequest
    {
        public string WorkOrderId { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
