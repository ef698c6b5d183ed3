/*
 * Holds one checklist entry's display, detail and status values as mutable properties with no
 * behaviour of its own; all of them read null until set.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public partial class ProcSsftpCrwGetMobilisationCheckListResultRow
	{
		public ProcSsftpCrwGetMobilisationCheckListResultRow()
		{
		}

		public string BackgroundColor { get; set; }

		public Nullable<System.Int32> ColumnSpan { get; set; }

		public string ComplianceDetails { get; set; }

		public string ConfirmationDetails { get; set; }

		/// <summary>
		/// Two separate byte-sized statuses, each nullable; as bytes each is limited to 0 through
		/// 255.
		/// </summary>
		public Nullable<System.Byte> ConfirmationStatus1 { get; set; }

		public Nullable<System.Byte> ConfirmationStatus2 { get; set; }

		public string Details { get; set; }

		public Nullable<System.Boolean> IsValid { get; set; }

		/// <summary>
		/// Kept as a single string; any structure inside it is left to the code that reads it.
		/// </summary>
		public string NavParameters { get; set; }

		public string SnapshotId { get; set; }

		public string StatusDesc { get; set; }

		public string Title { get; set; }

		public string TypeId { get; set; }

	}
}
