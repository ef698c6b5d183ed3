/*
 * Holds one garbage logbook event row as serializable auto-properties with no logic. It carries
 * position, port, category and quantities, the people who reported, verified and approved the
 * event, and deletion details.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public class EnvironmentGarbageLogbookDetailProjectionRow
	{
		public string RecordId { get; set; }

		/// <summary>
		/// A nullable byte, so only values from 0 to 255 fit. A larger code cannot be assigned
		/// without an explicit cast.
		/// </summary>
		public System.Nullable< byte > EntCode { get; set; }

		public string EntId { get; set; }

		public string EventName { get; set; }

		public System.Nullable< DateTime > StartDate { get; set; }

		/// <summary>
		/// AtPort and AtSea are separate nullable bools. Nothing stops both being true, both false,
		/// or null.
		/// </summary>
		public System.Nullable< bool > AtPort { get; set; }

		public System.Nullable< bool > AtSea { get; set; }

		/// <summary>
		/// Start and end positions are kept as latitude and longitude strings rather than numbers,
		/// so no range check or arithmetic applies here.
		/// </summary>
		public string StartLatitude { get; set; }

		public string StartLongitude { get; set; }

		public string Berth { get; set; }

		public string PortId { get; set; }

		public string PortName { get; set; }

		public string StatusId { get; set; }

		public string StatusDescription { get; set; }

		public string StatusShortCode { get; set; }

		public string CategoryCode { get; set; }

		public string CategoryDescription { get; set; }

		public string CategoryId { get; set; }

		public string ApproverId { get; set; }

		public string ApproverRank { get; set; }

		public string Approver { get; set; }

		public string Receiver { get; set; }

		public string ReporterRank { get; set; }

		public string Reporter { get; set; }

		public DateTime? EndDate { get; set; }

		public string EndLatitude { get; set; }

		public string EndLongitude { get; set; }

		/// <summary>
		/// The incinerated, sea discharge and port discharge quantities are independent, and no
		/// total is computed.
		/// </summary>
		public decimal? IncineratedQuantity { get; set; }

		public decimal? SeaDischargeQuantity { get; set; }

		public decimal? PortDischargeQuantity { get; set; }

		public string VerifierId { get; set; }

		public string VerifierRank { get; set; }

		public string Verifier { get; set; }

		public DateTime? VerifiedDate { get; set; }

		public DateTime? ApprovedDate { get; set; }

		public DateTime? ReportedDate { get; set; }

		public string ReportedById { get; set; }

		public string Remark { get; set; }

		public string DeleteReason { get; set; }

		public string DeletedByName { get; set; }

		public string DeletedByRank { get; set; }

		public DateTime? DeleteDate { get; set; }

		/// <summary>
		/// IsDeleted, IsUpdated and RecordStatus are set independently. The class does not keep the
		/// status text in line with the flags.
		/// </summary>
		public bool? IsDeleted { get; set; }
		public bool? IsUpdated { get; set; }

		public string RecordStatus { get; set; }
	}
}
