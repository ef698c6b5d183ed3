/*
 * Carries one bid request between services as a data contract, holding vessel particulars, engine
 * data, budget period, fees and crew details, plus lists of crew options and budget vessels.
 * DataMember Order fixes where each element appears in serialized form, so declaration order does
 * not matter. Key, StringLength and Required state the limits a DataAnnotations validator checks
 * before the object is stored or sent. The class has no logic, and every member is a plain
 * auto-property.
 */
namespace EvraTo.Contracts.DtoClasses
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using DataServices.Shared.Enumerations;

    [DataContract]
    [Serializable]
    public class BidRequestMain
    {
        /// <summary>
        /// The serializer writes members by Order value, not by declaration, so AuxiliaryEngineMcr
        /// (Order 17) is written before AuxiliaryEngineMaker (Order 18), even though it is declared
        /// after it.
        /// </summary>
        [DataMember(Order = 18)]
        [StringLength(60)]
        public string AuxiliaryEngineMaker { get; set; }
        [DataMember(Order = 17)]
        public double? AuxiliaryEngineMcr { get; set; }
        [StringLength(60)]
        [DataMember(Order = 19)]
        public string AuxiliaryEngineModel { get; set; }
        [DataMember(Order = 31)]
        public bool? BidCba { get; set; }
        [DataMember(Order = 22)]
        public DateTime? BidDueDate { get; set; }
        [Key][StringLength(12)]
        [DataMember(Order = 1)]
        public string BidRequestId { get; set; }
        [StringLength(30)]
        [DataMember(Order = 2)]
        public string BidRequestNumber { get; set; }
        /// <summary>
        /// A null list is written as a nil element and reads back as null, which is not the same as
        /// an empty list, so readers should handle both.
        /// </summary>
        [DataMember(Order = 23)]
        public List<BidRequestMainTypes.BidRequestsCrewOption> BidRequestsCrewOptions { get; set; }
        [StringLength(250)]
        [DataMember(Order = 36)]
        public string BidSfownerName { get; set; }
        [StringLength(12)]
        [DataMember(Order = 35)]
        public string BrtId { get; set; }
        /// <summary>
        /// BtaId and BudgetFrom both use Order 20. Within one Order value members are written in
        /// name order, so BtaId comes just before BudgetFrom.
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 20)]
        public string BtaId { get; set; }
        [DataMember(Order = 37)]
        public List<BidRequestMainTypes.BudgetBidRequestVessel> BudgetBidRequestVessels { get; set; }
        [DataMember(Order = 20)]
        public DateTime? BudgetFrom { get; set; }
        [DataMember(Order = 27)]
        public decimal? BudgetMonth { get; set; }
        [DataMember(Order = 4)]
        public DateTime? BudgetTo { get; set; }
        [DataMember(Order = 28)]
        public int? BudgetYear { get; set; }
        [DataMember(Order = 12)]
        public int? BuiltYear { get; set; }
        [StringLength(60)]
        [DataMember(Order = 3)]
        public string ClientName { get; set; }
        [StringLength(12)]
        [DataMember(Order = 34)]
        public string CmpId { get; set; }
        [StringLength(4)]
        [DataMember(Order = 26)]
        public string CntId { get; set; }
        [DataMember(Order = 29)]
        public int? CrewComplement { get; set; }
        [StringLength(3)]
        [DataMember(Order = 38)]
        public string CurId { get; set; }
        [DataMember(Order = 11)]
        public double? DeadWeight { get; set; }
        [DataMember(Order = 25)]
        public double? HullValue { get; set; }
        [StringLength(100)]
        [DataMember(Order = 8)]
        public string Imonumber { get; set; }
        [DataMember(Order = 30)]
        public bool? IsDirectEmployment { get; set; }
        [StringLength(60)]
        [DataMember(Order = 14)]
        public string MainEngineMaker { get; set; }
        [DataMember(Order = 15)]
        public double? MainEngineMcr { get; set; }
        [StringLength(60)]
        [DataMember(Order = 16)]
        public string MainEngineModel { get; set; }
        /// <summary>
        /// ManagementFees shares Order 26 with CntId, so by name CntId is written first and
        /// ManagementFees follows.
        /// </summary>
        [DataMember(Order = 26)]
        public decimal? ManagementFees { get; set; }
        [StringLength(12)]
        [DataMember(Order = 6)]
        public string ManagementTypeId { get; set; }
        [StringLength(20)]
        [DataMember(Order = 7)]
        public string MarineOperationsTechnicalOffice { get; set; }
        [DataMember(Order = 21)]
        public int? NoOfVessels { get; set; }
        [StringLength(12)]
        [DataMember(Order = 9)]
        public string VesselGroupTypeId { get; set; }
        [StringLength(60)]
        [DataMember(Order = 5)]
        public string VesselName { get; set; }
        [StringLength(6)]
        [DataMember(Order = 10)]
        public string VesselTypeId { get; set; }
        /// <summary>
        /// With default settings, Required rejects null, empty and whitespace-only strings, so
        /// WatDescription must hold visible text even though WatId beside it is optional.
        /// </summary>
        [DataMember(Order = 33)]
        [StringLength(30)]
        [Required]
        public string WatDescription { get; set; }
        [StringLength(12)]
        [DataMember(Order = 32)]
        public string WatId { get; set; }
    }
}
