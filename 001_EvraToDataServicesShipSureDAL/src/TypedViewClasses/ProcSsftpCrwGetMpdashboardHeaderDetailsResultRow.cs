/*
 * Carries five nullable counts for a header summary; nothing ties them together, so for example
 * OnBoardCount plus OnShoreCount is never checked against CrewCount.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public partial class ProcSsftpCrwGetMpdashboardHeaderDetailsResultRow
	{
		public ProcSsftpCrwGetMpdashboardHeaderDetailsResultRow()
		{
		}

		/// <summary>
		/// A null count means no value was supplied, which callers should keep apart from a real 0.
		/// </summary>
		public Nullable<System.Int32> CellCount { get; set; }

		public Nullable<System.Int32> CrewCount { get; set; }

		public Nullable<System.Int32> OnBoardCount { get; set; }

		public Nullable<System.Int32> OnShoreCount { get; set; }

		public Nullable<System.Int32> VesselCount { get; set; }

	}
}
