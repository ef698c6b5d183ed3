/*
 * Input of three strings: a vessel id, a title and an ElbId.
 */
namespace EvraTo.Contracts.Custom.EngineLogbook
{
    public class ELBReportedTestDetailRequest
    {
        public string VesselId { get; set; }
        public string Title { get; set; }
        public string ElbId { get; set; }
    }
}
