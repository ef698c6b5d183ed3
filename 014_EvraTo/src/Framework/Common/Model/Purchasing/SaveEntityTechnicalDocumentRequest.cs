/*
 * Wraps an EntityTechnicalDocument, null at start, with a RefetchAfterSave flag defaulting to
 * false.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class SaveEntityTechnicalDocumentRequest
    {
        public Contracts.Custom.EntityPurchasing.EntityTechnicalDocument Item { get; set; } = null;

        public bool RefetchAfterSave { get; set; }
    }
}
