/*
 * Plain holder with a single string property, CatalogueId.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetCatalogueMappedVesselRequest
    {
        public string CatalogueId { get; set; }
    }
}
