/*
 * Request contract carrying three string identifiers, for company, inventory entry and component,
 * for a component part check; any of them may be null.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    [DataContract]
    public class EntComponentPartCheckRequest
    {
        [DataMember]
        public string AccountingCompanyId { get; set; }
        [DataMember]
        public string EntPurchInventoryId { get; set; }
        [DataMember]
        public string ComponentId { get; set; }
    }
}
