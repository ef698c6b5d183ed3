/*
 * Describes a scheduled report for DataContractSerializer: its report and format identifiers, its
 * parameters, its recipients and the outcome of its last run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
	[Serializable]
	[DataContract]
	public class ScheduledReport
	{
		/// <summary>
		/// With no Order, RecipientList is serialized before Description (Order 1). It has no
		/// validation attributes, so null and an empty list both pass.
		/// </summary>
		[DataMember(Name="RecipientList")]
		public List<String> RecipientList { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(250)]
		[DataMember(Name="Description",Order=1)]
		public String Description { get; set; }

		/// <summary>
		/// Required makes EmailRecipients reject null, empty or whitespace-only text, and the
		/// Int32.MaxValue StringLength sets no practical cap.
		/// </summary>
		[System.ComponentModel.DataAnnotations.StringLength(2147483647)]
		[System.ComponentModel.DataAnnotations.Required]
		[DataMember(Name="EmailRecipients",Order=2)]
		public String EmailRecipients { get; set; }

		/// <summary>
		/// LastRunDate and LastRunSuccess are nullable, so both can be sent as null rather than as
		/// a default date or false.
		/// </summary>
		[DataMember(Name="LastRunDate",Order=3)]
		public Nullable<DateTime> LastRunDate { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(500)]
		[DataMember(Name="LastRunException",Order=4)]
		public String LastRunException { get; set; }

		[DataMember(Name="LastRunSuccess",Order=5)]
		public Nullable<Boolean> LastRunSuccess { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(2147483647)]
		[DataMember(Name="Parameters",Order=6)]
		public String Parameters { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(12)]
		[DataMember(Name="ReportFormat",Order=7)]
		public String ReportFormat { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(12)]
		[DataMember(Name="ReportId",Order=8)]
		public String ReportId { get; set; }

		[System.ComponentModel.DataAnnotations.Key]
		[System.ComponentModel.DataAnnotations.StringLength(12)]
		[DataMember(Name="RsrId",Order=9)]
		public String RsrId { get; set; }

	}
}
