/*
 * Carries the single CatalogueId whose mapped system areas are requested.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetCatalogueMappedSystemAreaRequest
    {
        public string CatalogueId { get; set; }
    }
}
