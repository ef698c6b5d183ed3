namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    /// <summary>
    /// The budget module's security keys; a key's name is the key the module service is asked for.
    /// </summary>
    public enum BudgetSecurityKeys
    {
        ManageModuleSecurityKey,
        SubmitBidRequestForCalculation,
        SubmitBudgetOptionForBidRequest,
        SubmitBudgetOptionToGMOrBD
    }
}
