/*
 * Holds one dated value of a budget global assumption: a key string of up to 50 characters and the
 * date it takes effect, identified by a 12-character GldId.
 */
namespace EvraTo.Contracts.DtoClasses
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using DataServices.Shared.Enumerations;

    [DataContract]
    [Serializable]
    public class BudgetGlobalAssumptionDetailMain
    {
        [DataMember(Order = 3)]
        public DateTime? EffectiveFrom { get; set; }
        [Key][StringLength(12)]
        [DataMember(Order = 1)]
        public string GldId { get; set; }
        [StringLength(50)]
        [DataMember(Order = 2)]
        public string KeyValue { get; set; }
    }
}
