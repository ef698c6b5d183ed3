/*
 * Pairs a nullable integer StatusId and its description with a nullable StatusCount; each instance
 * holds a single status, so a full breakdown needs several rows.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public partial class ProcSsftpCrwgetRecruitmentStatusCountByIdResultRow
	{
		public ProcSsftpCrwgetRecruitmentStatusCountByIdResultRow()
		{
		}

		public Nullable<System.Int32> StatusCount { get; set; }

		public string StatusDescription { get; set; }

		public Nullable<System.Int32> StatusId { get; set; }

	}
}
