/*
 * Describes one parameter of a report: the control that shows it, its default value, fetch and
 * filter implementations, deleted, hidden and nullable flags, names and title, owning report,
 * audit fields and display sequence. Members serialize in declaration order, 1 through 17, with
 * RrpId as the key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class ReportParameter
    {
        [DataMember(Order = 1)]
        [StringLength(100)]
        public string ControlName { get; set; }

        /// <summary>
        /// Default is held as text of up to 128 characters whatever the parameter's kind. Nothing
        /// here converts it.
        /// </summary>
        [DataMember(Order = 2)]
        [StringLength(128)]
        public string Default { get; set; }

        /// <summary>
        /// FetchImplementation and FilterImplementation are plain strings of up to 250 characters,
        /// and nothing here checks their content.
        /// </summary>
        [DataMember(Order = 3)]
        [StringLength(250)]
        public string FetchImplementation { get; set; }

        [DataMember(Order = 4)]
        [StringLength(250)]
        public string FilterImplementation { get; set; }

        [DataMember(Order = 5)]
        [StringLength(12)]
        public string IctId { get; set; }

        [DataMember(Order = 6)]
        [Required]
        public bool IsDeleted { get; set; }

        [DataMember(Order = 7)]
        [Required]
        public bool IsHidden { get; set; }

        /// <summary>
        /// IsNullable is a bool, so Required passes for false as well as true.
        /// </summary>
        [DataMember(Order = 8)]
        [Required]
        public bool IsNullable { get; set; }

        [DataMember(Order = 9)]
        [Required]
        [StringLength(50)]
        public string ParameterName { get; set; }

        [DataMember(Order = 10)]
        [StringLength(12)]
        public string PvmId { get; set; }

        [DataMember(Order = 11)]
        [Required]
        [StringLength(12)]
        public string ReportId { get; set; }

        [DataMember(Order = 12)]
        [Key]
        [StringLength(12)]
        public string RrpId { get; set; }

        [DataMember(Order = 13)]
        [Required]
        [StringLength(50)]
        public string Title { get; set; }

        /// <summary>
        /// UpdatedBy allows up to 23 characters here, more than the 20 allowed in ReportData.
        /// </summary>
        [DataMember(Order = 14)]
        [Required]
        [StringLength(23)]
        public string UpdatedBy { get; set; }

        [DataMember(Order = 15)]
        [Required]
        public DateTime UpdatedOn { get; set; }

        [DataMember(Order = 16)]
        [Required]
        [StringLength(12)]
        public string RrtId { get; set; }

        /// <summary>
        /// RrpDisplaySequence is an int, so an unset value reads as 0 and still satisfies Required.
        /// Nothing here stops two parameters from sharing a value.
        /// </summary>
        [DataMember(Order = 17)]
        [Required]
        public int RrpDisplaySequence { get; set; }



    }
}
