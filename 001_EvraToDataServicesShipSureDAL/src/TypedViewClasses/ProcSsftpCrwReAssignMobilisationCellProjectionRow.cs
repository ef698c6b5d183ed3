/*
 * Holds two string identifiers, CplId and CrwId, as a serializable row with no logic; both stay
 * null until set.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public partial class ProcSsftpCrwReAssignMobilisationCellProjectionRow
	{
		public ProcSsftpCrwReAssignMobilisationCellProjectionRow()
		{
		}

		public string CplId { get; set; }

		public string CrwId { get; set; }

	}
}
