/*
 * Holds one row of a component search used when ordering. The row includes the catalog and
 * inventory item references, component and maker details, department, system area, unit, base unit
 * cost, and new, reconditioned and on-board stock counts. Every property is a string or a nullable
 * value.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	using System;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>POCO class for the typed projection 'SearchComponentsForOrder'. </summary>
	[Serializable]
	public class SearchComponentsForOrderRow
	{
		/// <summary>Initializes a new instance of the <see cref="SearchComponentsForOrderRow"/> class.</summary>
		public SearchComponentsForOrderRow()
		{ }


		/// <summary>
		/// The cost is a nullable decimal, so a missing price reads as null rather than 0.
		/// </summary>
		public System.Nullable<decimal> BaseUnitCost { get; set; }
		public string CatalogName { get; set; }
		public string CidId { get; set; }
		public string ClassCode { get; set; }
		public string ComponentName { get; set; }
		public string Department { get; set; }
		public string DepartmentId { get; set; }
		public string Designer { get; set; }
		/// <summary>
		/// IsCritical is a nullable byte rather than a bool.
		/// </summary>
		public System.Nullable<byte> IsCritical { get; set; }
		public System.Nullable<bool> IsMarketPlaceActive { get; set; }
		public string Maker { get; set; }
		public string Model { get; set; }
		/// <summary>
		/// The new, reconditioned and Rob stock figures are separate nullable ints, and no total is
		/// derived from them here.
		/// </summary>
		public System.Nullable<int> NewStock { get; set; }
		public string Position { get; set; }
		public string PtrId { get; set; }
		public System.Nullable<int> ReconditionedStock { get; set; }
		public System.Nullable<int> Rob { get; set; }
		public string SerialNo { get; set; }
		public string SystemAreaId { get; set; }
		public string SystemAreaName { get; set; }
		public string Unit { get; set; }
		public string VivDrawingPos { get; set; }
		public string VivId { get; set; }
		public string VivMakersRef { get; set; }
		public string VivName { get; set; }
		public string VivPlateSheetNumber { get; set; }
	}
}
