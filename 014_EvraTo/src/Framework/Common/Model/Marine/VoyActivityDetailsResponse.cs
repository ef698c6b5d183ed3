/*
 * Holds one voyage activity row with vesId and posId, from-port details, activity and status
 * names, and charter and voyage ids.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine
{
    public class VoyActivityDetailsResponse
    {
		/// <summary>
		/// Members are camelCase except PriorityId, and a reflection-based serializer or mapper
		/// using default naming sees them as written, so renaming one can change the data shape it
		/// reads or writes.
		/// </summary>
		public string vesId { get; set; }
		public string posId { get; set; }
		public DateTime? fromDate  { get; set; }
		public string fromPortId { get; set; }
		public string fromStatus { get; set; }
		public string portLocationTypeName  { get; set; }
		public string fromPortName { get; set; }
		public string fromPortCountryCode { get; set; }
		public bool? fromPortAlertAdded { get; set; }
		public string activityStatusName { get; set; }
		public string externalSourceName { get; set; }
		public string activityName { get; set; }
		public string plaId { get; set; }
		public bool? hasPortAgent { get; set; }
		public bool? portServiceMapped { get; set; }
		public string chtId { get; set; }
		public string charterNo { get; set; }
		public string voyId { get; set; }
		public string voyageNo { get; set; }
		public string PriorityId { get; set; }
	}
}
