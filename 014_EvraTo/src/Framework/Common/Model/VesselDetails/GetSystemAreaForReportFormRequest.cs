/*
 * Holds FormId and VesselId strings with no logic or defaults.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetSystemAreaForReportFormRequest
    {
        public string FormId { get; set; }
        public string VesselId { get; set; }
    }
}
