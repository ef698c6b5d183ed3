/*
 * Holds one row of a component search result: identity, parent component, position, class code,
 * maker and designer, system area, department, counter flags and a per-row total. All properties
 * are strings or nullable values, so unset fields are null.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	using System;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>POCO class for the typed projection 'SearchComponent'. </summary>
	[Serializable]
	public class SearchComponentRow
	{
		/// <summary>Initializes a new instance of the <see cref="SearchComponentRow"/> class.</summary>
		public SearchComponentRow()
		{ }


		public string AlternateName { get; set; }
		public string AlternativePartNumber { get; set; }
		public string ComponentClassCode { get; set; }
		public string ComponentCode { get; set; }
		public string ComponentId { get; set; }
		public string ComponentName { get; set; }
		public string ComponentPosition { get; set; }
		/// <summary>
		/// ComponentSequence is a nullable int, so sorting by it must place nulls explicitly.
		/// </summary>
		public System.Nullable<int> ComponentSequence { get; set; }
		public string ComponentType { get; set; }
		public string DepartmentId { get; set; }
		public string Designer { get; set; }
		public System.Nullable<bool> EventCounter { get; set; }
		public System.Nullable<bool> IsActive { get; set; }
		/// <summary>
		/// IsCritical is a nullable byte here, as in the projection variant, rather than a bool.
		/// </summary>
		public System.Nullable<byte> IsCritical { get; set; }
		public string MakerName { get; set; }
		/// <summary>
		/// This is a string id of the parent component; the row holds no reference to a parent
		/// object.
		/// </summary>
		public string ParentComponentId { get; set; }
		public System.Nullable<bool> RevolutionCounter { get; set; }
		public System.Nullable<bool> RunningHourCounter { get; set; }
		public string SerialNumber { get; set; }
		public string SystemAreaId { get; set; }
		public System.Nullable<int> TotalRecords { get; set; }
	}
}
