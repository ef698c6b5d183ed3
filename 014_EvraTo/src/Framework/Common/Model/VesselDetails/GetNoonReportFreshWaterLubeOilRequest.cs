/*
 * Position, vessel and sea passage IDs that select noon report fresh water and lube oil data.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetNoonReportFreshWaterLubeOilRequest
    {
        public string PosId { get; set; }
        public string VesId { get; set; }
        public string SpaId { get; set; }
    }
}
