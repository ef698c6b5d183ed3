namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// Searches invoices for a company, optionally limited to the current year or to open items.
    /// </summary>
    public class PFARInvSearchRequest
    {
        public string? CoyId { get; set; }

        public bool OnlyCurrentYear { get; set; }

        public bool OnlyOpenItems { get; set; }
    }
}
