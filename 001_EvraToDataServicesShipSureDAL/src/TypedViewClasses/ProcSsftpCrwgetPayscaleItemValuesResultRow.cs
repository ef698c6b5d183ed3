/*
 * Holds one pay scale item value keyed by string ids and a column number; ColNo is text, so
 * sorting by it orders lexically, putting "10" before "2".
 */
using System;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public partial class ProcSsftpCrwgetPayscaleItemValuesResultRow
	{
		public ProcSsftpCrwgetPayscaleItemValuesResultRow()
		{
		}

		public string ColNo { get; set; }

		public string PsnCode { get; set; }

		public string PsnId { get; set; }

		public string PswId { get; set; }

		/// <summary>
		/// A nullable decimal, so a missing value stays null rather than reading as 0.
		/// </summary>
		public Nullable<decimal> Value { get; set; }

	}
}
