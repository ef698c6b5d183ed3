using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// This class represents the Dto for Chart Detail
    /// It contains properties that represent data relevant to the Chart Detail
    /// </summary>
    [Serializable]
    [DataContract]
    public class ChartDetail
    {
        /// <summary>
        /// Gets and sets the value for AccId
        /// </summary>
        /// 
        [StringLength(12)]
        [Key]
        [DataMember(Order = 1)]
        public string AccId { get; set; }
        /// <summary>
        /// Gets and sets the value for BdpId
        /// </summary>
        /// 
        [StringLength(6)]
        [DataMember(Order = 2)]
        public string BdpId { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdAccOrder
        /// </summary>
        /// 
        [DataMember(Order = 3)]
        public Nullable<int> ChdAccOrder { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdAccReportLevel
        /// </summary>
        /// 
        [DataMember(Order = 4)]
        public Nullable<int> ChdAccReportLevel { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdAccReportSeq
        /// </summary>
        /// 
        [DataMember(Order = 5)]
        public Nullable<int> ChdAccReportSeq { get; set; }
        /// <summary>
        /// The Order value sets wire position, not the place in the source. At 61 this element is
        /// written after MgashipAccount (60), not near ChdAccReportSeq (5). Changing the number
        /// moves the element for every client that shares this contract. A null value means the
        /// flag was not supplied, which differs from false.
        /// </summary>
        [DataMember(Order = 61)]
        public Nullable<bool> ChdAccTaxOut { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdAltRevalAccount
        /// </summary>
        /// 
        [StringLength(12)]
        [DataMember(Order = 6)]
        public string ChdAltRevalAccount { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdAux
        /// </summary>
        /// 
        [DataMember(Order = 7)]
        public Nullable<byte> ChdAux { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdAuxClaims
        /// </summary>
        /// 
        [DataMember(Order = 8)]
        public Nullable<byte> ChdAuxClaims { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdAuxGen1
        /// </summary>
        /// 
        [DataMember(Order = 9)]
        public Nullable<byte> ChdAuxGen1 { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdAuxgen2
        /// </summary>
        /// 
        [DataMember(Order = 10)]
        public Nullable<byte> ChdAuxgen2 { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdAuxgen3
        /// </summary>
        /// 
        [DataMember(Order = 11)]
        public Nullable<byte> ChdAuxgen3 { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdAuxNationality
        /// </summary>
        /// 
        [DataMember(Order = 12)]
        public Nullable<byte> ChdAuxNationality { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdAuxRank
        /// </summary>
        /// 
        [DataMember(Order = 13)]
        public Nullable<byte> ChdAuxRank { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdAuxSeasonal
        /// </summary>
        /// 
        [DataMember(Order = 14)]
        public Nullable<byte> ChdAuxSeasonal { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdAuxVessel
        /// </summary>
        /// 
        [DataMember(Order = 15)]
        public Nullable<byte> ChdAuxVessel { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdBank
        /// </summary>
        /// 
        [Required]
        [DataMember(Order = 16)]
        public byte ChdBank { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdBudget
        /// </summary>
        /// 
        [Required]
        [DataMember(Order = 17)]
        public byte ChdBudget { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdBudgetSuff
        /// </summary>
        /// 
        [DataMember(Order = 18)]
        public Nullable<byte> ChdBudgetSuff { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdBudNode
        /// </summary>
        /// 
        [DataMember(Order = 19)]
        public Nullable<byte> ChdBudNode { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdCalcType
        /// </summary>
        /// 
        [StringLength(6)]
        [DataMember(Order = 20)]
        public string ChdCalcType { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdCrewAcc
        /// </summary>
        /// 
        [Required]
        [DataMember(Order = 21)]
        public byte ChdCrewAcc { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdCrewSpecificAccountType
        /// </summary>
        /// 
        [StringLength(12)]
        [DataMember(Order = 68)]
        public string ChdCrewSpecificAccountType { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdCurrType
        /// </summary>
        /// 
        [StringLength(1)]
        [DataMember(Order = 22)]
        public string ChdCurrType { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdDebtorsAcc
        /// </summary>
        /// 
        [DataMember(Order = 23)]
        public Nullable<byte> ChdDebtorsAcc { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdDeprecAccumAcc
        /// </summary>
        /// 
        [StringLength(12)]
        [DataMember(Order = 24)]
        public string ChdDeprecAccumAcc { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdDeprecChgAcc
        /// </summary>
        /// 
        [StringLength(12)]
        [DataMember(Order = 25)]
        public string ChdDeprecChgAcc { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdDeprecRate
        /// </summary>
        /// 
        [DataMember(Order = 26)]
        public Nullable<float> ChdDeprecRate { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdDeprecType
        /// </summary>
        /// 
        [StringLength(12)]
        [DataMember(Order = 27)]
        public string ChdDeprecType { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdDesc
        /// </summary>
        /// 
        [StringLength(30)]
        [DataMember(Order = 28)]
        public string ChdDesc { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdDescRep
        /// </summary>
        /// 
        [StringLength(30)]
        [DataMember(Order = 29)]
        public string ChdDescRep { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdExcptCost
        /// </summary>
        /// 
        [DataMember(Order = 30)]
        public Nullable<byte> ChdExcptCost { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdFixedAsset
        /// </summary>
        /// 
        [Required]
        [DataMember(Order = 31)]
        public byte ChdFixedAsset { get; set; }
        /// <summary>
        /// Order 59 follows IsFixedAssetRollAndClearTransfer (58). The 12-character limit matches
        /// the other account-id fields, such as ChdDeprecAccumAcc and ChdParent. It is checked only
        /// by a DataAnnotations validator and not by the WCF serializer.
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 59)]
        public string ChdFixedAssetRollClearOpeningBalanceAccount { get; set; }
        /// <summary>
        /// Order 65 places this after ChdPrepayment (64) and before the members at 66.
        /// </summary>
        [DataMember(Order = 65)]
        public Nullable<byte> ChdHfmc1 { get; set; }
        /// <summary>
        /// Order 66 is also used by ChdValidForStock. The serializer breaks equal Order values
        /// alphabetically, so ChdHfmc3 is written before ChdValidForStock. Renaming either member
        /// can swap their positions on the wire.
        /// </summary>
        [DataMember(Order = 66)]
        public Nullable<byte> ChdHfmc3 { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdId
        /// </summary>
        /// 
        [StringLength(12)]
        [Required]
        [DataMember(Order = 32)]
        public string ChdId { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdInactive
        /// </summary>
        /// 
        [Required]
        [DataMember(Order = 33)]
        public byte ChdInactive { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdIntercompany
        /// </summary>
        /// 
        [DataMember(Order = 34)]
        public Nullable<bool> ChdIntercompany { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdLevel
        /// </summary>
        /// 
        [DataMember(Order = 35)]
        public Nullable<int> ChdLevel { get; set; }
        /// <summary>
        /// Order 68 is also taken by ChdCrewSpecificAccountType. The alphabetical tie-break writes
        /// ChdCrewSpecificAccountType first and this member second.
        /// </summary>
        [DataMember(Order = 68)]
        public Nullable<bool> ChdMgaOpeningClosingAcc { get; set; }
        /// <summary>
        /// At 69 this is the highest Order in the class, so it is the last element written for a
        /// ChartDetail.
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 69)]
        public string ChdMgaOpeningClosingId { get; set; }
        /// <summary>
        /// Order 67 places this between the members at 66 and those at 68. A null value means the
        /// setting was not supplied.
        /// </summary>
        [DataMember(Order = 67)]
        public Nullable<bool> ChdNotSubjectToDepreciation { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdOtherBudNode
        /// </summary>
        /// 
        [DataMember(Order = 36)]
        public Nullable<byte> ChdOtherBudNode { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdParent
        /// </summary>
        /// 
        [StringLength(12)]
        [DataMember(Order = 37)]
        public string ChdParent { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdPo
        /// </summary>
        /// 
        [Required]
        [DataMember(Order = 38)]
        public byte ChdPo { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdPosting
        /// </summary>
        /// 
        [StringLength(1)]
        [DataMember(Order = 39)]
        public string ChdPosting { get; set; }
        /// <summary>
        /// Order 64 puts this directly before ChdHfmc1 (65), even though it sits among the members
        /// in the 30s and 40s in the source.
        /// </summary>
        [DataMember(Order = 64)]
        public Nullable<byte> ChdPrepayment { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdRechargeable
        /// </summary>
        /// 
        [Required]
        [DataMember(Order = 40)]
        public byte ChdRechargeable { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdRevalEx
        /// </summary>
        /// 
        [Required]
        [DataMember(Order = 41)]
        public byte ChdRevalEx { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdSalesInvAcc
        /// </summary>
        /// 
        [DataMember(Order = 42)]
        public Nullable<byte> ChdSalesInvAcc { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdSeq
        /// </summary>
        /// 
        [DataMember(Order = 43)]
        public Nullable<int> ChdSeq { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdSname
        /// </summary>
        /// 
        [StringLength(12)]
        [DataMember(Order = 44)]
        public string ChdSname { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdSpare3
        /// </summary>
        /// 
        [Required]
        [DataMember(Order = 45)]
        public byte ChdSpare3 { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdSpare4
        /// </summary>
        /// 
        [StringLength(18)]
        [DataMember(Order = 46)]
        public string ChdSpare4 { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdTcharter
        /// </summary>
        /// 
        [Required]
        [DataMember(Order = 47)]
        public byte ChdTcharter { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdType
        /// </summary>
        /// 
        [StringLength(1)]
        [DataMember(Order = 48)]
        public string ChdType { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdUpdatedBy
        /// </summary>
        /// 
        [StringLength(20)]
        [Required]
        [DataMember(Order = 49)]
        public string ChdUpdatedBy { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdUpdatedOn
        /// </summary>
        /// 
        [Required]
        [DataMember(Order = 50)]
        public DateTime ChdUpdatedOn { get; set; }
        /// <summary>
        /// This shares Order 66 with ChdHfmc3 and comes after it because ties sort by name. Keep
        /// both names and numbers stable, or both ends of the contract must change together.
        /// </summary>
        [DataMember(Order = 66)]
        public Nullable<byte> ChdValidForStock { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdVesSubAcc
        /// </summary>
        /// 
        [Required]
        [DataMember(Order = 51)]
        public byte ChdVesSubAcc { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdVoyAccGroup
        /// </summary>
        /// 
        [DataMember(Order = 52)]
        public Nullable<VoyageGroupTypeEnum> ChdVoyAccGroup { get; set; }
        /// <summary>
        /// Gets and sets the value for ChtalteFen
        /// </summary>
        /// 
        [Required]
        [DataMember(Order = 53)]
        public byte ChtalteFen { get; set; }
        /// <summary>
        /// Gets and sets the value for ChhId
        /// </summary>
        /// 
        [StringLength(12)]
        [Required]
        [DataMember(Order = 54)]
        public string ChhId { get; set; }
        /// <summary>
        /// Gets and sets the value for CurId
        /// </summary>
        /// 
        [StringLength(3)]
        [DataMember(Order = 55)]
        public string CurId { get; set; }
        /// <summary>
        /// Gets and sets the value for IsFixedAssetAccumulatedDepreciation
        /// </summary>
        /// 
        [DataMember(Order = 57)]
        public Nullable<bool> IsFixedAssetAccumulatedDepreciation { get; set; }
        /// <summary>
        /// Gets and sets the value for IsFixedAssetDepreciationCharge
        /// </summary>
        /// 
        [DataMember(Order = 56)]
        public Nullable<bool> IsFixedAssetDepreciationCharge { get; set; }
        /// <summary>
        /// Gets and sets the value for IsFixedAssetRollAndClearTransfer
        /// </summary>
        /// 
        [DataMember(Order = 58)]
        public Nullable<bool> IsFixedAssetRollAndClearTransfer { get; set; }
        /// <summary>
        /// Order 60 makes this the first of the later-added members on the wire, ahead of
        /// ChdAccTaxOut (61). A null value means the flag was not supplied.
        /// </summary>
        [DataMember(Order = 60)]
        public Nullable<bool> MgashipAccount { get; set; }
        /// <summary>
        /// Without an Order value, DataContractSerializer writes this member ahead of every ordered
        /// member, and ties among unordered members go alphabetically. So CanMarkAccInactive goes
        /// first on the wire, then MGATranTypeIds, then AccId. If the element is missing from an
        /// incoming message, the property keeps its default of false.
        /// </summary>
        [DataMember]
        public bool CanMarkAccInactive { get; set; }
        /// <summary>
        /// Like CanMarkAccInactive, this has no Order and is written before AccId. If the element
        /// is absent the property stays null rather than becoming an empty list, so callers must
        /// treat null and empty as separate cases.
        /// </summary>
        [DataMember]
        public List<string> MGATranTypeIds { get; set; }
    }
}
