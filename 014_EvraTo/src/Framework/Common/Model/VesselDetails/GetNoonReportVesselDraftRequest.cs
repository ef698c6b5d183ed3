/*
 * Position, vessel and sea passage IDs that select noon report vessel draft data.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetNoonReportVesselDraftRequest
    {
        public string PosId { get; set; }
        public string VesId { get; set; }
        public string SpaId { get; set; }
    }
}
