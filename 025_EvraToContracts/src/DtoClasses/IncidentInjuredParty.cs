/*
 * Holds one injured party's details for an incident as a serializable data contract. IcwId is the
 * key. ImrId is the only Required member, and it matches the IncidentLight key in both name and
 * length. StringLength sets only a maximum, so null or empty strings pass validation on every
 * optional member.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    [DataContract]
    [Serializable]
	public class IncidentInjuredParty
	
	{
		[DataMember(Order=1)]
		[StringLength(5000)]
		public string IcwAccidentLocation { get; set; }
		[DataMember(Order=2)]
		[StringLength(250)]
		public string IcwAddress { get; set; }
		[DataMember(Order=3)]
		[StringLength(100)]
		public string IcwBookNo { get; set; }
		[DataMember(Order=4)]
		[StringLength(50)]
		public string IcwCrewNo { get; set; }
		[DataMember(Order=5)]
		public DateTime? IcwDate { get; set; }
		[DataMember(Order=6)]
		public bool? IcwDeleted { get; set; }
		/// <summary>
		/// The key is at most 12 characters, the same width as ImrId, IcwNationality and the other
		/// id-sized members.
		/// </summary>
		[DataMember(Order=7)]
		[StringLength(12)]
		[Key]
		public string IcwId { get; set; }
		[DataMember(Order=8)]
		[StringLength(100)]
		public string IcwName { get; set; }
		[DataMember(Order=9)]
		[StringLength(12)]
		public string IcwNationality { get; set; }
		[DataMember(Order=10)]
		[StringLength(50)]
		public string IcwOccupation { get; set; }
		[DataMember(Order=11)]
		[StringLength(5000)]
		public string IcwOccurrenceDetails { get; set; }
		[DataMember(Order=12)]
		[StringLength(100)]
		public string IcwPassportNo { get; set; }
		[DataMember(Order=13)]
		[StringLength(100)]
		public string IcwRank { get; set; }
		[DataMember(Order=14)]
		[StringLength(5000)]
		public string IcwStatement { get; set; }
		/// <summary>
		/// This is ordered last at 15, after every Icw member, even though it is the only Required
		/// field.
		/// </summary>
		[DataMember(Order=15)]
		[StringLength(12)]
		[Required]
		public string ImrId { get; set; }
	}
}
