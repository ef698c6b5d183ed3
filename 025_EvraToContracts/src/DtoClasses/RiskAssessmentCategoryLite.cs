/*
 * Light lookup for a risk assessment category: a two-character RmcId key, a name of up to 60
 * characters, and an internal-category flag that stays null when unset.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class RiskAssessmentCategoryLite
    {
        [StringLength(2)]
        [Key]
        [DataMember(Order = 1)]
        public string RmcId { get; set; }

        [StringLength(60)]
        [DataMember(Order = 2)]
        public string Name { get; set; }

        [DataMember(Order = 3)]
        public bool? IsInternalCategory { get; set; }
    }
}
