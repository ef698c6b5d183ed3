/*
 * Carries a serial-numbered part record linked to a unique identifier history. It holds three
 * nullable ROB quantities, rental data, certificate and deletion flags, and location and condition
 * both as text and as ids.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    [DataContract]
    public class UniqueIdentifierSerialNumberDetail
    {
        [DataMember]
        public string SnhId { get; set; }
        [DataMember]
        public string SsnId { get; set; }
        [DataMember]
        public string VesselId { get; set; }
        [DataMember]
        public string VivId { get; set; }
        [DataMember]
        public string PartName { get; set; }
        [DataMember]
        public string SerialNumber { get; set; }
        [DataMember]
        public string Location { get; set; }

        [DataMember]
        public string Condition { get; set; }
        /// <summary>
        /// InitialROB, RechargeRepairROB and FinalROB are all nullable decimals, so each can be
        /// sent as null on its own. Nothing here computes one from the others.
        /// </summary>
        [DataMember]
        public decimal? InitialROB { get; set; }
        [DataMember]
        public decimal? RechargeRepairROB { get; set; }
        [DataMember]
        public decimal? FinalROB { get; set; }
        [DataMember]
        public bool IsRented { get; set; }
        /// <summary>
        /// Separate from IsRented. The type does not require it to be filled only when IsRented is
        /// true.
        /// </summary>
        [DataMember]
        public string RentalCompany { get; set; }
        [DataMember]
        public bool IsCerticicateReceived { get; set; }
        /// <summary>
        /// Non-nullable int that defaults to 0 when not set.
        /// </summary>
        [DataMember]
        public int AttachmentCount { get; set; }
        [DataMember]
        public bool IsDeleted { get; set; }
        /// <summary>
        /// LocationId and ConditionId sit apart from the Location and Condition texts above, and
        /// both forms are serialized, so a change to one needs the other updated too.
        /// </summary>
        [DataMember]
        public string LocationId { get; set; }
        [DataMember]
        public string ConditionId { get; set; }
        [DataMember]
        public string CompanyId { get; set; }
        [DataMember]
        public string PilId { get; set; }
        [DataMember]
        public string MlaIdUISource { get; set; }

        [DataMember]
        public string MlaIdStatus { get; set; }
        [DataMember]
        public bool IsNewEntity { get; set; }
        [DataMember]
        public string HistorySourceId { get; set; }
        [DataMember]
        public string LocationHierarchy { get; set; }
    }
}
