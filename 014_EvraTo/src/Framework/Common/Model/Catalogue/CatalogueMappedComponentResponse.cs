/*
 * Describes one component with maker, model and position data, plus flags for whether it is active
 * and whether it is mapped to the catalogue.
 */
namespace EvraTo.Framework.Common.Model.Catalogue
{
    public class CatalogueMappedComponentResponse
    {
        public string ComponentId { get; set; }
        public string ComponentName { get; set; }
        public string MakerName { get; set; }
        public string Model { get; set; }
        public string Designer { get; set; }
        public string CatalogueId { get; set; }
        public bool IsActive { get; set; }
        public string SystemAreaId { get; set; }
        public string ComponentPosition { get; set; }
        public bool IsMappedToCatalogue { get; set; }
    }
}
