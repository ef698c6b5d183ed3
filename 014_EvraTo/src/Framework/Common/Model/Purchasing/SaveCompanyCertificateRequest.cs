/*
 * Wraps one CompanyCertificateDocumentDetail with a RefetchAfterSave flag that is false by
 * default.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class SaveCompanyCertificateRequest
    {
        public Contracts.Custom.Purchasing.CompanyCertificateDocumentDetail Item { get; set; }

        public bool RefetchAfterSave { get; set; }
    }
}
