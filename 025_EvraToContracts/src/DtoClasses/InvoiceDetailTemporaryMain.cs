/*
 * Carries one invoice detail line as a data-contract DTO with no behaviour: amounts, tax,
 * discount, auxiliary codes and per-line flags. Rowguid is the key for annotation-aware mapping,
 * and InvoiceDetailRowguid, InvoiceId and LineNumber are further required identifiers. The nested
 * ApplicableAccountAuxiliaries object travels inside the line, so its type must also be
 * serializable by whichever serializer handles this class.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Contracts.DtoClasses
{
	[DataContract]
	[Serializable]
    public class InvoiceDetailTemporaryMain
    {
        [StringLength(12)]
        [DataMember(Order = 10)]
        public string AccountId { get; set; }

        /// <summary>
        /// Amount, AmountInEuro, AmountInUsd, BaseAmount, HeaderCurrencyAmount and TaxAmount are
        /// independent nullable decimals. Nothing in this class derives one from another or keeps
        /// them consistent.
        /// </summary>
        [DataMember(Order = 17)]
        public decimal? Amount { get; set; }

        [DataMember(Order = 2)]
        public decimal? AmountInEuro { get; set; }

        [DataMember(Order = 19)]
        public decimal? AmountInUsd { get; set; }

        /// <summary>
        /// Attribute and LineNumber are non-nullable ints, so Required accepts their default value
        /// of 0.
        /// </summary>
        [Required]
        [DataMember(Order = 3)]
        public int Attribute { get; set; }

        /// <summary>
        /// AuxiliaryClaims shares Order 24 with MultipliedBy; equal orders are written
        /// alphabetically, so AuxiliaryClaims comes first.
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 24)]
        public string AuxiliaryClaims { get; set; }

        [StringLength(12)]
        [DataMember(Order = 25)]
        public string AuxiliaryGeneral1 { get; set; }

        [StringLength(12)]
        [DataMember(Order = 26)]
        public string AuxiliaryGeneral2 { get; set; }

        [StringLength(12)]
        [DataMember(Order = 27)]
        public string AuxiliaryGeneral3 { get; set; }

        [StringLength(12)]
        [DataMember(Order = 36)]
        public string AuxiliaryHfmc1 { get; set; }

        [StringLength(12)]
        [DataMember(Order = 37)]
        public string AuxiliaryHfmc3 { get; set; }

        [StringLength(12)]
        [DataMember(Order = 28)]
        public string AuxiliaryNationality { get; set; }

        /// <summary>
        /// AuxiliaryRank shares Order 29 with Rowguid and is written first for the same
        /// alphabetical reason.
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 29)]
        public string AuxiliaryRank { get; set; }

        [StringLength(12)]
        [DataMember(Order = 30)]
        public string AuxiliarySeasonal { get; set; }

        [StringLength(12)]
        [DataMember(Order = 31)]
        public string AuxiliaryShortCode { get; set; }

        /// <summary>
        /// Unlike the other auxiliaries, this one is a nullable byte rather than a 12-character
        /// code.
        /// </summary>
        [DataMember(Order = 32)]
        public byte? AuxiliaryVatable { get; set; }

        [StringLength(12)]
        [DataMember(Order = 33)]
        public string AuxiliaryVessel { get; set; }

        [StringLength(12)]
        [DataMember(Order = 34)]
        public string AuxiliaryVesselAux { get; set; }

        [DataMember(Order = 1)]
        public decimal? BaseAmount { get; set; }

        [StringLength(3)]
        [DataMember(Order = 9)]
        public string CurrencyId { get; set; }

        [DataMember(Order = 11)]
        public DateTime? Date { get; set; }

        [DataMember(Order = 22)]
        public decimal? DiscountAmount { get; set; }

        [DataMember(Order = 23)]
        public decimal? DiscountPercentage { get; set; }

        [DataMember(Order = 4)]
        public byte? GoodsOrServicesIndicator { get; set; }

        [DataMember(Order = 18)]
        public decimal? HeaderCurrencyAmount { get; set; }

        /// <summary>
        /// Required on a Guid checks only for null, so Guid.Empty passes validation.
        /// </summary>
        [Required]
        [DataMember(Order = 35)]
        public Guid InvoiceDetailRowguid { get; set; }

        [Required]
        [StringLength(12)]
        [DataMember(Order = 7)]
        public string InvoiceId { get; set; }

        [StringLength(256)]
        [DataMember(Order = 12)]
        public string ItemDescription { get; set; }

        [StringLength(32)]
        [DataMember(Order = 14)]
        public string ItemReference { get; set; }

        [Required]
        [DataMember(Order = 8)]
        public int LineNumber { get; set; }

        [DataMember(Order = 24)]
        public decimal? MultipliedBy { get; set; }

        /// <summary>
        /// Quantity is a double and Rate is a decimal, so a line total needs an explicit cast, for
        /// example (decimal)2.5 * 10.00m = 25.00.
        /// </summary>
        [DataMember(Order = 13)]
        public double? Quantity { get; set; }

        [DataMember(Order = 15)]
        public decimal? Rate { get; set; }

        /// <summary>
        /// Key marks Rowguid, not InvoiceDetailRowguid, as the identity for mapping code that reads
        /// data annotations.
        /// </summary>
        [Key]
        [DataMember(Order = 29)]
        public Guid Rowguid { get; set; }

        [DataMember(Order = 6)]
        public decimal? TaxAmount { get; set; }

        [StringLength(12)]
        [DataMember(Order = 5)]
        public string TaxCode { get; set; }

        [StringLength(32)]
        [DataMember(Order = 16)]
        public string UnitOfMeasure { get; set; }

        /// <summary>
        /// This member and every later one has no Order, so DataContractSerializer writes them
        /// before BaseAmount at Order 1, sorted ordinally by name. GLTransactionRecoveryDetailId
        /// therefore precedes GeneralLedgerTransactionId, because 'L' sorts before 'e'.
        /// </summary>
        [DataMember]
        public bool IsCurrencyReadOnly { get; set; }

        /// <summary>
        /// Each nullable Is flag has three states: null, false and true. This class sets none of
        /// them and ties no flag to any Auxiliary code.
        /// </summary>
        [DataMember]
        public bool? IsAuxClaims { get; set; }

        [DataMember]
        public bool? IsAuxSeasonal { get; set; }

        [DataMember]
        public bool? IsAuxNationality { get; set; }

        [DataMember]
        public bool? IsAuxRank { get; set; }

        [DataMember]
        public bool? IsAuxVessel { get; set; }

        [DataMember]
        public bool? IsAuxGeneral1 { get; set; }

        [DataMember]
        public bool? IsAuxGeneral3 { get; set; }

        [DataMember]
        public bool? IsVessel { get; set; }

        [DataMember]
        public bool? IsDepartment { get; set; }

        [DataMember]
        public bool? IsEmployee { get; set; }

        [DataMember]
        public bool? IsProject { get; set; }

        [DataMember]
        public bool? IsGroup { get; set; }

        [DataMember]
        public bool? IsExpense { get; set; }

        [DataMember]
        public bool? IsAux7 { get; set; }

        [DataMember]
        public bool? IsAux8 { get; set; }

        [DataMember]
        public bool? IsAux9 { get; set; }

        /// <summary>
        /// These three ids have no StringLength, so validators place no length limit on them.
        /// </summary>
        [DataMember]
        public string InvoiceDetailRechargeId { get; set; }

        [DataMember]
        public string GeneralLedgerTransactionId { get; set; }

        [DataMember]
        public string GLTransactionRecoveryDetailId { get; set; }

        /// <summary>
        /// The nested object is serialized inside the line, and a null value is written as a nil
        /// element.
        /// </summary>
        [DataMember]
        public ApplicableAccountAuxiliaries ApplicableAccountAuxiliaries { get; set; }

        [DataMember]
        public bool? IsAuxHfmc1 { get; set; }

        [DataMember]
        public bool? IsAuxHfmc3 { get; set; }

        [DataMember]
        public string HBI_ID { get; set; }
    }
}
