/*
 * Describes one crew change on a berth as a flat mutable row with no logic. It pairs an off-signer
 * and an on-signer, with their ids, names, service ids and travel days, alongside contract, port
 * and sign dates.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public partial class ProcSsftpCrwprocessCrewChangeListResultRow
	{
		public ProcSsftpCrwprocessCrewChangeListResultRow()
		{
		}

		public string BerthId { get; set; }

		public string BerthRankId { get; set; }

		public string BerthRankShortCode { get; set; }

		public Nullable<System.DateTime> ContractEndDate { get; set; }

		public Nullable<System.Int32> ContractLength { get; set; }

		public string ContractLengthUnit { get; set; }

		public Nullable<System.DateTime> ContractStartDate { get; set; }

		public Nullable<System.Boolean> IsBerthExpired { get; set; }

		/// <summary>
		/// IsOffSigner, IsSignOff, IsSignOn and IsUpdateOnSignerRank are independent nullable
		/// flags, and nothing here prevents conflicting combinations.
		/// </summary>
		public Nullable<System.Boolean> IsOffSigner { get; set; }

		public Nullable<System.Boolean> IsSignOff { get; set; }

		public Nullable<System.Boolean> IsSignOn { get; set; }

		public Nullable<System.Boolean> IsUpdateOnSignerRank { get; set; }

		public string OffSignerCrewId { get; set; }

		public string OffSignerFirstName { get; set; }

		public string OffSignerLastName { get; set; }

		public string OffSignerServiceId { get; set; }

		public Nullable<System.Int32> OffSignerTravelDays { get; set; }

		public string OnSignerCrewId { get; set; }

		public string OnSignerFirstName { get; set; }

		public string OnSignerLastName { get; set; }

		/// <summary>
		/// OnSignerRankId is separate from BerthRankId, so the two can differ within one row.
		/// </summary>
		public string OnSignerRankId { get; set; }

		public string OnSignerServiceId { get; set; }

		public Nullable<System.Int32> OnSignerTravelDays { get; set; }

		/// <summary>
		/// OverlapDays is stored as given rather than computed from SignOnDate and SignOffDate, so
		/// readers must not assume the values agree.
		/// </summary>
		public Nullable<System.Int32> OverlapDays { get; set; }

		public string PortId { get; set; }

		public Nullable<System.DateTime> SignOffDate { get; set; }

		public string SignOffReasonId { get; set; }

		public Nullable<System.DateTime> SignOnDate { get; set; }

		public string VesselId { get; set; }

	}
}
