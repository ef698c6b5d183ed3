/*
 * Holds one witness record for an incident as a data contract keyed by IcwId, with identity, crew
 * and rank details and the witness's statement. It shares the IcwId key name and several length
 * limits with IncidentInjuredParty. Here, though, ImrId is optional and most member names drop the
 * Icw prefix. Orders 1 to 23 are each used once but are spread through the file, so the
 * declaration order does not match the serialized order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    [DataContract]
    [Serializable]
	public class IncidentWitness
	
	{
		[DataMember(Order=1)]
		[StringLength(5000)]
		public string AccidentLocation { get; set; }
		[DataMember(Order=2)]
		[StringLength(250)]
		public string Address { get; set; }
		[DataMember(Order=3)]
		[StringLength(100)]
		public string BookNo { get; set; }
		[DataMember(Order=4)]
		[StringLength(50)]
		public string CrewNo { get; set; }
		/// <summary>
		/// CrwId sits at order 21, after members declared further down.
		/// </summary>
		[DataMember(Order=21)]
		[StringLength(12)]
		public string CrwId { get; set; }
		[DataMember(Order=5)]
		public DateTime? Date { get; set; }
		/// <summary>
		/// Forename and Surname allow 50 characters each, next to the single 100-character Name;
		/// the contract does not link the two forms.
		/// </summary>
		[DataMember(Order=16)]
		[StringLength(50)]
		public string Forename { get; set; }
		/// <summary>
		/// This is ordered last at 23 and keeps the Icw prefix that most members here lack.
		/// </summary>
		[DataMember(Order=23)]
		[StringLength(12)]
		public string IcwCrwIdTp { get; set; }
		[DataMember(Order=6)]
		public bool? IcwDeleted { get; set; }
		[DataMember(Order=7)]
		[StringLength(12)]
		[Key]
		public string IcwId { get; set; }
		[DataMember(Order=15)]
		[StringLength(12)]
		public string ImrId { get; set; }
		/// <summary>
		/// This is a nullable flag, so null leaves it unrecorded rather than false.
		/// </summary>
		[DataMember(Order=17)]
		public bool? InjPersonStatement { get; set; }
		[DataMember(Order=18)]
		[StringLength(5000)]
		public string InvComments { get; set; }
		[DataMember(Order=8)]
		[StringLength(100)]
		public string Name { get; set; }
		[DataMember(Order=9)]
		[StringLength(12)]
		public string Nationality { get; set; }
		[DataMember(Order=10)]
		[StringLength(50)]
		public string Occupation { get; set; }
		[DataMember(Order=11)]
		[StringLength(5000)]
		public string OccurrenceDetails { get; set; }
		[DataMember(Order=12)]
		[StringLength(100)]
		public string PassportNo { get; set; }
		/// <summary>
		/// Rank is capped at 12 characters, against 255 for RankDescription and 200 for RankName.
		/// </summary>
		[DataMember(Order=13)]
		[StringLength(12)]
		public string Rank { get; set; }
		[DataMember(Order=20)]
		[StringLength(255)]
		public string RankDescription { get; set; }
		[DataMember(Order=22)]
		[StringLength(200)]
		public string RankName { get; set; }
		[DataMember(Order=14)]
		[StringLength(5000)]
		public string Statement { get; set; }
		[DataMember(Order=19)]
		[StringLength(50)]
		public string Surname { get; set; }
	}
}
