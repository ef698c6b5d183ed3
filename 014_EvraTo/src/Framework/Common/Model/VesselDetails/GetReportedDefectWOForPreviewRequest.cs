/*
 * Carries VesselId and DwoId strings; nothing here validates either.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetReportedDefectWOForPreviewRequest
    {
        public string VesselId { get; set; }
        public string DwoId { get; set; }
    }
}
