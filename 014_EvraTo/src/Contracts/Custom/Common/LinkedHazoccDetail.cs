namespace EvraTo.Contracts.Custom.Common
{
    /// <summary>
    /// The linked hazocc detail returned by GetLinkedHazoccDetails.
    /// </summary>
    public class LinkedHazoccDetail
    {
        public string AssociationRelatedId { get; set; }
        public bool IsReadOnly { get; set; }
    }
}
