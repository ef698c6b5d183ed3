namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    /// <summary>
    /// The invoice totals by status colour (red, amber, green) with the disputed and pro forma totals.
    /// </summary>
    public class InvoiceStatusTotalSummary
    {
        public int Red { get; set; }
        public int Amber { get; set; }
        public int Green { get; set; }
        public int Disputed { get; set; }
        public int ProForma { get; set; }
    }
}
