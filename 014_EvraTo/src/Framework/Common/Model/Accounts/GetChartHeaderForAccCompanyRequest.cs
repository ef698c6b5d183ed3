/*
 * Holds the single accounting company id for a chart header lookup.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    public class GetChartHeaderForAccCompanyRequest
    {
        public string AccountingCompanyId { get; set; }
    }
}
