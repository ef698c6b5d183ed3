namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The technical document returned by GetTechnicalDocumentsByPurchOrder.
    /// </summary>
    public class TechnicalDocument
    {
    }
}
