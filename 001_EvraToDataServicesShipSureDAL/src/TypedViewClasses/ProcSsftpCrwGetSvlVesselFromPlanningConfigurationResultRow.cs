/*
 * Pairs two string identifiers, Id and VesId, in a serializable row with no other state or logic;
 * both start null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public partial class ProcSsftpCrwGetSvlVesselFromPlanningConfigurationResultRow
	{
		public ProcSsftpCrwGetSvlVesselFromPlanningConfigurationResultRow()
		{
		}

		public string Id { get; set; }

		public string VesId { get; set; }

	}
}
