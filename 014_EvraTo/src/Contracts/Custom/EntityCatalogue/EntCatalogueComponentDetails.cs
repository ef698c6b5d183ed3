/*
 * One component linked to a catalogue, with its entity, identifying details such as serial number,
 * maker and model, and an active flag.
 */
namespace EvraTo.Contracts.Custom.EntityCatalogue
{
    public class EntCatalogueComponentDetails
    {
        public string? CatalogueId { get; set; }
        public string? CoyId { get; set; }
        public string? CoyName { get; set; }
        /// <summary>
        /// EppId is the only non-nullable string. IsActive defaults to false when omitted.
        /// </summary>
        public string EppId { get; set; }
        public string? ComponentName { get; set; }
        public string? SerialNumber { get; set; }
        public string? Maker { get; set; }
        public string? Model { get; set; }
        public string? ClassCode { get; set; }
        public string? AlternativeName { get; set; }
        public string? AlternativeNumber { get; set; }
        public string? Position { get; set; }
        public bool IsActive { get; set; }
    }
}
