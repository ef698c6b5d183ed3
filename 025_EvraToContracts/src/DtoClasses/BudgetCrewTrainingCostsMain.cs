/*
 * Represents one crew training cost line of a budget, linking budget, cost type and account
 * identifiers with quantity, unit cost, total, remarks and sort order. Ordered members are
 * serialized by their Order numbers. AccName and CtsName have no Order, so they are written before
 * all of those, AccName first.
 */
namespace EvraTo.Contracts.DtoClasses
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using DataServices.Shared.Enumerations;

    [DataContract]
    [Serializable]
    public class BudgetCrewTrainingCostsMain
    {
        [StringLength(12)]
        [DataMember(Order = 9)]
        public string AccId { get; set; }
        [DataMember]
        public string AccName { get; set; }
        [StringLength(12)]
        [DataMember(Order = 1)]
        public string BtcBudId { get; set; }
        [DataMember(Order = 2)]
        public decimal? BtcCost { get; set; }
        [StringLength(12)]
        [DataMember(Order = 3)]
        public string BtcCtsId { get; set; }
        [Key][StringLength(12)]
        [DataMember(Order = 4)]
        public string BtcId { get; set; }
        [DataMember(Order = 5)]
        public int? BtcQuantity { get; set; }
        [StringLength(500)]
        [DataMember(Order = 6)]
        public string BtcRemarks { get; set; }
        [StringLength(12)]
        [DataMember(Order = 7)]
        public string BtcScoId { get; set; }
        /// <summary>
        /// BtcTotalCost is carried as its own value, and nothing in the class derives it from
        /// BtcCost and BtcQuantity, so senders must keep the three consistent.
        /// </summary>
        [DataMember(Order = 11)]
        public decimal? BtcSortOrder { get; set; }
        [DataMember(Order = 8)]
        public decimal? BtcTotalCost { get; set; }
        [StringLength(12)]
        [DataMember(Order = 10)]
        public string ChhId { get; set; }
        [DataMember(Order = 12)]
        public bool? Isactive { get; set; }
        [StringLength(12)]
        [DataMember(Order = 13)]
        public string PsnId { get; set; }
        [DataMember]
        public string CtsName { get; set; }

    }
}
