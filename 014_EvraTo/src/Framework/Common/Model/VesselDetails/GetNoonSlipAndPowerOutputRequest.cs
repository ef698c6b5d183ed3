/*
 * Position, vessel and sea passage IDs that select noon slip and power output data.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetNoonSlipAndPowerOutputRequest
    {
        public string PosId { get; set; }
        public string VesId { get; set; }
        public string SpaId { get; set; }
    }
}
