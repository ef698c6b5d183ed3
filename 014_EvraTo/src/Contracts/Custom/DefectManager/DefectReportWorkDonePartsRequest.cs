/*
 * Asks for the parts tied to a defect's reported work done, scoped by vessel, work order and
 * MlaIdSource.
 */
namespace EvraTo.Contracts.Custom.DefectManager
{
    public class DefectReportWorkDonePartsRequest
    {
        public string VesselId { get; set; }
        public string MlaIdSource { get; set; }
        public string DefectWorkOrderId { get; set; }
        public string DefectReportWorkDoneId { get; set; }
    }
}
