/*
 * Holds three string identifiers for a company, a catalogue and a catalogue type, which a caller
 * fills in and sends as one request object.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EntityCatalogue
{
    public class AvailableEntCatalogRequest
    {
        [DataMember]
        public string CoyId { get; set; }

        [DataMember]
        public string CatalogId { get; set; }

        [DataMember]
        public string CatalogType { get; set; }
    }
}
