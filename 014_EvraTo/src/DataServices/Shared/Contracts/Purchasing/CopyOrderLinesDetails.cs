namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// One line of the order being copied: the source line and the quantity asked for.
    /// </summary>
    public class CopyOrderLinesDetails
    {
        public string OrderLineIdentifier { get; set; }
        public int QuantityRequested { get; set; }
    }
}
