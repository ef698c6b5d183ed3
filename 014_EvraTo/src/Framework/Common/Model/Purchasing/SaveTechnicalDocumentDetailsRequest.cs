/*
 * Wraps a shared TechnicalDocument with a RefetchAfterSave flag defaulting to false.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class SaveTechnicalDocumentDetailsRequest
    {
        public EvraTo.DataServices.Shared.Contracts.Purchasing.TechnicalDocument Item { get; set; }

        public bool RefetchAfterSave { get; set; }
    }
}
