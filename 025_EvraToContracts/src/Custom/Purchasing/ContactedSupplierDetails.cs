/*
 * Data contract that records, for one order, a supplier and a part and whether that supplier was
 * contacted.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Purchasing
{
    [DataContract]
    public class ContactedSupplierDetails
    {
        [DataMember]
        public string CoyId { get; set; }
        [DataMember]
        public string OrdNo { get; set; }
        [DataMember]
        public string VivId { get; set; }
        /// <summary>
        /// A nullable integer rather than a bool, so null, zero and other numbers can all appear
        /// here.
        /// </summary>
        [DataMember]
        public int? IsSupplierContacted { get; set; }
        [DataMember]
        public string PartName { get; set; }
        [DataMember]
        public string SupplierName { get; set; }
    }
}
