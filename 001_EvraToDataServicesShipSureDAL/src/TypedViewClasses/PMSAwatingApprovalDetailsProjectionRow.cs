/*
 * Carries one row of display text, a vessel flag, counts and a last-update time; every value-type
 * member is nullable, so an unset count, flag or date reads as null rather than zero, false or
 * DateTime.MinValue.
 */
using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable]
	public class PMSAwatingApprovalDetailsProjectionRow
	{
		public PMSAwatingApprovalDetailsProjectionRow()
		{
		}

		public string Category { get; set; }

		public string GroupHeaderText { get; set; }

		public string HeaderText { get; set; }

		public bool? IsVesselData { get; set; }

		public string LabelText { get; set; }

		public DateTime? LastCounterUpdate { get; set; }

		public int? RecordCount { get; set; }

		public int? SortOrder { get; set; }

		public string VesselId { get; set; }
	}
}
