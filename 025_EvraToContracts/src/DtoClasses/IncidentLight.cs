/*
 * Carries a condensed incident record keyed by ImrId. It joins the report's classification, dates
 * and vessel with one crew member's personal details, hierarchy mappings and linked report ids.
 * The first thirteen members have explicit Order values, and only these thirteen carry data
 * annotations. The rest, from HierarchyExplorerMapping on, have no Order, so a
 * DataContractSerializer writes them first, in alphabetical order, ahead of the ordered members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Contracts.DtoClasses
{
    [DataContract]
    [Serializable]
	public class IncidentLight
	
	{
		[DataMember(Order=1)]
		[StringLength(12)]
		[Required]
		public string ClassificationId { get; set; }
		/// <summary>
		/// A StringLength of Int32.MaxValue puts no practical cap on Comments, whereas Description
		/// stops at 7000 characters.
		/// </summary>
		[DataMember(Order=2)]
		[StringLength(2147483647)]
		public string Comments { get; set; }
		[DataMember(Order=13)]
		[StringLength(7000)]
		public string Description { get; set; }
		[DataMember(Order=12)]
		[StringLength(12)]
		public string EquipmentType { get; set; }
		[DataMember(Order=3)]
		[StringLength(12)]
		[Key]
		public string ImrId { get; set; }
		[DataMember(Order=4)]
		[Required]
		public System.DateTime IncidentDate { get; set; }
		[DataMember(Order=5)]
		[Required]
		public System.DateTime ReportDate { get; set; }
		[DataMember(Order=6)]
		[StringLength(12)]
		[Required]
		public string ReportTypeId { get; set; }
		[DataMember(Order=10)]
		[StringLength(12)]
		public string SeverityId { get; set; }
		[DataMember(Order=7)]
		[StringLength(20)]
		[Required]
		public string UpdatedBy { get; set; }
		/// <summary>
		/// UpdatedBy allows 20 characters, the same limit the By field of IncidentLog uses.
		/// </summary>
		[DataMember(Order=8)]
		[Required]
		public DateTime UpdatedDate { get; set; }
		[DataMember(Order=9)]
		[StringLength(12)]
		[Required]
		public string VesselId { get; set; }
		[DataMember(Order=11)]
		public bool? WorkRelated { get; set; }
		/// <summary>
		/// The lists are not created here, so they stay null until assigned, and code must check
		/// for null before it iterates them.
		/// </summary>
		[DataMember]
		public List<HierarchyExplorerMappingDetail> HierarchyExplorerMapping { get; set; }
		[DataMember]
		public bool? IsEquipmentFailure { get; set; }
		[DataMember]
		public List<string> ChildHazoccReportIds { get; set; }
		[DataMember]
		public string CrewId { get; set; }
		[DataMember]
		public string FirstName { get; set; }
		[DataMember]
		public string LastName { get; set; }
		/// <summary>
		/// This is non-nullable, so an unset value reads as false. WorkRelated, IsEquipmentFailure
		/// and HasWorkStopped are nullable and can stay unknown.
		/// </summary>
		[DataMember]
		public bool NotInCrewList { get; set; }
		[DataMember]
		public string RankId { get; set; }
		[DataMember]
		public DateTime? DateOfBirth { get; set; }
		[DataMember]
		public string CrewIdTp { get; set; }
		[DataMember]
		public string Nationality { get; set; }
		[DataMember]
		public string MaritalStatus { get; set; }
		[DataMember]
		public string Gender { get; set; }
		[DataMember]
		public string BookNumber { get; set; }
		[DataMember]
		public string PCN { get; set; }
		[DataMember]
		public string PassportNumber { get; set; }
		[DataMember]
		public string Address { get; set; }
		[DataMember]
		public string RankDescription { get; set; }
		[DataMember]
		public List<string> VrzIds { get; set; }
		[DataMember]
		public bool? HasWorkStopped { get; set; }
		[DataMember]
		public string ActivityPerformedId { get; set; }
		[DataMember]
		public string ReportTitle { get; set; }
	}
}
