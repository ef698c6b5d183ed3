/*
 * Position, vessel and sea passage IDs that select noon report consumption, capacity and ROB data.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetNoonReportConsumptionCapacityRobRequest
    {
        public string PosId { get; set; }
        public string VesId { get; set; }
        public string SpaId { get; set; }
    }
}
