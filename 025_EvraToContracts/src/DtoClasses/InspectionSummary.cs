/*
 * Summarizes one inspection keyed by InspectionId. It holds the inspection's type, dates,
 * location, company and vessel, plus finding counts and further vessel identifiers. The twelve
 * members with explicit Order values come from the data annotations. Members from Totalfindings on
 * have no Order, so a DataContractSerializer writes them first in alphabetical order, ahead of the
 * ordered members.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared;

namespace EvraTo.Contracts.DtoClasses
{
    [DataContract]
    [Serializable]
	public class InspectionSummary
	
	{
		[DataMember(Order=7)]
		[StringLength(100)]
		public string Company { get; set; }
		[DataMember(Order=6)]
		[StringLength(12)]
		public string CompanyId { get; set; }
		[DataMember(Order=12)]
		public DateTime? DateClosed { get; set; }
		[DataMember(Order=4)]
		public DateTime? InspectionDate { get; set; }
		[DataMember(Order=10)]
		public DateTime? InspectionEndDate { get; set; }
		[DataMember(Order=1)]
		[StringLength(12)]
		[Key]
		public string InspectionId { get; set; }
		[DataMember(Order=3)]
		[StringLength(30)]
		public string InspectionType { get; set; }
		/// <summary>
		/// InspectionTypeId is capped at two characters, while the InspectionType text allows 30.
		/// </summary>
		[DataMember(Order=2)]
		[StringLength(2)]
		public string InspectionTypeId { get; set; }
		[DataMember(Order=5)]
		[StringLength(60)]
		public string Location { get; set; }
		[DataMember(Order=9)]
		public DateTime? NextVisitDue { get; set; }
		/// <summary>
		/// VesselId is the only Required member here; the key InspectionId is not marked Required.
		/// </summary>
		[DataMember(Order=8)]
		[StringLength(12)]
		[Required]
		public string VesselId { get; set; }
		[DataMember(Order=11)]
		public DateTime? VesselManagementStart { get; set; }	
		/// <summary>
		/// The three totals are non-nullable Int32 and default to 0, so an unset count looks the
		/// same as zero findings.
		/// </summary>
		[DataMember]
        public Int32 Totalfindings { get; set; }
		[DataMember]
        public Int32 TotalOutstanding { get; set; }
		[DataMember]
        public Int32 TotalOverdue { get; set; }
            
		[DataMember]
		public string VesselName { get; set; }
		/// <summary>
		/// VesId, VstId and VrpId have no length limit, unlike the 12-character VesselId.
		/// </summary>
		[DataMember]
		public string VesId { get; set; }
		[DataMember]
		public string VstId { get; set; }
		[DataMember]
		public string VrpId { get; set; }
		/// <summary>
		/// Both bounds are nullable, so either one may be left unset.
		/// </summary>
		[DataMember]
		public DateTime? DateFrom { get; set; }
		[DataMember]
		public DateTime? DateTo { get; set; }
	}
}
