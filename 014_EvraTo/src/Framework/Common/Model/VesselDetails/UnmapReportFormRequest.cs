/*
 * Holds VesselId and JobLayoutId strings, both null until assigned.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class UnmapReportFormRequest
    {
        public string VesselId { get; set; }

        public string JobLayoutId { get; set; }
        
    }
}
