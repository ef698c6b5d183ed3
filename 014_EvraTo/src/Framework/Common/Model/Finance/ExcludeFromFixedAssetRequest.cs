/*
 * Carries an invoice detail id and a general ledger id that name the line to exclude.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class ExcludeFromFixedAssetRequest
    {
        public string InvoiceDetailId { get; set; }
        public string GeneralledgerId { get; set; }
    }
}
