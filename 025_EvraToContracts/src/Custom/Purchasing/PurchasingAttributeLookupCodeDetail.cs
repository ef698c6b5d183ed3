/*
 * Describes one purchasing attribute entry, with its id, name, description, lookup code and one
 * extra parameter as strings. SortOrder is a nullable int, so an entry may arrive without an order
 * value.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Purchasing
{
    [DataContract]
    public class PurchasingAttributeLookupCodeDetail
    {
        [DataMember]
        public string PatId { get; set; }

        [DataMember]
        public string PatName { get; set; }

        [DataMember]
        public string PatDescription { get; set; }

        [DataMember]
        public string LookupCode { get; set; }

        [DataMember]
        public string PatParam1 { get; set; }
        
        [DataMember]
        public int? SortOrder { get; set; }
    }
}
