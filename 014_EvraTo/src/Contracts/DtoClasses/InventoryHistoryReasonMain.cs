/*
 * Reason record whose data annotations mark CoyId as the key and give most strings a maximum
 * length. The attributes take effect only where a validator or data mapper reads them; the setters
 * themselves accept any value.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.DtoClasses
{
    public partial  class InventoryHistoryReasonMain
    {
        public int Attribute { get; set; }
        /// <summary>
        /// A 5-character CoyId fails StringLength(4) when validated, even though assigning it
        /// succeeds.
        /// </summary>
        [StringLength(4)]
        [Key]
        public string CoyId { get; set; }
        [StringLength(12)]
        public string CrAccId { get; set; }
        [StringLength(12)]
        public string DrAccId { get; set; }
        public int IhAttribute { get; set; }
        [StringLength(5)]
        public string IhrCode { get; set; }
        [StringLength(20)]
        public string IhrCreatedBy { get; set; }
        public Nullable<System.DateTime> IhrCreatedOn { get; set; }
        [StringLength(48)]
        public string IhrDescription { get; set; }
        [StringLength(12)]
        public string IhrId { get; set; }
        [StringLength(20)]
        public string IhrUpdatedBy { get; set; }
        public Nullable<System.DateTime> IhrUpdatedOn { get; set; }
    }
}
