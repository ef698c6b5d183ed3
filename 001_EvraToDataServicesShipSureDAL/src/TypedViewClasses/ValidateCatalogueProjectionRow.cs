using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of view 'ValidateCatalogue_Projection'</summary>
	[Serializable]
	public class ValidateCatalogueProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="ValidateCatalogueProjectionRow"/> class.</summary>
		public ValidateCatalogueProjectionRow()
		{
		}
		/// <summary>Gets / sets value of TypedView field CatalogueItemId</summary>
		public string CatalogueItemId { get; set;}

		/// <summary>Gets / sets value of TypedView field CatalogueItemName</summary>
		public string CatalogueItemName { get; set;}

		/// <summary>Gets / sets value of TypedView field CatDrawingPosition</summary>
		public string CatDrawingPosition { get; set;}

		/// <summary>Gets / sets value of TypedView field CatMakerReference</summary>
		public string CatMakerReference { get; set;}

		/// <summary>Gets / sets value of TypedView field CatMeasurementUnitId</summary>
		public string CatMeasurementUnitId { get; set;}

		/// <summary>Gets / sets value of TypedView field CatPlateSheetNumber</summary>
		public string CatPlateSheetNumber { get; set;}

		/// <summary>Gets / sets value of TypedView field CloudStatus</summary>
		public System.Nullable<System.Int32> CloudStatus { get; set;}

		/// <summary>Gets / sets value of TypedView field ComponentName</summary>
		public string ComponentName { get; set;}

		/// <summary>Gets / sets value of TypedView field DrawingPosition</summary>
		public string DrawingPosition { get; set;}

		/// <summary>Gets / sets value of TypedView field EttId</summary>
		public string EttId { get; set;}

		/// <summary>Gets / sets value of TypedView field MakerReference</summary>
		public string MakerReference { get; set;}

		/// <summary>Gets / sets value of TypedView field MeasurementUnitId</summary>
		public string MeasurementUnitId { get; set;}

		/// <summary>Gets / sets value of TypedView field PlateSheetNumber</summary>
		public string PlateSheetNumber { get; set;}

		/// <summary>Gets / sets value of TypedView field PotentialMatchScore</summary>
		public System.Nullable<System.Int32> PotentialMatchScore { get; set;}

		/// <summary>Gets / sets value of TypedView field PtrId</summary>
		public string PtrId { get; set;}

		/// <summary>Gets / sets value of TypedView field TotalRecords</summary>
		public System.Nullable<System.Int32> TotalRecords { get; set;}

		/// <summary>Gets / sets value of TypedView field VivId</summary>
		public string VivId { get; set;}

		/// <summary>Gets / sets value of TypedView field VivName</summary>
		public string VivName { get; set;}

	}
}
