/*
 * Lookup item for a pay center: id, description, company id and supplier company text.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    [DataContract]
    public class PayCenterLookup
    {
        [DataMember]
        public string PayCenterId { get; set; }

        [DataMember]
        public string PayCenterDescription { get; set; }

        [DataMember]
        public string CoyId { get; set; }

        [DataMember]
        public string SupplierCompany { get; set; }

        /// <summary>
        /// Nullable, so null means the default flag was not supplied, which is distinct from false.
        /// </summary>
        [DataMember]
        public bool? IsDefault { get; set; }
    }
}
