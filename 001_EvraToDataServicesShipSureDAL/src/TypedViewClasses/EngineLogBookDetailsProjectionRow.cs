/*
 * Holds one engine log book parameter row, with component, tab, unit, grouping and sort fields, as
 * serializable auto-properties.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public class EngineLogBookDetailsProjectionRow
	{
		public string ElpId { get; set; }

		public string EvtId { get; set; }

		public string ComponentId { get; set; }

		public string Component { get; set; }

		public string EvpId { get; set; }

		public string ParameterName { get; set; }

		public string TabName { get; set; }

		/// <summary>
		/// A nullable decimal, so an absent reading stays null instead of becoming 0.
		/// </summary>
		public System.Nullable< decimal > ParameterValue { get; set; }

		public string MeasurementUnitDisplayText { get; set; }

		public string TimeSlotDisplayText { get; set; }

		public string ParentGroup { get; set; }

		public string ParentGroupid { get; set; }

		/// <summary>
		/// SequenceNo, SortOrder, ColumnSortOrder and SortOrder1 are separate nullable ints. The
		/// class applies no ordering itself.
		/// </summary>
		public System.Nullable< int > SequenceNo { get; set; }

		public System.Nullable< int > SortOrder { get; set; }

		public string TstId { get; set; }

		public System.Nullable< int > ColumnSortOrder { get; set; }

		public System.Nullable< int > SortOrder1 { get; set; }

		public string RemarksShortCode { get; set; }
	}
}
