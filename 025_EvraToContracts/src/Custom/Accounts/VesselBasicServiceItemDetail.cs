/*
 * Holds one vessel basic service item with its ids, description, reference, quantity, rate, unit,
 * favourite flag and updater, all serialized as a data contract.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class VesselBasicServiceItemDetail
    {
        [DataMember]
        public string VbsId { get; set; }
        [DataMember]
        public string CoyId { get; set; }
        [DataMember]
        public string CurrencyId { get; set; }
        [DataMember]
        public string AccountId { get; set; }
        [DataMember]
        public string ItemDescription { get; set; }
        [DataMember]
        public string ItemReference { get; set; }
        /// <summary>
        /// ItemQuantity is a nullable double while Rate is a nullable decimal. Multiplying the two
        /// needs an explicit cast, because C# has no implicit conversion between double and
        /// decimal.
        /// </summary>
        [DataMember]
        public double? ItemQuantity { get; set; }
        [DataMember]
        public decimal? Rate { get; set; }
        [DataMember]
        public string UnitOfMeasure { get; set; }
        [DataMember]
        public bool IsFavourite { get; set; }
        [DataMember]
        public string UpdatedBy { get; set; }
        [DataMember]
        public string CurrencyType { get; set; }

    }
}
