namespace EvraTo.Contracts.Custom.Purchasing
{
    /// <summary>
    /// The rollback order request sent with RollbackOrder.
    /// </summary>
    public class RollbackOrderRequest
    {
    }
}
