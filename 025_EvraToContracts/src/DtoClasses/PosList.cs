/*
 * Bundles one position record with charter, port, country-alert and voyage fields as a data
 * contract keyed by PosId, where only VesId is required. Six members have no Order and serialize
 * first. Orders 33, 36 and 37 are each shared by two members, and a DataContractSerializer writes
 * members with the same number alphabetically. Many strings are short code fields limited to one
 * to four characters, and null or empty values pass those StringLength checks.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable()]
    [DataContract]
    public class PosList 
    {
        /// <summary>
        /// These six members have no Order, so a DataContractSerializer writes them alphabetically
        /// ahead of PlaId at Order 1: FromPortPriorityId, IsCargoDetailVisible, IsEditableActivity,
        /// PpfId, ToPortPriorityId, VoyVoyageCode.
        /// </summary>
        [DataMember]
        public bool IsEditableActivity { get; set; }
        [DataMember]
        public bool IsCargoDetailVisible { get; set; }
        [DataMember]
        public string VoyVoyageCode { get; set; }
        [DataMember]
        public string PpfId { get; set; }
        [DataMember]
        public string FromPortPriorityId { get; set; }
        [DataMember]
        public string ToPortPriorityId { get; set; }

        [DataMember(Order = 38)]
        [StringLength(100)]
        public string CharterName { get; set; }

        [DataMember(Order = 26)]
        [StringLength(4)]
        public string CharterNumber { get; set; }

        [DataMember(Order = 27)]
        [StringLength(2)]
        public string CharterType { get; set; }

        [DataMember(Order = 14)]
        [StringLength(12)]
        public string ChtId { get; set; }

        [DataMember(Order = 39)]
        public bool? CountryFromIsAlertAdded { get; set; }

        [DataMember(Order = 40)]
        public bool? CountryToIsAlertAdded { get; set; }

        /// <summary>
        /// CoyId here allows 12 characters, whereas OrderMemoResponse limits its CoyId to 4.
        /// </summary>
        [DataMember(Order = 28)]
        [StringLength(12)]
        public string CoyId { get; set; }

        [DataMember(Order = 29)]
        public DateTime? CpDate { get; set; }

        [DataMember(Order = 34)]
        [StringLength( 4)]
        public string FromPortCountryCode { get; set; }

        /// <summary>
        /// Shares Order 33 with PortFromIsAlertAdded; the alphabetical tie-break writes
        /// FromPortName first.
        /// </summary>
        [DataMember(Order = 33)]
        [StringLength(60)]
        public string FromPortName { get; set; }

        [DataMember(Order = 1)]
        [StringLength( 3)]
        public string PlaId { get; set; }

        /// <summary>
        /// Shares Order 37 with ToPortName and is written before it alphabetically.
        /// </summary>
        [DataMember(Order = 37)]
        [StringLength(3)]
        public string PlaIdToPcltype { get; set; }

        [DataMember(Order = 33)]
        public bool? PortFromIsAlertAdded { get; set; }

        /// <summary>
        /// Shares Order 36 with ToPortCountryCode; PortToIsAlertAdded sorts first.
        /// </summary>
        [DataMember(Order = 36)]
        public bool? PortToIsAlertAdded { get; set; }

        [DataMember(Order = 24)]
        [StringLength(180)]
        public string PosCargo { get; set; }

        [DataMember(Order = 15)]
        public decimal? PosCrew { get; set; }

        [DataMember(Order = 2)]
        public DateTime? PosDate2 { get; set; }

        [DataMember(Order = 3)]
        public DateTime? PosDate3 { get; set; }

        [DataMember(Order = 18)]
        public float? PosDistGo { get; set; }

        /// <summary>
        /// The GMT dates are nullable decimals, not DateTime like PosDate2 and PosDate3, and this
        /// class defines no conversion between them.
        /// </summary>
        [DataMember(Order = 19)]
        public decimal? PosGmtdate2 { get; set; }

        [DataMember(Order = 20)]
        public decimal? PosGmtdate3 { get; set; }

        [DataMember(Order = 16)]
        [StringLength(12)]
        [Key]
        public string PosId { get; set; }

        [DataMember(Order = 17)]
        public decimal? PosPax { get; set; }

        [DataMember(Order = 41)]
        [StringLength(3)]
        public string PosPcltype { get; set; }

        [DataMember(Order = 4)]
        [StringLength(12)]
        public string PosPortFrom { get; set; }

        [DataMember(Order = 5)]
        [StringLength(12)]
        public string PosPortTo { get; set; }

        /// <summary>
        /// int.MaxValue length, so the remark is effectively unlimited.
        /// </summary>
        [DataMember(Order = 21)]
        [StringLength(2147483647)]
        public string PosRemark { get; set; }

        /// <summary>
        /// The four status codes PosStatus1 to PosStatus4 are each limited to three characters.
        /// </summary>
        [DataMember(Order = 6)]
        [StringLength(3)]
        public string PosStatus1 { get; set; }

        [DataMember(Order = 7)]
        [StringLength( 3)]
        public string PosStatus2 { get; set; }

        [DataMember(Order = 8)]
        [StringLength( 3)]
        public string PosStatus3 { get; set; }

        [DataMember(Order = 9)]
        [StringLength( 3)]
        public string PosStatus4 { get; set; }

        [DataMember(Order = 22)]
        public decimal? PosSupernumeraries { get; set; }

        [DataMember(Order = 23)]
        public decimal? PosTotalCargoOnVessel { get; set; }

        /// <summary>
        /// PosTrade and PosType each accept at most one character, and an empty or null value also
        /// passes StringLength.
        /// </summary>
        [DataMember(Order = 10)]
        [StringLength( 1)]
        public string PosTrade { get; set; }

        [DataMember(Order = 11)]
        [StringLength(1)]
        public string PosType { get; set; }

        [DataMember(Order = 36)]
        [StringLength(4)]
        public string ToPortCountryCode { get; set; }

        [DataMember(Order = 37)]
        [StringLength( 60)]
        public string ToPortName { get; set; }

        [DataMember(Order = 12)]
        [StringLength( 12)]
        [Required]
        public string VesId { get; set; }

        [DataMember(Order = 30)]
        [StringLength( 12)]
        public string VesselAuxCode { get; set; }

        /// <summary>
        /// Nullable int, kept separately from the string VoyVoyageCode above, so the two can hold
        /// different values.
        /// </summary>
        [DataMember(Order = 31)]
        public int? VoyageCode { get; set; }

        /// <summary>
        /// Not required, unlike VesId, so a position can be serialized without a VoyId.
        /// </summary>
        [DataMember(Order = 13)]
        [StringLength(12)]
        public string VoyId { get; set; }
    }
}
