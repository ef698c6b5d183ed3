/*
 * A catalogue with its name and an optional base unit cost.
 */
namespace EvraTo.Contracts.Custom.Catalogue
{
    public class MappedCatalogueItemDetail
    {
        public string CatId { get; set; }        
		public string CatalogueName { get; set; }
		public decimal? BaseUnitCost { get; set; }        
    }
}
