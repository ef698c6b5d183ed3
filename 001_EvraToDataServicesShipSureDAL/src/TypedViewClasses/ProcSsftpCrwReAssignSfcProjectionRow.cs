/*
 * Pairs the string CrwId with CrwCrewSupplyOffice in a serializable row with no logic; both start
 * null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public partial class ProcSsftpCrwReAssignSfcProjectionRow
	{
		public ProcSsftpCrwReAssignSfcProjectionRow()
		{
		}

		public string CrwCrewSupplyOffice { get; set; }

		public string CrwId { get; set; }

	}
}
