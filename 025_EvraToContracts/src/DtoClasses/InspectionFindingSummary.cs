/*
 * Summarizes one inspection finding keyed by FindingId. It holds the finding's dates, category,
 * system area, assignee, a linked work order and the inspection it came from. VesselId and VstId
 * are the only Required members. The last three members, InspectionTypeName, InspectionDate and
 * Details, carry no length limit.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    [DataContract]
    [Serializable]
	public class InspectionFindingSummary
	
	{
		/// <summary>
		/// AssignedTo here allows 60 characters, while AssignedTo on IncidentRecommendation allows
		/// only 12.
		/// </summary>
		[DataMember(Order=8)]
		[StringLength(60)]
		public string AssignedTo { get; set; }
		/// <summary>
		/// CategoryId is capped at two characters and FindingTypeId at three, so longer codes fail
		/// validation.
		/// </summary>
		[DataMember(Order=7)]
		[StringLength(2)]
		public string CategoryId { get; set; }
		[DataMember(Order=2)]
		public DateTime? DateCleared { get; set; }
		[DataMember(Order=3)]
		public DateTime? DateIssued { get; set; }
		[DataMember(Order=14)]
		[StringLength(100)]
		public string DefectWorkOrderName { get; set; }
		[DataMember(Order=4)]
		public DateTime? DueDate { get; set; }
		/// <summary>
		/// DwoId and DefectWorkOrderName are both optional and may be null together.
		/// </summary>
		[DataMember(Order=13)]
		[StringLength(12)]
		public string DwoId { get; set; }
		[DataMember(Order=1)]
		[StringLength(12)]
		[Key]
		public string FindingId { get; set; }
		[DataMember(Order=12)]
		[StringLength(3)]
		public string FindingTypeId { get; set; }
		[DataMember(Order=14)]
		[StringLength(20)]
		public string InspectionFindingType { get; set; }
		[DataMember(Order=6)]
		[StringLength(30)]
		public string SystemArea { get; set; }
		/// <summary>
		/// SystemAreaId holds up to six characters and SystemArea up to 30; both are optional.
		/// </summary>
		[DataMember(Order=5)]
		[StringLength(6)]
		public string SystemAreaId { get; set; }
		[DataMember(Order=14)]
		[StringLength(12)]
		[Required]
		public string VesselId { get; set; }
		[DataMember(Order=14)]
		[StringLength(12)]
		[Required]
		public string VstId { get; set; }
		[DataMember(Order=17)]
		public string InspectionTypeName { get; set; }
		[DataMember(Order=18)]
		public DateTime? InspectionDate { get; set; }
		[DataMember(Order=19)]
		public string Details { get; set; }
	}
}
