namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    /// <summary>
    /// How a crew cost line is invoiced; the number is the InvoiceType the budget rows carry
    /// (1 shows as "(FI)", 2 as "(NFI)").
    /// </summary>
    public enum InvoiceType
    {
        FixedInvoice = 1,
        NonFixedInvoice = 2
    }
}
