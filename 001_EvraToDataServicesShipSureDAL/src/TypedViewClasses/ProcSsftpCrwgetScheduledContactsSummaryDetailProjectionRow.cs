/*
 * Holds one scheduled contact for a crew member, with names, rank, cells, office and contact
 * notes, as plain settable values; it performs no logic or validation.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public partial class ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionRow
	{
		public ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionRow()
		{
		}

		public string CckId { get; set; }

		public string CellManager { get; set; }

		public string ContactNotes { get; set; }

		public string ContactReason { get; set; }

		public string CrewId { get; set; }

		public string CrewStatus { get; set; }

		public string FirstName { get; set; }

		public Nullable<System.Boolean> IsCrewLock { get; set; }

		/// <summary>
		/// LastContactDate, ScheduleCreatedDate and ScheduledDate are independent nullable dates;
		/// nothing orders them or marks a contact as overdue.
		/// </summary>
		public Nullable<System.DateTime> LastContactDate { get; set; }

		public string LastName { get; set; }

		public string MiddleName { get; set; }

		public string MobilisationCell { get; set; }

		public string PlanningCell { get; set; }

		public string RankDescription { get; set; }

		public string RankShortCode { get; set; }

		public string ScheduleContactCreatedBy { get; set; }

		public Nullable<System.DateTime> ScheduleCreatedDate { get; set; }

		public Nullable<System.DateTime> ScheduledDate { get; set; }

		/// <summary>
		/// Office id and office name travel as two separate strings, and nothing ensures that they
		/// match.
		/// </summary>
		public string SfcofficeId { get; set; }

		public string SfcofficeName { get; set; }

	}
}
