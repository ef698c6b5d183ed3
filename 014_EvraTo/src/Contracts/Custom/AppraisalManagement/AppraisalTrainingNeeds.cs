/*
 * Holds one training-need record as a plain property bag with no behavior; CrewAppraisalHeader
 * carries a list of these in CrewAppraisalTrainingNeeds. Most value-type members are nullable, so
 * an unset date, flag or number stays null rather than taking a default.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.AppraisalManagement
{
	public class AppraisalTrainingNeeds
	{
		public string TndId { get; set; }
		public string CourseId { get; set; }
		public string TstId { get; set; }
		public string CourseName { get; set; }
		public string CertificateName { get; set; }
		public string RaisedBy { get; set; }
		public DateTime? RaisedOn { get; set; }
		public DateTime? EstimatedCloseOut { get; set; }
		public DateTime? ActualCloseOut { get; set; }
		public bool? IsMandatory { get; set; }
		public bool? IsDeleted { get; set; }
		public string TrainingStatus { get; set; }
		public string SetId { get; set; }
		public bool? IsAddedByVessel { get; set; }
		public int? DocSequence { get; set; }
		public int? ValidationStatusId { get; set; }
		public string ValidationStatusDescription { get; set; }
		public string ValidationStatusShortCode { get; set; }
		public string ValidationStatusColorCode { get; set; }
		public int? CouDeliveryMode { get; set; }
		public string DocId { get; set; }
		public string DocumentDescription { get; set; }
		/// <summary>
		/// This list has no initializer, so it is null until assigned and readers must check before
		/// iterating.
		/// </summary>
		public List<string> AidIds { get; set; }
	}
}
