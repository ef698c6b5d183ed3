/*
 * Carries an inspection template id plus a RefetchAfterSave flag, with no logic.
 */
namespace EvraTo.Contracts.Custom.Maintainer
{
    public class ActivateInspectionTemplateRequest
    {
        public string InspectionTemplateId { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
