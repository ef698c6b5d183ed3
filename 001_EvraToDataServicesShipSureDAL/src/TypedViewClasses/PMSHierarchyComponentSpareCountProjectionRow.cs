/*
 * Carries one row pairing a component and system area with a nullable spare count and sort order;
 * values are only stored, never computed here.
 */
using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable]
	public class PMSHierarchyComponentSpareCountProjectionRow
	{
		public PMSHierarchyComponentSpareCountProjectionRow()
		{
		}

		public string ComponentId { get; set; }

		public string ComponentName { get; set; }

		public string HeaderText { get; set; }

		public int? NumberOfSpares { get; set; }

		public string PgrId { get; set; }

		public int? SortOrder { get; set; }

		public string SystemAreaName { get; set; }
	}
}
