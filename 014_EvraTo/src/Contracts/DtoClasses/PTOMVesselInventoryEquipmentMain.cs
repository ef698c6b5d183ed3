/*
 * Equipment row keyed by TimId through its [Key] attribute, with four ids, each limited to 12
 * characters; unlike its sibling records, it is not partial.
 */
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.DtoClasses
{
    public class PTOMVesselInventoryEquipmentMain
    {
        [StringLength(12)]
        public string CategoryId { get; set; }
        [Key]
        [StringLength(12)]
        public string TimId { get; set; }
        [StringLength(12)]
        public string TypeId { get; set; }
        [StringLength(12)]
        public string VaiId { get; set; }
    }
}
