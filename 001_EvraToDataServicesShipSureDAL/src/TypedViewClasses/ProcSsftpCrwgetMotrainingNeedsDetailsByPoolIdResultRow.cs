/*
 * Carries one crew member's training need with its status, colour code and dates as settable
 * values; it derives nothing from them.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public partial class ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultRow
	{
		public ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultRow()
		{
		}

		public string CourseDescription { get; set; }

		public string CrwForeName { get; set; }

		public string CrwId { get; set; }

		public string CrwSurname { get; set; }

		public Nullable<System.Boolean> IsCrewLock { get; set; }

		public Nullable<System.Boolean> MandatoryRequirement { get; set; }

		public Nullable<System.DateTime> RaisedOn { get; set; }

		/// <summary>
		/// RaisedOn and ScheduleTrainingDate are independent nullable dates, and nothing here
		/// orders them.
		/// </summary>
		public Nullable<System.DateTime> ScheduleTrainingDate { get; set; }

		public string TrainingNeedsStatus { get; set; }

		/// <summary>
		/// The validation status arrives as three loose parts, an integer id, a description and a
		/// colour code; nothing here keeps them consistent.
		/// </summary>
		public string ValidationStatusColorCode { get; set; }

		public string ValidationStatusDescription { get; set; }

		public Nullable<System.Int32> ValidationStatusId { get; set; }

	}
}
