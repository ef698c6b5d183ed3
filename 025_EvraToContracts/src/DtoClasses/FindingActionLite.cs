/*
 * Holds an action's date, text and clear and delete flags, together with the identifiers and names
 * of its finding, inspection and vessel, as one data contract. Members are written by ascending
 * Order. Where two members share a value they are written alphabetically, so VesselId (13) comes
 * before InspectionId and ReportedBy (14), and those come before FindingId and VesselName (15).
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class FindingActionLite
    {
        [DataMemberAttribute(Order = 1)]
        public DateTime? ActionDate { get; set; }

        /// <summary>
        /// 2147483647 is int.MaxValue, so in practice the length check places no limit on this
        /// text.
        /// </summary>
        [StringLength(2147483647)]
        [DataMemberAttribute(Order = 2)]
        public string ActionDescription { get; set; }

        [StringLength(12)]
        [Key]
        [DataMemberAttribute(Order = 8)]
        public string DacId { get; set; }

        [StringLength(12)]
        [Required]
        [DataMemberAttribute(Order = 15)]
        public string FindingId { get; set; }

        [StringLength(12)]
        [Required]
        [DataMemberAttribute(Order = 14)]
        public string InspectionId { get; set; }

        /// <summary>
        /// Held as a byte rather than a bool, so any value from 0 to 255 can arrive; [Required]
        /// cannot fail for a value type.
        /// </summary>
        [Required]
        [DataMemberAttribute(Order = 3)]
        public byte IsClear { get; set; }

        [DataMemberAttribute(Order = 4)]
        public bool? IsDeleted { get; set; }

        [StringLength(50)]
        [Required]
        [DataMemberAttribute(Order = 14)]
        public string ReportedBy { get; set; }

        [StringLength(20)]
        [DataMemberAttribute(Order = 5)]
        public string ReportedByUserId { get; set; }

        [StringLength(20)]
        [DataMemberAttribute(Order = 6)]
        public string UpdatedBy { get; set; }

        [DataMemberAttribute(Order = 7)]
        public DateTime? UpdatedOn { get; set; }

        [StringLength(12)]
        [Required]
        [DataMemberAttribute(Order = 13)]
        public string VesselId { get; set; }

        [StringLength(60)]
        [Required]
        [DataMemberAttribute(Order = 15)]
        public string VesselName { get; set; }
    }
}
