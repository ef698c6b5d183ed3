/*
 * Carries one classification control activity row keyed by CcaId. It holds command and filter
 * text, up to three nullable group levels, cargo and display flags, visibility settings, and a
 * group of port fields.
 */
namespace EvraTo.Contracts.DtoClasses
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;

	[Serializable]
    [DataContract]
    public class ClassificationControlActivity
    {
		[Key]
        [StringLength(12)]
        [DataMember(Order = 1)]
        public string CcaId { get; set; }

		/// <summary>
		/// Declaration order differs from serialization order. ClassificationType, with Order 16,
		/// is written after VisibilityVariable, with Order 15. GroupLevel3 (17), SpId (18) and the
		/// PortPpf fields (19 to 22) come last. Moving these source lines changes nothing on the
		/// wire, but changing an Order value does.
		/// </summary>
		[Required]
        [StringLength(1)]
        [DataMember(Order = 16)]
        public string ClassificationType { get; set; }

        [StringLength(500)]
        [DataMember(Order = 2)]
        public string Command { get; set; }

        [StringLength(100)]
        [DataMember(Order = 3)]
        public string Filter { get; set; }

        /// <summary>
        /// The group levels are nullable, so each one can be left unset on its own, independently
        /// of the others.
        /// </summary>
        [DataMember(Order = 4)]
        public int? GroupLevel1 { get; set; }

        [DataMember(Order = 5)]
        public int? GroupLevel2 { get; set; }

        [DataMember(Order = 17)]
        public int? GroupLevel3 { get; set; }

        [DataMember(Order = 6)]
        public bool? IsCargoDry { get; set; }

        [DataMember(Order = 7)]
        public bool? IsCargoWet { get; set; }

        [DataMember(Order = 8)]
        public bool? IsLeisure { get; set; }

        [DataMember(Order = 9)]
        public bool? IsOffShore { get; set; }

        [DataMember(Order = 10)]
        public bool? IsToDateVisible { get; set; }

        /// <summary>
        /// PortPpfDate is a byte?, so it holds 0 to 255 or null.
        /// </summary>
        [DataMember(Order = 19)]
        public byte? PortPpfDate { get; set; }

        [StringLength(1)]
        [DataMember(Order = 20)]
        public string PortPpfFt { get; set; }

        [StringLength(50)]
        [DataMember(Order = 21)]
        public string PortPpfName { get; set; }

        [StringLength(3)]
        [DataMember(Order = 22)]
        public string PortPpfSpecial { get; set; }

        /// <summary>
        /// PpfId and PortPpfSpecial share the 3-character cap, but nothing here links their values.
        /// </summary>
        [StringLength(3)]
        [DataMember(Order = 11)]
        public string PpfId { get; set; }

        [DataMember(Order = 12)]
        public bool? ShowConsumption { get; set; }

        [DataMember(Order = 13)]
        public bool? ShowDistance { get; set; }

        [StringLength(5)]
        [DataMember(Order = 18)]
        public string SpId { get; set; }

        [DataMember(Order = 14)]
        public bool? Visibility { get; set; }

        [StringLength(100)]
        [DataMember(Order = 15)]
        public string VisibilityVariable { get; set; }
    }
}
