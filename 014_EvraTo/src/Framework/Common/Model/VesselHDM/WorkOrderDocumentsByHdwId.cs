/*
 * Lists documents for a work order; the id travels as WorkOrderId.
 */
namespace EvraTo.Framework.Common.Model.VesselHDM
{
    public class WorkOrderDocumentsByHdwId
    {
        public string VesselId { get; set; }
        public string WorkOrderId { get; set; }
    }
}
