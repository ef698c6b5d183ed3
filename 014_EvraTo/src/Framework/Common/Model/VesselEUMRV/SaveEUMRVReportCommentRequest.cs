/*
 * Carries a comment to store against the report header given by HeaderId.
 */
namespace EvraTo.Framework.Common.Model.VesselEUMRV
{
    public class SaveEUMRVReportCommentRequest
    {
        public string HeaderId { get; set; }
        public string Comment { get; set; }
    }
}
