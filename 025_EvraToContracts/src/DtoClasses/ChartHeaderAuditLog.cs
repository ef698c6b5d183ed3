/*
 * Holds a flat record of a chart header's account code fields, its budget suffix flags and
 * descriptions, and the columns naming who changed it and when. ChartHeaderId is the key.
 * DataContractSerializer writes the members by their Order values 1 to 60, which here match the
 * alphabetical declaration order. It reads elements in the same order, so an element that arrives
 * out of place is not bound to its member. The StringLength and Required limits apply only when
 * DataAnnotations validation is run; the serializer does not check them.
 */
namespace EvraTo.Contracts.DtoClasses
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// [Serializable] lets field-based formatters handle the type as well. With [DataContract]
	/// present, DataContractSerializer uses only the properties marked [DataMember].
	/// </summary>
	[Serializable]
    [DataContract]
    public class ChartHeaderAuditLog
    {
        /// <summary>
        /// Each account code property is capped at 12 characters, the same width as ChartHeaderId.
        /// StringLength accepts null, so an account that is never set still validates.
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 1)]
        public string AccrChargesAcc { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 2)]
        public string AccrVoyExpAcc { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 3)]
        public string AccrWagesAcc { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 4)]
        public string AgentAccrAcc { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 5)]
        public string AgentsAcc { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 6)]
        public string AgentSuspenseAcc { get; set; }
		
        /// <summary>
        /// BudgetSuff is nullable, so it can be sent as a nil element with no number. The three
        /// single-character BudgetSuffE, BudgetSuffL and BudgetSuffS fields, and their 20-character
        /// descriptions SuffEDesc, SuffLDesc and SuffSDesc, are separate members, and nothing here
        /// ties them to this value.
        /// </summary>
        [DataMember(Order = 7)]
        public int? BudgetSuff { get; set; }
		
        /// <summary>
        /// StringLength(1) leaves the minimum length at 0, so an empty string and a single
        /// character both pass, while "AB" fails.
        /// </summary>
        [StringLength(1)]
        [DataMember(Order = 8)]
        public string BudgetSuffE { get; set; }
		
        [StringLength(1)]
        [DataMember(Order = 9)]
        public string BudgetSuffL { get; set; }
		
        [StringLength(1)]
        [DataMember(Order = 10)]
        public string BudgetSuffS { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 11)]
        public string BunkerInvAcc { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 12)]
        public string BunkerUsageAcc { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 13)]
        public string CashAccrAcc { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 14)]
        public string ChargesAcc { get; set; }
		
        /// <summary>
        /// Key marks ChartHeaderId as the identity for tools that read DataAnnotations. As a string
        /// it is still null until it is assigned.
        /// </summary>
        [Key]
        [StringLength(12)]
        [DataMember(Order = 15)]
        public string ChartHeaderId { get; set; }
		
        [StringLength(30)]
        [DataMember(Order = 16)]
        public string ChhDesc { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 17)]
        public string ClearCobAcc { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 18)]
        public string ClientRechargeAcc { get; set; }
		
        /// <summary>
        /// CoyGroup and CoyType are single-character codes under the same 0-or-1 length rule as the
        /// budget suffix flags.
        /// </summary>
        [StringLength(1)]
        [DataMember(Order = 19)]
        public string CoyGroup { get; set; }
		
        [StringLength(1)]
        [DataMember(Order = 20)]
        public string CoyType { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 21)]
        public string CreditorsAcc { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 22)]
        public string CrwIntermediaryAcc { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 23)]
        public string CrwtAccrAcc { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 24)]
        public string CrwwAccrAcc { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 25)]
        public string DebtorControlAcc { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 26)]
        public string DebtorsAcc { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 27)]
        public string DisbAccrAcc { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 28)]
        public string EntitySuspenseAcc { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 29)]
        public string ExchDiffAcc { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 30)]
        public string FreightAcc { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 31)]
        public string GroupCrControlAcc { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 32)]
        public string GroupDrControlAcc { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 33)]
        public string GroupRechargeAcc { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 34)]
        public string InvAccrAcc { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 35)]
        public string LubOilInvAcc { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 36)]
        public string OrdAccrAcc { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 37)]
        public string PaintInvAcc { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 38)]
        public string PfPayablesAcc { get; set; }
		
		/// <summary>
		/// A byte is never null, so Required has nothing to reject. An unset Renumber validates and
		/// serializes as 0. The same holds for Rowguid, which defaults to Guid.Empty, and for the
		/// two DateTime columns, which default to DateTime.MinValue.
		/// </summary>
		[Required]
        [DataMember(Order = 39)]
        public byte Renumber { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 40)]
        public string RetEarnAcc { get; set; }
		
		[Required]
        [DataMember(Order = 41)]
        public System.Guid Rowguid { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 42)]
        public string SafetyServiceAcc { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 43)]
        public string SafetyStoresAcc { get; set; }
		
        [StringLength(20)]
        [DataMember(Order = 44)]
        public string SuffEDesc { get; set; }
		
        [StringLength(20)]
        [DataMember(Order = 45)]
        public string SuffLDesc { get; set; }
		
        [StringLength(20)]
        [DataMember(Order = 46)]
        public string SuffSDesc { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 47)]
        public string SundryAccrAcc { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 48)]
        public string Tax1Acc { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 49)]
        public string Tax2Acc { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 50)]
        public string Tax3Acc { get; set; }
		
		/// <summary>
		/// On strings, Required by default rejects null, empty and whitespace-only values.
		/// StringLength then caps Update at 6 characters, so "" and "   " fail and "ABCDEF" passes.
		/// </summary>
		[Required]
        [StringLength(6)]
        [DataMember(Order = 51)]
        public string Update { get; set; }
		
		[Required]
        [DataMember(Order = 52)]
        public System.DateTime UpdateDate { get; set; }
		
		/// <summary>
		/// UpdatedBy follows the same Required rule as Update, with a 20-character cap.
		/// </summary>
		[Required]
        [StringLength(20)]
        [DataMember(Order = 53)]
        public string UpdatedBy { get; set; }
		
		[Required]
        [DataMember(Order = 54)]
        public System.DateTime UpdatedOn { get; set; }
		
        /// <summary>
        /// UserName is optional and allows up to 256 characters, much wider than UpdatedBy.
        /// </summary>
        [StringLength(256)]
        [DataMember(Order = 55)]
        public string UserName { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 56)]
        public string VatInAcc { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 57)]
        public string VatOutAcc { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 58)]
        public string VesselCashAcc { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 59)]
        public string VesselRechargeAcc { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 60)]
        public string VoyagesIpAcc { get; set; }
    }
}
