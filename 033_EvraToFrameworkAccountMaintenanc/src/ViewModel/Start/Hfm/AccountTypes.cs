namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Hfm
{
    /// <summary>
    /// The side of the account that the HFM GL account lookup is named for.
    /// </summary>
    public enum AccountTypes
    {
        DEBIT
    }
}
