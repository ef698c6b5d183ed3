/*
 * A cut-down item that holds only the id, part name and maker's reference, the fields carried for
 * validating catalogue items.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Purchasing
{
    [DataContract]
    public class CatalogueItemDetailsForValidation
    {
        [DataMember]
        public string CatalogueItemId { get; set; }
        [DataMember]
        public string PartName { get; set; }
        [DataMember]
        public string MakersRef { get; set; }
    }
}
