/*
 * Describes one chart lookup entry keyed by ChartLookupId: an abbreviation, short and long
 * descriptions, a division, a sort number, a deletion flag, and the last update user and time.
 */
namespace EvraTo.Contracts.DtoClasses
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;

	[Serializable]
    [DataContract]
    public class ChartLookup
    {
		/// <summary>
		/// The Required strings here reject null, empty and whitespace-only values before their
		/// length caps are checked.
		/// </summary>
		[Required]
        [StringLength(8)]
        [DataMember(Order = 1)]
        public string Abbreviation { get; set; }
		
        [StringLength(10)]
        [DataMember(Order = 2)]
        public string Addit { get; set; }
		
        [Key]
        [StringLength(12)]
        [DataMember(Order = 3)]
        public string ChartLookupId { get; set; }
		
		[Required]
        [DataMember(Order = 4)]
        public bool Deleted { get; set; }
		
		[Required]
        [StringLength(60)]
        [DataMember(Order = 5)]
        public string Description { get; set; }
		
		[Required]
        [StringLength(10)]
        [DataMember(Order = 6)]
        public string Division { get; set; }
		
		[Required]
        [StringLength(20)]
        [DataMember(Order = 7)]
        public string IadUpdatedBy { get; set; }
		
		[Required]
        [DataMember(Order = 8)]
        public System.DateTime IadUpdatedOn { get; set; }
		
        [StringLength(250)]
        [DataMember(Order = 9)]
        public string LongDescription { get; set; }
		
		/// <summary>
		/// The property named Order is unrelated to the DataMember Order argument. The attribute's
		/// 10 only fixes where this element is written.
		/// </summary>
		[Required]
        [DataMember(Order = 10)]
        public int Order { get; set; }
		
		[Required]
        [DataMember(Order = 11)]
        public System.Guid Rowguid { get; set; }
    }
}
