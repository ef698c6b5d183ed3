/*
 * Summarises one action raised against an inspection finding: its description, dates, clear flag,
 * reporter and vessel, with the parent Inspection object nested inline.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;


namespace EvraTo.Contracts.DtoClasses
{
    
    [Serializable]
    [DataContract]
    public class FindingActionSummary
    {
        [DataMember(Order = 1)]
        public Nullable<System.DateTime> ActionDate { get; set; }

        /// <summary>
        /// Using int.MaxValue as the limit leaves the description effectively uncapped.
        /// </summary>
        [StringLength(2147483647)]
        [DataMember(Order = 2)]
        public string ActionDescription { get; set; }

        [StringLength(12)]
        [Key]
        [DataMember(Order = 4)]
        public string ActionId { get; set; }

        [DataMember(Order = 12)]
        public EvraTo.Contracts.DtoClasses.FindingActionSummaryTypes.Inspection Inspection { get; set; }

        [StringLength(12)]
        [Required]
        [DataMember(Order = 5)]
        public string InspectionId { get; set; }

        /// <summary>
        /// IsClear is a byte, not a bool, so any value from 0 to 255 passes, and Required never
        /// fails on a value type.
        /// </summary>
        [Required]
        [DataMember(Order = 3)]
        public byte IsClear { get; set; }

        [StringLength(50)]
        [Required]
        [DataMember(Order = 11)]
        public string ReportedBy { get; set; }

        [StringLength(20)]
        [DataMember(Order = 10)]
        public string ReportedByUserId { get; set; }

        /// <summary>
        /// Orders jump from 5 to 8 and from 8 to 10; gaps are allowed because only the relative
        /// order matters.
        /// </summary>
        [StringLength(12)]
        [Required]
        [DataMember(Order = 8)]
        public string VesselId { get; set; }
        
        [DataMember(Order = 13)]
        public Nullable<System.DateTime> DueDate { get; set; }

        [DataMember(Order = 14)]
        public string InspectionFindingType { get; set; }
    }

}
