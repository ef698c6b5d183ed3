namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// The order line history returned by GetOrderLineHistory.
    /// </summary>
    public class OrderLineHistory
    {
    }
}
