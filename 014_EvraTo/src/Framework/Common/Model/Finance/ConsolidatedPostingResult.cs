/*
 * Identifies one posted invoice by its InvoiceHeaderId.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class ConsolidatedPostingResult
    {
        public string InvoiceHeaderId { get; set; }
    }
}
