/*
 * Asks for a vessel's engine log book parameters on one tab.
 */
namespace EvraTo.Framework.Common.Model.EngineLogBook
{
    public class GetELBVesselParameterRequest
    {
        public string TabId { get; set; }
        public string VesselId { get; set; }
    }
}
