/*
 * Filter message for catalogs available to a vessel, narrowed by system area, top system area,
 * component, catalogue type or catalog id. Every field is a string, so an unset filter is null.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared;

namespace EvraTo.Contracts.Custom.Catalogue
{
    [DataContract]
    public class AvailableCatalogRequest
    {
        [DataMember]
        public string VesselId { get; set; }
        [DataMember]
        public string SystemAreaId { get; set; }
        [DataMember]
        public string TopSystemAreaId { get; set; }
        [DataMember]
        public string ComponentId { get; set; }
        [DataMember]
        public string CatalogueType { get; set; }
        [DataMember]
        public string CatalogId { get; set; }
    }
}
