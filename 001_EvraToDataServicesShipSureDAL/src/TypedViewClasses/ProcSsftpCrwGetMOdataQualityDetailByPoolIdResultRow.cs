/*
 * Carries one crew record's name, rank, vessel and status fields as plain get/set properties; it
 * does no lookup or validation, and every property is null until assigned.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public partial class ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultRow
	{
		public ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultRow()
		{
		}

		public string CrewCurrentStatus { get; set; }

		/// <summary>
		/// The status id is a string, like every id in this row, so any match against it is a
		/// string comparison.
		/// </summary>
		public string CrewCurrentStatusId { get; set; }

		public string CrewId { get; set; }

		public string ForeName { get; set; }

		/// <summary>
		/// Nullable, so a row can carry no lock value at all, which is distinct from false.
		/// </summary>
		public Nullable<System.Boolean> IsCrewLock { get; set; }

		public string MiddleName { get; set; }

		public string PersonalCompanyNumber { get; set; }

		public string RankDescription { get; set; }

		public string RankId { get; set; }

		public string SurName { get; set; }

		public string VesselName { get; set; }

	}
}
