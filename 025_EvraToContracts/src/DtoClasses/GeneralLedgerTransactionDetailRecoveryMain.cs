/*
 * Holds one recovery line of a general ledger transaction: the GltId and account it posts to, the
 * transaction and base amounts, auxiliary analysis codes and a recover-from company. Members with
 * Order 1 to 23 serialize in that sequence. The data members that have no Order (ChartCurrId,
 * ChartCurrType and RecoverFromCmpName) are written before them, in alphabetical order.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.DtoClasses
{
    [DataContract]
    [Serializable]
    public class GeneralLedgerTransactionDetailRecoveryMain
    {
        [DataMember(Order = 3)]
        [StringLength(12)]
        [Required]
        public string AccountId { get; set; }

        [DataMember(Order = 6)]
        [Required]
        public decimal AmountBase { get; set; }

        /// <summary>
        /// Serialized before AmountBase (Order 6), even though it is declared after it. As a
        /// decimal it always has a value, so Required accepts 0m.
        /// </summary>
        [DataMember(Order = 5)]
        [Required]
        public decimal AmountCurrency { get; set; }

        [DataMember(Order = 21)]
        [StringLength(12)]
        public string AuoShortCode { get; set; }

        [DataMember(Order = 10)]
        [StringLength(12)]
        public string AuxClaims { get; set; }

        [DataMember(Order = 15)]
        [StringLength(12)]
        public string AuxGeneral1 { get; set; }

        [DataMember(Order = 16)]
        [StringLength(12)]
        public string AuxGeneral2 { get; set; }

        [DataMember(Order = 17)]
        [StringLength(12)]
        public string AuxGeneral3 { get; set; }

        [DataMember(Order = 12)]
        [StringLength(12)]
        public string AuxNationality { get; set; }

        [DataMember(Order = 14)]
        [StringLength(12)]
        public string AuxRank { get; set; }

        [DataMember(Order = 11)]
        [StringLength(12)]
        public string AuxSeasonal { get; set; }

        /// <summary>
        /// Holds null or a value from 0 to 255, and is written as nil when unset.
        /// </summary>
        [DataMember(Order = 18)]
        public byte? AuxVatable { get; set; }

        [DataMember(Order = 13)]
        [StringLength(12)]
        public string AuxVessel { get; set; }

        [DataMember(Order = 4)]
        [StringLength(3)]
        [Required]
        public string CurrencyId { get; set; }

        [DataMember(Order = 1)]
        [StringLength(12)]
        [Key]
        public string GlrId { get; set; }

        [DataMember(Order = 22)]
        [StringLength(12)]
        public string GltHfmc1 { get; set; }

        [DataMember(Order = 23)]
        [StringLength(12)]
        public string GltHfmc3 { get; set; }

        [DataMember(Order = 2)]
        [StringLength(12)]
        [Required]
        public string GltId { get; set; }

        [DataMember(Order = 9)]
        [StringLength(1)]
        [Required]
        public string PoAccountType { get; set; }

        [DataMember(Order = 20)]
        [StringLength(12)]
        public string RecoverFromCmpId { get; set; }

        [DataMember]
        public string RecoverFromCmpName { get; set; }

        [DataMember(Order = 7)]
        [StringLength(200)]
        public string RecoveryText { get; set; }

        [DataMember(Order = 19)]
        [StringLength(1)]
        [Required]
        public string RecoveryType { get; set; }

        [DataMember(Order = 8)]
        [StringLength(12)]
        public string Vessel { get; set; }

        /// <summary>
        /// This property has no DataMember, so the data contract serializer skips it and it reads
        /// back as 0 after deserialization.
        /// </summary>
        public int LineNumber { get; set; }

        [DataMember]
        public string ChartCurrType { get; set; }

        [DataMember]
        public string ChartCurrId { get; set; }
    }
}
