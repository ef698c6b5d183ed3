/*
 * Holds one recommendation raised for an incident. It is keyed by IaeId, linked through the
 * required ImrId, and holds its assignee, deadline, closure state and audit fields. Only
 * CreatedDate, Description and ImrId are marked Required; every other member except the key may be
 * absent.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    [DataContract]
    [Serializable]
	public class IncidentRecommendation
	
	{
		[DataMember(Order=1)]
		[StringLength(12)]
		public string AssignedTo { get; set; }
		[DataMember(Order=2)]
		public bool? Closure { get; set; }
		[DataMember(Order=3)]
		public DateTime? ClosureDate { get; set; }
		[DataMember(Order=4)]
		[Required]
		public System.DateTime CreatedDate { get; set; }
		/// <summary>
		/// Deadline is nullable, so a recommendation can exist without one.
		/// </summary>
		[DataMember(Order=5)]
		public DateTime? Deadline { get; set; }
		[DataMember(Order=6)]
		[StringLength(7000)]
		[Required]
		public string Description { get; set; }
		[DataMember(Order=7)]
		[StringLength(12)]
		public string IadId { get; set; }
		[DataMember(Order=8)]
		[StringLength(12)]
		[Key]
		public string IaeId { get; set; }
		[DataMember(Order=9)]
		[StringLength(12)]
		[Required]
		public string ImrId { get; set; }
		[DataMember(Order=10)]
		[StringLength(12)]
		public string Number { get; set; }
		/// <summary>
		/// The status allows at most three characters, so any code stored here must fit that width
		/// or fail validation.
		/// </summary>
		[DataMember(Order=11)]
		[StringLength(3)]
		public string Status { get; set; }
		[DataMember(Order=12)]
		[StringLength(20)]
		public string UpdatedBy { get; set; }
		[DataMember(Order=13)]
		public DateTime? UpdatedOn { get; set; }
	}
}
