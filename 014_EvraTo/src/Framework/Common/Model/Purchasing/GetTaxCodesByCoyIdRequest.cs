/*
 * Carries the CoyId whose tax codes are requested.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetTaxCodesByCoyIdRequest
    {
        public string CoyId { get; set; }
    }
}
