/*
 * Holds a projection percentage for a year, identifier, invoice type and view; year, percentage
 * and invoice type are nullable.
 */
namespace EvraTo.Contracts.Custom.Budget
{
    public class BudgetCrewProjectionPercentageDetail
    {
        public int? Year { get; set; }
        public decimal? ProjectionPercentage { get; set; }
        public string Identifier { get; set; }
        public int? InvoiceType { get; set; }
        public string ViewId { get; set; }
    }
}
