/*
 * Returns whether validation passed, with an alert text and button text. IsValid reads false when
 * unset.
 */
namespace EvraTo.Framework.Common.Model.Marine.DefectManager
{
    public class ValidateDefectCorrectiveActionResponse
    {
        public string Alert { get; set; }
        public bool IsValid { get; set; }
        public string ButtonContent { get; set; }
    }
}
