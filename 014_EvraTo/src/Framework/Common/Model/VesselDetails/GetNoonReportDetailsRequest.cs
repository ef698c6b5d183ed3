/*
 * Sea passage and position IDs that select noon report details.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetNoonReportDetailsRequest
    {
        public string SpaId { get; set; }
        public string PosId { get; set; }
    }
}
