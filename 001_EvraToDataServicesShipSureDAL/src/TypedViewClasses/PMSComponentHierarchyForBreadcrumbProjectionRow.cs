/*
 * Carries one row of component, parent and system-area ids and names plus a nullable
 * HierarchyIndex; the class only stores these values and performs no ordering or lookup of its
 * own.
 */
using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable]
	public class PMSComponentHierarchyForBreadcrumbProjectionRow
	{
		public PMSComponentHierarchyForBreadcrumbProjectionRow()
		{
		}

		public string ComponentId { get; set; }

		public string ComponentName { get; set; }

		public int? HierarchyIndex { get; set; }

		public string ParentComponentId { get; set; }

		public string ParentSystemAreaId { get; set; }

		public string SystemAreaId { get; set; }

		public string SystemAreaName { get; set; }

		public string TopSystemAreaId { get; set; }
	}
}
