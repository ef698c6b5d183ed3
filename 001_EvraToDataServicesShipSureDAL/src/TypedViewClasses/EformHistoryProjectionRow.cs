/*
 * Holds one Eform history row, with its JSON payload as text plus lock and audit fields, as
 * serializable auto-properties.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public class EformHistoryProjectionRow
	{
		public string EformHistoryId { get; set; }

		public string EformTemplateId { get; set; }

		/// <summary>
		/// Jsondata is kept as a raw string; nothing here parses or checks it.
		/// </summary>
		public string Jsondata { get; set; }

		public string Interval { get; set; }

		public string VesId { get; set; }

		public DateTime? DateSent { get; set; }

		public DateTime? DateCompleted { get; set; }

		public System.Nullable< bool > Deleted { get; set; }

		public string UpdatedBy { get; set; }

		public DateTime? UpdatedOn { get; set; }

		/// <summary>
		/// Locked is a nullable bool, while IsLocked is a plain bool that defaults to false. The
		/// class does not keep the two in agreement.
		/// </summary>
		public System.Nullable< bool > Locked { get; set; }

		public string LockedBy { get; set; }

		public System.Nullable< DateTime > LockedOn { get; set; }

		public string UnlockedBy { get; set; }

		public System.Nullable< DateTime > UnlockedOn { get; set; }

		public string KeyName { get; set; }

		public bool IsLocked { get; set; }

		public string TemplateDescription { get; set; }

		public string EformTemplateVersion { get; set; }

		public System.Nullable< int > TotalRecord { get; set; }
	}
}
