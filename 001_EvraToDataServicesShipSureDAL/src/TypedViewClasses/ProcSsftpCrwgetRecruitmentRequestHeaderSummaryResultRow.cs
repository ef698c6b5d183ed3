/*
 * Carries four nullable counts of request header statuses; a null count is distinct from 0, and
 * nothing here totals them.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public partial class ProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultRow
	{
		public ProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultRow()
		{
		}

		public Nullable<System.Int32> DraftCount { get; set; }

		public Nullable<System.Int32> EndorsedCount { get; set; }

		public Nullable<System.Int32> InProgressCount { get; set; }

		public Nullable<System.Int32> SendToRecruitmentCount { get; set; }

	}
}
