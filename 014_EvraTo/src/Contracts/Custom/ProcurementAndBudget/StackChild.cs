namespace EvraTo.Contracts.Custom.ProcurementAndBudget
{
    /// <summary>
    /// One cost group (crewing, technical, insurance ...) of the superintendent dashboard's StackParentV2.
    /// </summary>
    public class StackChild
    {
    }
}
