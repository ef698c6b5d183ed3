namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The budget maintainer type.
    /// </summary>
    public enum BudgetMaintainerType
    {
        Fixed,
        OWN
    }
}
