/*
 * Records one block against a company: the company id, the date it was blocked, an optional
 * unblock date, comments of up to 255 characters and a role identifier. CblId is the key.
 */
namespace EvraTo.Contracts.DtoClasses
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;

	[Serializable]
    [DataContract]
    public class CompanyBlocked
    {
        [StringLength(255)]
        [DataMember(Order = 1)]
        public string CblComments { get; set; }
		
		[Required]
        [DataMember(Order = 2)]
        public System.DateTime CblDateBlocked { get; set; }
		
        /// <summary>
        /// A null CblDateUnBlocked means no unblock date is set. Nullable&lt;DateTime&gt; is the
        /// same type as DateTime?.
        /// </summary>
        [DataMember(Order = 3)]
        public Nullable<System.DateTime> CblDateUnBlocked { get; set; }
		
		[Key]
        [StringLength(12)]
        [DataMember(Order = 4)]
        public string CblId { get; set; }
		
		/// <summary>
		/// CmpId is Required, so a block record cannot validate without a non-blank company id.
		/// </summary>
		[Required]
        [StringLength(12)]
        [DataMember(Order = 5)]
        public string CmpId { get; set; }
		
        [StringLength(20)]
        [DataMember(Order = 6)]
        public string RoleIdentifier { get; set; }
    }
}
