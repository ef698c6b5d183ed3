/*
 * Identifies the defect to validate by DwoId and vessel id.
 */
namespace EvraTo.Framework.Common.Model.Marine.DefectManager
{
    public class ValidateDefectCorrectiveActionRequest
    {
        public string DwoId { get; set; }
        public string VesselId { get; set; }
    }
}
