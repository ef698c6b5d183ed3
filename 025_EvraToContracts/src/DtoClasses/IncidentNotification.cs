/*
 * Describes one notification raised for an incident. It is keyed by InnId, linked to an incident
 * through the required ImrId, and holds the notifier, company, dates and comments.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    [DataContract]
    [Serializable]
	public class IncidentNotification
	
	{
		[DataMember(Order=2)]
		[StringLength(6000)]
		public string Comments { get; set; }
		[DataMember(Order=3)]
		[StringLength(100)]
		public string Company { get; set; }
		[DataMember(Order=4)]
		public DateTime? DateAdv { get; set; }
		[DataMember(Order=5)]
		public DateTime? DateClosed { get; set; }
		[DataMember(Order=6)]
		public bool? Deleted { get; set; }
		/// <summary>
		/// This is ordered first, while the key InnId comes eighth, so the incident reference leads
		/// the serialized member list.
		/// </summary>
		[DataMember(Order=1)]
		[StringLength(12)]
		[Required]
		public string ImrId { get; set; }
		/// <summary>
		/// The notifier's name parts follow the key at orders 9 and 10, after NotificationBy at
		/// order 7.
		/// </summary>
		[DataMember(Order=8)]
		[StringLength(12)]
		[Key]
		public string InnId { get; set; }
		[DataMember(Order=7)]
		[StringLength(20)]
		public string NotificationBy { get; set; }
		[DataMember(Order=9)]
		[StringLength(60)]
		public string NotificationByForename { get; set; }
		[DataMember(Order=10)]
		[StringLength(60)]
		public string NotificationBySurname { get; set; }
	}
}
