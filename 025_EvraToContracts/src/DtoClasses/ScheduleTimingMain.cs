/*
 * Holds the timing settings of one invoice schedule, identified by InvoiceScheduleId.
 * DataContractSerializer writes members by their Order values, so the wire order is Attribute,
 * Description, DateOfMonth, Frequency, InvoiceScheduleId, Interval, QuarterStart.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract()]

    public class ScheduleTimingMain
    {
        #region Constructors




        #endregion

        #region Properties
        /// <summary>
        /// Required is always met by a non-nullable int, so a value that was never set arrives as 0
        /// rather than failing validation.
        /// </summary>
        [Required]
      [DataMember(Order=1)]

        public int Attribute { get; set; }
        [DataMember(Order=3)]

        public byte? DateOfMonth { get; set; }
        [StringLength(128)]
      [Required]
      [DataMember(Order=2)]

        public string Description { get; set; }
        [Required]
      [DataMember(Order=4)]

        public int Frequency { get; set; }
        [Required]
      [DataMember(Order=6)]

        public int Interval { get; set; }
        [StringLength(12)]
      [Key]
      [DataMember(Order=5)]

        public string InvoiceScheduleId { get; set; }
        [DataMember(Order=7)]

        public DateTime? QuarterStart { get; set; }
        #endregion



    }
}
