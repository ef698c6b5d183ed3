/*
 * Defines a serializable data contract for a chart header record. It holds 12-character account
 * code strings, nested objects typed from the ChartHeaderTypes namespace, and single-character
 * codes, descriptions, flags and audit fields. There is no logic: DataContractSerializer reads and
 * writes only DataMember properties, sorted by ascending Order rather than by their position in
 * the source. DataAnnotations limits such as StringLength, Required and Key take effect only when
 * a caller runs validation, for example Validator.TryValidateObject. Because Order fixes the
 * element sequence, editing or reusing a value changes the serialized shape.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// Serializable lets formatter-based serializers handle the type, and those work on fields
    /// rather than on the DataMember list. With DataContract, membership is opt-in: a new property
    /// without DataMember is left out of DataContractSerializer output entirely.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ChartHeader
    {
        /// <summary>
        /// The nested objects start at Order 58, after the first block of scalar members (1 to 56),
        /// so every string and flag in that block is written before any of them. Each referenced
        /// ChartHeaderTypes type must itself be serializable by DataContractSerializer, or writing
        /// a populated ChartHeader fails. A null reference is written as a nil element.
        /// </summary>
        [DataMember(Order = 58)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccAccruedCharges AccAccruedCharges { get; set; }

        [DataMember(Order = 59)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccAccruedVoyExp AccAccruedVoyExp { get; set; }

        [DataMember(Order = 60)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccAccruedWages AccAccruedWages { get; set; }

        [DataMember(Order = 61)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccAgentAccruals AccAgentAccruals { get; set; }

        [DataMember(Order = 62)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccAgents AccAgents { get; set; }

        [DataMember(Order = 63)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Accagentssuspense Accagentssuspense { get; set; }

        [DataMember(Order = 64)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccBunkerInvent AccBunkerInvent { get; set; }

        [DataMember(Order = 65)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccBunkerUsage AccBunkerUsage { get; set; }

        [DataMember(Order = 66)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Acccashaccrual Acccashaccrual { get; set; }

        [DataMember(Order = 67)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccCharges AccCharges { get; set; }

        [DataMember(Order = 68)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccClearCob AccClearCob { get; set; }

        [DataMember(Order = 69)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccClientRecharge AccClientRecharge { get; set; }

        [DataMember(Order = 70)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccCreditors AccCreditors { get; set; }

        [DataMember(Order = 71)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Acccrwintermediary Acccrwintermediary { get; set; }

        [DataMember(Order = 72)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Acccrwtaccrual Acccrwtaccrual { get; set; }

        [DataMember(Order = 73)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Acccrwwaccrual Acccrwwaccrual { get; set; }

        [DataMember(Order = 74)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccDebtorControl AccDebtorControl { get; set; }

        [DataMember(Order = 75)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccDebtors AccDebtors { get; set; }

        [DataMember(Order = 76)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Accdisbaccrual Accdisbaccrual { get; set; }

        [DataMember(Order = 77)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccEntitySuspense AccEntitySuspense { get; set; }

        [DataMember(Order = 78)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccExchDiff AccExchDiff { get; set; }

        [DataMember(Order = 79)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccFreight AccFreight { get; set; }

        [DataMember(Order = 80)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccGroupCrcontrol AccGroupCrcontrol { get; set; }

        [DataMember(Order = 81)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccGroupDrcontrol AccGroupDrcontrol { get; set; }

        [DataMember(Order = 82)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccGroupRecharge AccGroupRecharge { get; set; }

        /// <summary>
        /// Declared between Order 82 and 83 but given Order 115, so it is written near the end,
        /// between ChhAccInterCmpBnkAcc (114) and ChhStock (116). Moving the declaration would not
        /// change that.
        /// </summary>
        [DataMember(Order = 115)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccInterCmpBnkAcc AccInterCmpBnkAcc { get; set; }

        [DataMember(Order = 83)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccInvAccr AccInvAccr { get; set; }

        [DataMember(Order = 84)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Accluboilinventory Accluboilinventory { get; set; }

        /// <summary>
        /// Orders 102 and 103 place this pair after ChhRebuildRequired (101) and before
        /// ChhAccnonApprSales (104) in the output.
        /// </summary>
        [DataMember(Order = 102)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccNonApprovedPurch AccNonApprovedPurch { get; set; }

        [DataMember(Order = 103)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccNonApprovedSales AccNonApprovedSales { get; set; }

        [DataMember(Order = 85)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccOrdAccr AccOrdAccr { get; set; }

        /// <summary>
        /// Order 107 places this between ChhAccEarlyDiscount (106) and ChhPurchasePriceVariance
        /// (108).
        /// </summary>
        [DataMember(Order = 107)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccountMasterEarlyDiscount AccountMasterEarlyDiscount { get; set; }

        [DataMember(Order = 113)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccPackaging AccPackaging { get; set; }

        [DataMember(Order = 86)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Accpaintinventory Accpaintinventory { get; set; }

        [DataMember(Order = 87)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccPfpayables AccPfpayables { get; set; }

        [DataMember(Order = 110)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccPurchasePriceVariance AccPurchasePriceVariance { get; set; }

        [DataMember(Order = 88)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccRetEarn AccRetEarn { get; set; }

        [DataMember(Order = 89)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Accsafetyservice Accsafetyservice { get; set; }

        [DataMember(Order = 90)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Accsafetystores Accsafetystores { get; set; }

        [DataMember(Order = 91)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Accsdryaccrual Accsdryaccrual { get; set; }

        /// <summary>
        /// Order 117 is the highest value in the class, so this is the last element written.
        /// </summary>
        [DataMember(Order = 117)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccStock AccStock { get; set; }

        [DataMember(Order = 92)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Acctax1 Acctax1 { get; set; }

        [DataMember(Order = 93)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Acctax2 Acctax2 { get; set; }

        [DataMember(Order = 94)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Acctax3 Acctax3 { get; set; }

        /// <summary>
        /// Order 111 places this after ChhUnrealizedGainLoss (109) and AccPurchasePriceVariance
        /// (110), not next to the other typed members in the 58 to 99 range.
        /// </summary>
        [DataMember(Order = 111)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccUnrealizedGainLoss AccUnrealizedGainLoss { get; set; }

        [DataMember(Order = 95)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccVatin AccVatin { get; set; }

        [DataMember(Order = 96)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccVatout AccVatout { get; set; }

        [DataMember(Order = 97)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Accvesselcash Accvesselcash { get; set; }

        [DataMember(Order = 98)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccVesselRecharge AccVesselRecharge { get; set; }

        /// <summary>
        /// Order 99 is also used by ChhDeleted. For equal Order values DataContractSerializer sorts
        /// members by name, so AccVoyagesIp is written first and ChhDeleted second.
        /// </summary>
        [DataMember(Order = 99)]
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccVoyagesIp AccVoyagesIp { get; set; }

        /// <summary>
        /// StringLength(12) is checked only by DataAnnotations validation. The setter and the
        /// serializer accept any length. Null passes the check, so every code string of this kind
        /// is optional. A 13-character value yields a validation error only when validation is run.
        /// The same rule holds for each StringLength(12) string below.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 1)]
        public string ChhAccAccruedCharges { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 2)]
        public string ChhAccAccruedVoyExp { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 3)]
        public string ChhAccAccruedWages { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 4)]
        public string ChhAccAgentAccruals { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 5)]
        public string ChhAccAgents { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 6)]
        public string ChhAccagentsuspense { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 7)]
        public string ChhAccBunkerInvent { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 8)]
        public string ChhAccBunkerUsage { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 9)]
        public string ChhAcccashaccrual { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 10)]
        public string ChhAccCharges { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 11)]
        public string ChhAccClearCob { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 12)]
        public string ChhAccClientRecharge { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 13)]
        public string ChhAccCreditors { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 14)]
        public string ChhAcccrwintermediary { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 15)]
        public string ChhAcccrwtaccrual { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 16)]
        public string ChhAcccrwwaccrual { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 17)]
        public string ChhAccDebtorControl { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 18)]
        public string ChhAccDebtors { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 19)]
        public string ChhAccdisbaccrual { get; set; }

        /// <summary>
        /// Order 106 puts this in the later block: it is written after ChhAccnonApprPurchase (105),
        /// not between ChhAccdisbaccrual (19) and ChhAccEntitySuspense (20) where it is declared.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 106)]
        public string ChhAccEarlyDiscount { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 20)]
        public string ChhAccEntitySuspense { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 21)]
        public string ChhAccExchDiff { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 22)]
        public string ChhAccFreight { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 23)]
        public string ChhAccGroupCrcontrol { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 24)]
        public string ChhAccGroupDrcontrol { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 25)]
        public string ChhAccGroupRecharge { get; set; }

        /// <summary>
        /// Order 114 puts this just before its same-suffixed typed property AccInterCmpBnkAcc
        /// (115).
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 114)]
        public string ChhAccInterCmpBnkAcc { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 26)]
        public string ChhAccInvAccr { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 27)]
        public string ChhAccluboilinventory { get; set; }

        /// <summary>
        /// Order 105 is higher than the 104 of the next property, so ChhAccnonApprSales is written
        /// before this one even though it is declared after it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 105)]
        public string ChhAccnonApprPurchase { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 104)]
        public string ChhAccnonApprSales { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 28)]
        public string ChhAccOrdAccr { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 112)]
        public string ChhAccPackaging { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 29)]
        public string ChhAccpaintinventory { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 30)]
        public string ChhAccPfpayables { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 31)]
        public string ChhAccRetEarn { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 32)]
        public string ChhAccsafetyservice { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 33)]
        public string ChhAccsafetystores { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 34)]
        public string ChhAccsdryaccrual { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 35)]
        public string ChhAcctax1 { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 36)]
        public string ChhAcctax2 { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 37)]
        public string ChhAcctax3 { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 38)]
        public string ChhAccVatin { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 39)]
        public string ChhAccVatout { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 40)]
        public string ChhAccvesselcash { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 41)]
        public string ChhAccVesselRecharge { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 42)]
        public string ChhAccVoyagesIp { get; set; }

        /// <summary>
        /// Nullable&lt;int&gt; lets a missing budget suffix be told apart from 0. A null is written
        /// as a nil element, since EmitDefaultValue keeps its default of true. If the element is
        /// absent on read, the property stays null.
        /// </summary>
        [DataMember(Order = 43)]
        public Nullable<int> ChhBudgetSuff { get; set; }

        /// <summary>
        /// StringLength(1) allows at most one character. Null and the empty string both pass, so
        /// validation does not force a value here or in the other one-character codes.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(1)]
        [DataMember(Order = 44)]
        public string ChhBudgetSuffixE { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(1)]
        [DataMember(Order = 45)]
        public string ChhBudgetSuffixL { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(1)]
        [DataMember(Order = 46)]
        public string ChhBudgetSuffixS { get; set; }

        /// <summary>
        /// Order 100 makes this the first member after the two Order 99 members, although it is
        /// declared among the 40s.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(1)]
        [DataMember(Order = 100)]
        public string ChhCharttype { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(1)]
        [DataMember(Order = 47)]
        public string ChhCoyGroup { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(1)]
        [DataMember(Order = 48)]
        public string ChhCoyType { get; set; }

        /// <summary>
        /// Nullable&lt;bool&gt; gives three states: null when unset or absent on read, and true or
        /// false when set explicitly.
        /// </summary>
        [DataMember(Order = 99)]
        public Nullable<bool> ChhDeleted { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(30)]
        [DataMember(Order = 49)]
        public string ChhDesc { get; set; }

        /// <summary>
        /// Key marks ChhId as the identity for DataAnnotations-aware consumers such as Entity
        /// Framework. Without Required, validation still accepts a null ChhId. Its 12-character
        /// limit matches that of the account code strings.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Key]
        [DataMember(Order = 50)]
        public string ChhId { get; set; }

        /// <summary>
        /// Order 108 sits between AccountMasterEarlyDiscount (107) and ChhUnrealizedGainLoss (109)
        /// in the output.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 108)]
        public string ChhPurchasePriceVariance { get; set; }

        /// <summary>
        /// Required on a bool can never fail, because a value type always holds a value and false
        /// passes. The DataMember is not IsRequired, so an absent element on read also leaves
        /// false.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        [DataMember(Order = 101)]
        public bool ChhRebuildRequired { get; set; }

        /// <summary>
        /// A byte holds 0 to 255, and Required cannot fail here for the same reason as above. An
        /// absent element on read leaves 0.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        [DataMember(Order = 51)]
        public byte ChhRenumber { get; set; }

        /// <summary>
        /// Order 116 is written just before AccStock (117), at the very end of the output.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 116)]
        public string ChhStock { get; set; }

        /// <summary>
        /// Each suffix description allows up to 20 characters, and null passes.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        [DataMember(Order = 52)]
        public string ChhSuffixEDesc { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(20)]
        [DataMember(Order = 53)]
        public string ChhSuffixLDesc { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(20)]
        [DataMember(Order = 54)]
        public string ChhSuffixSDesc { get; set; }

        /// <summary>
        /// Order 109 is written before AccPurchasePriceVariance (110) and AccUnrealizedGainLoss
        /// (111).
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMember(Order = 109)]
        public string ChhUnrealizedGainLoss { get; set; }

        /// <summary>
        /// Required on a string rejects null, empty and whitespace-only values, because
        /// AllowEmptyStrings defaults to false. Combined with StringLength(20), a valid value has 1
        /// to 20 characters with at least one that is not whitespace. A 21-character name fails
        /// validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        [System.ComponentModel.DataAnnotations.Required]
        [DataMember(Order = 55)]
        public string ChhUpdatedBy { get; set; }

        /// <summary>
        /// Required on DateTime cannot fail. An unset value or an element missing on read leaves
        /// DateTime.MinValue, and that value passes validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        [DataMember(Order = 56)]
        public System.DateTime ChhUpdatedOn { get; set; }
    }
}
