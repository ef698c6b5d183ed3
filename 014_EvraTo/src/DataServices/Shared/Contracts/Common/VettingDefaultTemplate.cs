/*
 * Names a template by TemplateId and carries two independent flags, IsFromVmdm and IsDefault.
 */
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class VettingDefaultTemplate
    {
        public bool IsFromVmdm { get; set; }
        public bool IsDefault { get; set; }
        public string TemplateId { get; set; }
    }
}
