/*
 * Pairs one comparator warning priority, an enum from the shared library, with its text.
 * EntityInvoiceComparatorDetail holds a list of these.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    [DataContract]
    public class EntityComparatorWarning
    {
        [DataMember]
        public EntityComparatorWarningPriority ComparatorWarningPriority { get; set; }
        [DataMember]
        public string ComparatorWarningDescription { get; set; }
    }
}
