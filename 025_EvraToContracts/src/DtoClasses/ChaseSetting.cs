/*
 * Holds chase settings for one company, keyed by CmpId: an active switch, a short buffer value, a
 * note of up to 100 characters, the company name and a set of nullable flags.
 */
namespace EvraTo.Contracts.DtoClasses
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;

	[Serializable]
    [DataContract]
    public class ChaseSetting
    {
		[Required]
        [DataMember(Order = 1)]
        public bool ChsActive { get; set; }
		
		/// <summary>
		/// ChsChaseBuffer is a short, so it ranges from -32768 to 32767 and is sent as 0 when it is
		/// never set.
		/// </summary>
		[Required]
        [DataMember(Order = 2)]
        public short ChsChaseBuffer { get; set; }
		
        /// <summary>
        /// Each bool? flag has three states. Null is written as a nil element, so a reader can tell
        /// "not set" apart from false.
        /// </summary>
        [DataMember(Order = 3)]
        public bool? ChsEnquiry { get; set; }
		
        [DataMember(Order = 4)]
        public bool? ChsFreight { get; set; }
		
        [DataMember(Order = 5)]
        public bool? ChsInvoice { get; set; }
		
        [StringLength(100)]
        [DataMember(Order = 6)]
        public string ChsNote { get; set; }
		
        [DataMember(Order = 7)]
        public bool? ChsOmnidocs { get; set; }
		
        [DataMember(Order = 8)]
        public bool? ChsOrder { get; set; }
		
        [DataMember(Order = 9)]
        public bool? ChsVessel { get; set; }
		
        [Key]
        [StringLength(12)]
        [DataMember(Order = 10)]
        public string CmpId { get; set; }
		
        [StringLength(100)]
        [DataMember(Order = 11)]
        public string CmpName { get; set; }
    }
}
