/*
 * Holds one row of a component hierarchy search: the component, its parent component id, and its
 * class code, position, department, designer, maker, model, flags and a per-row total. Every
 * property is a string or a nullable value.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	using System;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>POCO class for the typed projection 'SearchEntityComponentHierarchyResult'. </summary>
	[Serializable]
	public class SearchEntityComponentHierarchyResultRow
	{
		/// <summary>Initializes a new instance of the <see cref="SearchEntityComponentHierarchyResultRow"/> class.</summary>
		public SearchEntityComponentHierarchyResultRow()
		{ }


		public string ComponentClassCode { get; set; }
		public string ComponentId { get; set; }
		public string ComponentName { get; set; }
		public string ComponentPosition { get; set; }
		public string CoyId { get; set; }
		public string Department { get; set; }
		public string Designer { get; set; }
		public System.Nullable<bool> IsActive { get; set; }
		/// <summary>
		/// IsCritical is a nullable bool here, unlike the byte used by the component search rows.
		/// </summary>
		public System.Nullable<bool> IsCritical { get; set; }
		public string MakerName { get; set; }
		public string Model { get; set; }
		/// <summary>
		/// A parent id string lets callers rebuild the tree, but the class holds no child list.
		/// </summary>
		public string ParentComponentId { get; set; }
		public System.Nullable<int> TotalRecords { get; set; }
	}
}
