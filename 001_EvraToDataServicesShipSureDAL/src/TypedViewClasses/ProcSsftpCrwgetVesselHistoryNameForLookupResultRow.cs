/*
 * Holds one vessel's identifying values, its id, name, flag, VesImonumber and type description, as
 * strings that start null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public partial class ProcSsftpCrwgetVesselHistoryNameForLookupResultRow
	{
		public ProcSsftpCrwgetVesselHistoryNameForLookupResultRow()
		{
		}

		public string VesFlag { get; set; }

		public string VesId { get; set; }

		/// <summary>
		/// Held as a string, so leading zeros and formatting are kept exactly as supplied.
		/// </summary>
		public string VesImonumber { get; set; }

		public string VesName { get; set; }

		public string VtyDesc { get; set; }

	}
}
