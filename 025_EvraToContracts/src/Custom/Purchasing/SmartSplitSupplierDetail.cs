/*
 * Holds the supplier side of a split order. It carries company, currency, port and country ids,
 * reference and notes strings, nullable freight and packaging costs, and a mix of nullable and
 * plain flags.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Purchasing
{
    [DataContract]
    public class SmartSplitSupplierDetail
    {
        [DataMember]
        public string CompanyId { get; set; }
        
        [DataMember]
        public string CurrencyId { get; set; }
        
        [DataMember]
        public string PortId { get; set; }
        
        [DataMember]
        public decimal? FreightCost { get; set; }
        
        [DataMember]
        public string SupplierReferenceNumber { get; set; }
        
        /// <summary>
        /// IsCompleteQuote is nullable and can be left unknown, whereas IsContracted and
        /// IsHazardous are plain bools that read false when not set.
        /// </summary>
        [DataMember]
        public bool? IsCompleteQuote { get; set; }
        
        [DataMember]
        public bool IsContracted { get; set; }
        
        [DataMember]
        public bool IsHazardous { get; set; }
        
        [DataMember]
        public string SupplierCountryId { get; set; }
        
        [DataMember]
        public string SupplierNotes { get; set; }

        [DataMember]
        public string SparePartId { get; set; }

        [DataMember]
        public decimal? PackagingCost { get; set; }

    }
}
