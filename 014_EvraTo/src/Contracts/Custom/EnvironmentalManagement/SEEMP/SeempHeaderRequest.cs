namespace EvraTo.Contracts.Custom.EnvironmentalManagement.SEEMP
{
    /// <summary>
    /// The seemp header request sent with GetSeempHeaderPreviewsPaged.
    /// </summary>
    public class SeempHeaderRequest
    {
    }
}
