/*
 * Holds one row of a generic component search: component code and name, designer and maker with
 * their ids, model type, parent component, system area, type id, flags and a per-row total. All
 * properties are strings or nullable values.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	using System;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>POCO class for the typed projection 'SearchGenericComponentProjection'. </summary>
	[Serializable]
	public class SearchGenericComponentProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="SearchGenericComponentProjectionRow"/> class.</summary>
		public SearchGenericComponentProjectionRow()
		{ }


		public string ComponentCode { get; set; }
		public string ComponentId { get; set; }
		public string ComponentName { get; set; }
		public string Designer { get; set; }
		public string DesignerId { get; set; }
		/// <summary>
		/// IsActive and IsCritical are nullable bools, so null is a third state beside true and
		/// false.
		/// </summary>
		public System.Nullable<bool> IsActive { get; set; }
		public System.Nullable<bool> IsCritical { get; set; }
		public string MakerId { get; set; }
		public string MakerName { get; set; }
		public string ModelType { get; set; }
		/// <summary>
		/// ParentComponentId is a string id only, and an unset value is null.
		/// </summary>
		public string ParentComponentId { get; set; }
		public string SystemAreaId { get; set; }
		public string SystemAreaName { get; set; }
		public System.Nullable<int> TotalRecords { get; set; }
		public string TypeId { get; set; }
	}
}
