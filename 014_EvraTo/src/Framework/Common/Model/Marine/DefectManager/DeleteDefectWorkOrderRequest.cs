/*
 * Identifies the vessel and the defect whose work order is to be deleted, with a comment attached.
 */
namespace EvraTo.Framework.Common.Model.Marine.DefectManager
{
    public class DeleteDefectWorkOrderRequest
    {
        public string VesselId { get; set; }
        public string DefectId { get; set; }
        public string Comment { get; set; }
    }
}
