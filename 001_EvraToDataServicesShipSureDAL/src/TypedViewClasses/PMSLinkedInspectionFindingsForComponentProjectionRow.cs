/*
 * Carries one row joining an inspection finding to a component: finding ids, reference numbers,
 * dates, inspection type, two action counts and flags for a linked defect or requisition. The
 * counts, flags and dates are nullable, so a row built without them holds null rather than 0,
 * false or DateTime.MinValue.
 */
using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable]
	public class PMSLinkedInspectionFindingsForComponentProjectionRow
	{
		public PMSLinkedInspectionFindingsForComponentProjectionRow()
		{
		}

		public int? ClearedActionCount { get; set; }

		public string ComponentId { get; set; }

		public string ComponentName { get; set; }

		public DateTime? FindingClearDate { get; set; }

		public string FindingDescription { get; set; }

		public DateTime? FindingDueDate { get; set; }

		public string FindingId { get; set; }

		public string FindingInspRefNo { get; set; }

		public string FindingVesRefNo { get; set; }

		public DateTime? InspectionDoneDate { get; set; }

		public string InspectionType { get; set; }

		public bool? IsDefectLinked { get; set; }

		public bool? IsRequisitionLinked { get; set; }

		public int? ManageActionCount { get; set; }

		public string VrpId { get; set; }

		public string VstId { get; set; }
	}
}
