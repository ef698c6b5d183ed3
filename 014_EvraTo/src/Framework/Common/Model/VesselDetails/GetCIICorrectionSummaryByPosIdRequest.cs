/*
 * Position and vessel IDs for fetching a CII correction summary.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetCIICorrectionSummaryByPosIdRequest
    {
        public string PosId { get; set; }
        public string VesId { get; set; }
    }
}
