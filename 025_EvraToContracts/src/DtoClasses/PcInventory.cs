/*
 * Records one computer's hardware, network and operating-system details, keyed by PciId, as a data
 * contract whose members are numbered 1 to 31 in declaration order. String limits come from the
 * validation attributes, and IsDeleted, UpdatedBy and UpdatedOn are required. AuditDateTime sits
 * outside the contract, so only its string counterpart AuditDate is serialized.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable()]
    [DataContract]
    public class PcInventory
    {
        /// <summary>
        /// No DataMember, so a DataContractSerializer skips it; nothing here keeps it in step with
        /// AuditDate, so each must be set on its own.
        /// </summary>
        public DateTime AuditDateTime { get; set; }

        /// <summary>
        /// Stored as text of up to 50 characters rather than a DateTime, so its format is whatever
        /// the writer supplies.
        /// </summary>
        [DataMember(Order = 1)]
        [StringLength(50)]
        public string AuditDate { get; set; }

        [DataMember(Order = 2)]
        [StringLength(2000)]
        public string Comments { get; set; }

        [DataMember(Order = 3)]
        [StringLength(100)]
        public string Cpu { get; set; }

        /// <summary>
        /// Required on a non-nullable bool never fails validation, because a value always exists;
        /// false is accepted.
        /// </summary>
        [DataMember(Order = 4)]
        [Required]
        public bool IsDeleted { get; set; }

        [DataMember(Order = 5)]
        [StringLength(100)]
        public string DisplAdapt { get; set; }

        /// <summary>
        /// 2147483647 is int.MaxValue, so this StringLength puts no practical limit on File.
        /// </summary>
        [DataMember(Order = 6)]
        [StringLength( 2147483647)]
        public string File { get; set; }

        [DataMember(Order = 7)]
        [StringLength( 50)]
        public string GuId { get; set; }

        [DataMember(Order = 8)]
        [StringLength(12)]
        [Key]
        public string PciId { get; set; }

        [DataMember(Order = 9)]
        [StringLength(100)]
        public string Keyboard { get; set; }

        [DataMember(Order = 10)]
        [StringLength( 50)]
        public string Location { get; set; }

        [DataMember(Order = 11)]
        [StringLength( 100)]
        public string Manufact { get; set; }

        [DataMember(Order = 12)]
        [StringLength( 100)]
        public string Model { get; set; }

        [DataMember(Order = 13)]
        [StringLength( 100)]
        public string Monitor { get; set; }

        [DataMember(Order = 14)]
        [StringLength( 100)]
        public string Mouse { get; set; }

        [DataMember(Order = 15)]
        [StringLength( 50)]
        public string Name { get; set; }

        /// <summary>
        /// Nullable, so it has three states: true, false or unset.
        /// </summary>
        [DataMember(Order = 16)]
        public bool? Net { get; set; }

        [DataMember(Order = 17)]
        [StringLength( 100)]
        public string NetCard1 { get; set; }

        [DataMember(Order = 18)]
        [StringLength( 100)]
        public string NetCard2 { get; set; }

        [DataMember(Order = 19)]
        [StringLength( 50)]
        public string NetIp { get; set; }

        [DataMember(Order = 20)]
        [StringLength( 50)]
        public string NetMac { get; set; }

        [DataMember(Order = 21)]
        [StringLength( 100)]
        public string NetName { get; set; }

        [DataMember(Order = 22)]
        [StringLength( 50)]
        public string NetUser { get; set; }

        [DataMember(Order = 23)]
        [StringLength( 100)]
        public string Os { get; set; }

        [DataMember(Order = 24)]
        [StringLength( 50)]
        public string OsProdId { get; set; }

        [DataMember(Order = 25)]
        [StringLength( 50)]
        public string OsServPack { get; set; }

        [DataMember(Order = 26)]
        [StringLength( 50)]
        public string OsVers { get; set; }

        [DataMember(Order = 27)]
        [StringLength( 30)]
        public string Ram { get; set; }

        [DataMember(Order = 28)]
        [StringLength( 50)]
        public string SerNo { get; set; }

        [DataMember(Order = 29)]
        [StringLength( 20)]
        [Required]
        public string UpdatedBy { get; set; }

        /// <summary>
        /// Non-nullable DateTime, so Required cannot catch a missing value; an unset field holds
        /// DateTime.MinValue.
        /// </summary>
        [DataMember(Order = 30)]
        [Required]
        public DateTime UpdatedOn { get; set; }

        [DataMember(Order = 31)]
        [StringLength(12)]
        public string VesId { get; set; }
    }
}
