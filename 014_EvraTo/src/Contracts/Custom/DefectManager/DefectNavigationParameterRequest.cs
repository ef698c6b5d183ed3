/*
 * Identifies a defect by DwoId and VesselId when asking for its navigation parameters.
 */
namespace EvraTo.Contracts.Custom.DefectManager
{
    public class DefectNavigationParameterRequest
    {
        public string DwoId { get; set; }
        public string VesselId { get; set; }
    }
}
