/*
 * Order ID and DwoId for finding a defect linked to a requisition.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetLinkedDefectForRequisitionRequest
    {
        public string OrderId { get; set; }
        public string DwoId { get; set; }
    }
}
