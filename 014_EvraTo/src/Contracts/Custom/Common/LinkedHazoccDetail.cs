namespace EvraTo.Contracts.Custom.Common
{
    /// <summary>
    /// The linked hazocc detail returned by GetLinkedHazoccDetails.
    /// </summary>
    public class LinkedHazoccDetail
    {
    }
}
