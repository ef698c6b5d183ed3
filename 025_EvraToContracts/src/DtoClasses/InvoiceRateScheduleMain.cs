using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using EvraTo.DataServices.Shared.Enumerations.General;

namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// Rate schedule over a date range. Nothing here checks that BeginDate is on or before EndDate.
    /// </summary>
    [Serializable]
    [DataContract]
    public class InvoiceRateScheduleMain
    {
        [Required]
        [DataMember(Order = 1)]
        public int Attribute { get; set; }

        [Required]
        [DataMember(Order = 5)]
        public DateTime BeginDate { get; set; }

        /// <summary>
        /// Order 6 is shared with EndDate and Order 5 with BeginDate and ScheduleName; ties are
        /// sorted by member name.
        /// </summary>
        [StringLength(4)]
        [Required]
        [DataMember(Order = 6)]
        public string CoyId { get; set; }

        [Required]
        [DataMember(Order = 6)]
        public DateTime EndDate { get; set; }

        [StringLength(12)]
        [Key]
        [DataMember(Order = 2)]
        public string IsrId { get; set; }

        [StringLength(128)]
        [Required]
        [DataMember(Order = 5)]
        public string ScheduleName { get; set; }
    }
}
