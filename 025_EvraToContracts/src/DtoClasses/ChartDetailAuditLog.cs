using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// This class represents the Dto for Chart Detail Audit Log
    /// It contains properties that represent data relevant to the Chart Detail Audit Log
    /// </summary>
    [Serializable]
    [DataContract]
    public class ChartDetailAuditLog
    {
        /// <summary>
        /// Gets and sets the value for AccOrder
        /// </summary>
        /// 
        [DataMember(Order = 1)]
        public Nullable<int> AccOrder { get; set; }
        /// <summary>
        /// Gets and sets the value for AccountId
        /// </summary>
        /// 
        [StringLength(12)]
        [Key]
        [DataMember(Order = 2)]
        public string AccountId { get; set; }
        /// <summary>
        /// Gets and sets the value for AccReportLevel
        /// </summary>
        /// 
        [DataMember(Order = 3)]
        public Nullable<int> AccReportLevel { get; set; }
        /// <summary>
        /// Gets and sets the value for AccReportSequence
        /// </summary>
        /// 
        [DataMember(Order = 4)]
        public Nullable<int> AccReportSequence { get; set; }
        /// <summary>
        /// Gets and sets the value for Aux
        /// </summary>
        /// 
        [DataMember(Order = 5)]
        public Nullable<byte> Aux { get; set; }
        /// <summary>
        /// Gets and sets the value for AuxClaims
        /// </summary>
        /// 
        [DataMember(Order = 6)]
        public Nullable<byte> AuxClaims { get; set; }
        /// <summary>
        /// Gets and sets the value for AuxGen1
        /// </summary>
        /// 
        [DataMember(Order = 7)]
        public Nullable<byte> AuxGen1 { get; set; }
        /// <summary>
        /// Gets and sets the value for AuxGen2
        /// </summary>
        /// 
        [DataMember(Order = 8)]
        public Nullable<byte> AuxGen2 { get; set; }
        /// <summary>
        /// Gets and sets the value for AuxGen3
        /// </summary>
        /// 
        [DataMember(Order = 9)]
        public Nullable<byte> AuxGen3 { get; set; }
        /// <summary>
        /// Gets and sets the value for AuxNationality
        /// </summary>
        /// 
        [DataMember(Order = 10)]
        public Nullable<byte> AuxNationality { get; set; }
        /// <summary>
        /// Gets and sets the value for AuxRank
        /// </summary>
        /// 
        [DataMember(Order = 11)]
        public Nullable<byte> AuxRank { get; set; }
        /// <summary>
        /// Gets and sets the value for AuxSeasonal
        /// </summary>
        /// 
        [DataMember(Order = 12)]
        public Nullable<byte> AuxSeasonal { get; set; }
        /// <summary>
        /// Gets and sets the value for AuxVessel
        /// </summary>
        /// 
        [DataMember(Order = 13)]
        public Nullable<byte> AuxVessel { get; set; }
        /// <summary>
        /// Gets and sets the value for Bank
        /// </summary>
        /// 
        [Required]
        [DataMember(Order = 14)]
        public byte Bank { get; set; }
        /// <summary>
        /// Gets and sets the value for BdpId
        /// </summary>
        /// 
        [StringLength(6)]
        [DataMember(Order = 15)]
        public string BdpId { get; set; }
        /// <summary>
        /// Gets and sets the value for Budget
        /// </summary>
        /// 
        [Required]
        [DataMember(Order = 16)]
        public byte Budget { get; set; }
        /// <summary>
        /// Gets and sets the value for BudgetNode
        /// </summary>
        /// 
        [DataMember(Order = 17)]
        public Nullable<byte> BudgetNode { get; set; }
        /// <summary>
        /// Gets and sets the value for BudgetSuffix
        /// </summary>
        /// 
        [DataMember(Order = 18)]
        public Nullable<byte> BudgetSuffix { get; set; }
        /// <summary>
        /// Gets and sets the value for CalcType
        /// </summary>
        /// 
        [StringLength(6)]
        [DataMember(Order = 19)]
        public string CalcType { get; set; }
        /// <summary>
        /// Gets and sets the value for ChdId
        /// </summary>
        /// 
        [StringLength(12)]
        [Required]
        [DataMember(Order = 20)]
        public string ChdId { get; set; }
        /// <summary>
        /// Gets and sets the value for ChhId
        /// </summary>
        /// 
        [StringLength(12)]
        [Required]
        [DataMember(Order = 21)]
        public string ChhId { get; set; }
        /// <summary>
        /// Gets and sets the value for CrewAcc
        /// </summary>
        /// 
        [Required]
        [DataMember(Order = 22)]
        public byte CrewAcc { get; set; }
        /// <summary>
        /// Gets and sets the value for Currency
        /// </summary>
        /// 
        [StringLength(3)]
        [DataMember(Order = 23)]
        public string Currency { get; set; }
        /// <summary>
        /// Gets and sets the value for CurrencyType
        /// </summary>
        /// 
        [StringLength(1)]
        [DataMember(Order = 24)]
        public string CurrencyType { get; set; }
        /// <summary>
        /// Gets and sets the value for DebtorsAcc
        /// </summary>
        /// 
        [DataMember(Order = 25)]
        public Nullable<byte> DebtorsAcc { get; set; }
        /// <summary>
        /// Gets and sets the value for DeprecAccumAcc
        /// </summary>
        /// 
        [StringLength(12)]
        [DataMember(Order = 26)]
        public string DeprecAccumAcc { get; set; }
        /// <summary>
        /// Gets and sets the value for DeprecChgAcc
        /// </summary>
        /// 
        [StringLength(12)]
        [DataMember(Order = 27)]
        public string DeprecChgAcc { get; set; }
        /// <summary>
        /// Gets and sets the value for DeprecRate
        /// </summary>
        /// 
        [DataMember(Order = 28)]
        public Nullable<float> DeprecRate { get; set; }
        /// <summary>
        /// Gets and sets the value for DeprecType
        /// </summary>
        /// 
        [StringLength(12)]
        [DataMember(Order = 29)]
        public string DeprecType { get; set; }
        /// <summary>
        /// Gets and sets the value for Description
        /// </summary>
        /// 
        [StringLength(30)]
        [DataMember(Order = 30)]
        public string Description { get; set; }
        /// <summary>
        /// Gets and sets the value for ExceptCost
        /// </summary>
        /// 
        [DataMember(Order = 31)]
        public Nullable<byte> ExceptCost { get; set; }
        /// <summary>
        /// Gets and sets the value for FixedAsset
        /// </summary>
        /// 
        [Required]
        [DataMember(Order = 32)]
        public byte FixedAsset { get; set; }
        /// <summary>
        /// Gets and sets the value for Inactive
        /// </summary>
        /// 
        [Required]
        [DataMember(Order = 33)]
        public byte Inactive { get; set; }
        /// <summary>
        /// Gets and sets the value for Level
        /// </summary>
        /// 
        [DataMember(Order = 34)]
        public Nullable<int> Level { get; set; }
        /// <summary>
        /// Gets and sets the value for OtherBudgetNode
        /// </summary>
        /// 
        [DataMember(Order = 35)]
        public Nullable<byte> OtherBudgetNode { get; set; }
        /// <summary>
        /// Gets and sets the value for Parent
        /// </summary>
        /// 
        [StringLength(12)]
        [DataMember(Order = 36)]
        public string Parent { get; set; }
        /// <summary>
        /// Gets and sets the value for Posting
        /// </summary>
        /// 
        [StringLength(1)]
        [DataMember(Order = 37)]
        public string Posting { get; set; }
        /// <summary>
        /// Gets and sets the value for PurchaseOrder
        /// </summary>
        /// 
        [Required]
        [DataMember(Order = 38)]
        public byte PurchaseOrder { get; set; }
        /// <summary>
        /// Gets and sets the value for Rechargeable
        /// </summary>
        /// 
        [Required]
        [DataMember(Order = 39)]
        public byte Rechargeable { get; set; }
        /// <summary>
        /// Gets and sets the value for ReportDescription
        /// </summary>
        /// 
        [StringLength(30)]
        [DataMember(Order = 40)]
        public string ReportDescription { get; set; }
        /// <summary>
        /// Gets and sets the value for RevalExch
        /// </summary>
        /// 
        [Required]
        [DataMember(Order = 41)]
        public byte RevalExch { get; set; }
        /// <summary>
        /// Gets and sets the value for Rowguid
        /// </summary>
        /// 
        [Required]
        [DataMember(Order = 42)]
        public Guid Rowguid { get; set; }
        /// <summary>
        /// Gets and sets the value for SalesInvAcc
        /// </summary>
        /// 
        [DataMember(Order = 43)]
        public Nullable<byte> SalesInvAcc { get; set; }
        /// <summary>
        /// Gets and sets the value for Sequence
        /// </summary>
        /// 
        [DataMember(Order = 44)]
        public Nullable<int> Sequence { get; set; }
        /// <summary>
        /// Gets and sets the value for SName
        /// </summary>
        /// 
        [StringLength(12)]
        [DataMember(Order = 45)]
        public string SName { get; set; }
        /// <summary>
        /// Gets and sets the value for Spare3
        /// </summary>
        /// 
        [Required]
        [DataMember(Order = 46)]
        public byte Spare3 { get; set; }
        /// <summary>
        /// Gets and sets the value for Spare4
        /// </summary>
        /// 
        [StringLength(18)]
        [DataMember(Order = 47)]
        public string Spare4 { get; set; }
        /// <summary>
        /// Gets and sets the value for TCharter
        /// </summary>
        /// 
        [Required]
        [DataMember(Order = 48)]
        public byte TCharter { get; set; }
        /// <summary>
        /// Gets and sets the value for Type
        /// </summary>
        /// 
        [StringLength(1)]
        [DataMember(Order = 49)]
        public string Type { get; set; }
        /// <summary>
        /// Gets and sets the value for Update
        /// </summary>
        /// 
        [Required]
        [DataMember(Order = 50)]
        public DateTime Update { get; set; }
        /// <summary>
        /// Gets and sets the value for UpdatedBy
        /// </summary>
        /// 
        [StringLength(20)]
        [Required]
        [DataMember(Order = 51)]
        public string UpdatedBy { get; set; }
        /// <summary>
        /// Gets and sets the value for UpdatedOn
        /// </summary>
        /// 
        [Required]
        [DataMember(Order = 52)]
        public DateTime UpdatedOn { get; set; }
        /// <summary>
        /// Gets and sets the value for UpdateType
        /// </summary>
        /// 
        [StringLength(6)]
        [Required]
        [DataMember(Order = 53)]
        public string UpdateType { get; set; }
        /// <summary>
        /// Gets and sets the value for UserName
        /// </summary>
        /// 
        [StringLength(256)]
        [DataMember(Order = 54)]
        public string UserName { get; set; }
        /// <summary>
        /// Gets and sets the value for VesselSubAcc
        /// </summary>
        /// 
        [Required]
        [DataMember(Order = 55)]
        public byte VesselSubAcc { get; set; }
        /// <summary>
        /// Gets and sets the value for VoyAccGroup
        /// </summary>
        /// 
        [StringLength(1)]
        [DataMember(Order = 56)]
        public string VoyAccGroup { get; set; }
        /// <summary>
        /// Gets and sets the value for Voyage
        /// </summary>
        /// 
        [Required]
        [DataMember(Order = 57)]
        public byte Voyage { get; set; }
    }
}
