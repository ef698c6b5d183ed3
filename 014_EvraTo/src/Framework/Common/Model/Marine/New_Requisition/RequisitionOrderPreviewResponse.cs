/*
 * Holds a CoyId and the OrdOrderNo shown as an order preview.
 */
namespace EvraTo.Framework.Common.Model.Marine.New_Requisition
{
    public class RequisitionOrderPreviewResponse
    {
        public string CoyId { get; set; }
        public string OrdOrderNo { get; set; } 
    }
}
