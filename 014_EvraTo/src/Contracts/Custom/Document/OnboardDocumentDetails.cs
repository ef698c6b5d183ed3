namespace EvraTo.Contracts.Custom.Document
{
    /// <summary>
    /// The onboard document details returned by GetOnboardDocumentsDetails.
    /// </summary>
    public class OnboardDocumentDetails
    {
    }
}
