/*
 * Holds one record's course-related values as settable properties with no logic of its own; the
 * two dates and every string read null until assigned, so readers must handle missing values.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public partial class ProcSsftpCrwGetLMSCoursesResultRow
	{
		public ProcSsftpCrwGetLMSCoursesResultRow()
		{
		}

		public string DocDesc { get; set; }

		public Nullable<System.DateTime> SeaCreatedOn { get; set; }

		public string SeaDescription { get; set; }

		public string SeaReference { get; set; }

		public Nullable<System.DateTime> SggIssueDate { get; set; }

		/// <summary>
		/// SggScore is text rather than a number, so any arithmetic or ordering on it needs parsing
		/// first.
		/// </summary>
		public string SggScore { get; set; }

	}
}
