/*
 * Describes one part returned to callers: identifier, unit, maker's reference, description,
 * drawing position, trade data and stock levels. Only VivId is keyed. Every other member is
 * optional. The nullable bool, decimal and int members stay null when no value is given, rather
 * than falling back to false or zero. Members serialize in declaration order, Order 1 through 12.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class PartResponse
    {
        [StringLength(12)]
        [Key]
        [DataMember(Order = 1)]
        public string VivId { get; set; }

        /// <summary>
        /// Capped at 6 characters. The cap is enforced only when data-annotation validation runs.
        /// </summary>
        [StringLength(6)]
        [DataMember(Order = 2)]
        public string UnitOfMeasurement { get; set; }

        [StringLength(50)]
        [DataMember(Order = 3)]
        public string MakersReference { get; set; }

        [StringLength(100)]
        [DataMember(Order = 4)]
        public string PartDescription { get; set; }

        [StringLength(50)]
        [DataMember(Order = 5)]
        public string DrawingPos { get; set; }

        [DataMember(Order = 6)]
        public bool? CertificateRequired { get; set; }

        [DataMember(Order = 7)]
        public bool? DangerousGoods { get; set; }

        [StringLength(20)]
        [DataMember(Order = 8)]
        public string HarmonizedNumber { get; set; }

        /// <summary>
        /// Held as a decimal, so the weight keeps exact decimal digits rather than a binary
        /// floating-point approximation.
        /// </summary>
        [DataMember(Order = 9)]
        public decimal? HarmonizedWeight { get; set; }

        [StringLength(50)]
        [DataMember(Order = 10)]
        public string PlateSheetNumber { get; set; }

        /// <summary>
        /// The operational and technical minimums are independent counts, and nothing here relates
        /// one to the other.
        /// </summary>
        [DataMember(Order = 11)]
        public int? OperationalMinimumStock { get; set; }

        [DataMember(Order = 12)]
        public int? TechnicalMinimumStock { get; set; }
    }
}
