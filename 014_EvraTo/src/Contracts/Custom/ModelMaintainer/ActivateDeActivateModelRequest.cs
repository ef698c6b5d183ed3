/*
 * Carries one string identifier together with the active or inactive flag to apply to it.
 */
namespace EvraTo.Contracts.Custom.ModelMaintainer
{
    public class ActivateDeActivateModelRequest
    {
        public string PptId { get; set; }
        public bool IsActive { get; set; }
    }
}
