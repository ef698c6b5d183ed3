/*
 * Carries a Source and a CompanyId, used to ask which document types apply.
 */
namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class ApplicableDocumentTypeRequest
    {
        public string Source { get; set; }
        public string CompanyId { get; set; }
    }
}
