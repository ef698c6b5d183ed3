/*
 * Carries four nullable counts of scheduled contacts, covering all, overdue, today and week; none
 * is derived from another, so all need not equal overdue plus today plus week.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public partial class ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionRow
	{
		public ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionRow()
		{
		}

		public Nullable<System.Int32> AllScheduledContactsCount { get; set; }

		public Nullable<System.Int32> OverDueScheduledContactsCount { get; set; }

		public Nullable<System.Int32> TodayScheduledContactsCount { get; set; }

		public Nullable<System.Int32> WeekScheduledContactsCount { get; set; }

	}
}
