using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCode
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Field Creation Class for the ValidateCatalogueProjection</summary>
	public class ValidateCatalogueProjectionFields
	{
		/// <summary>Creates a new EntityField object which represents the EntityField with index CatalogueItemId</summary>
		public static EntityField2 CatalogueItemId { get { return (EntityField2)EntityFieldFactory.Create(ValidateCatalogueProjectionFieldIndex.CatalogueItemId); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index CatalogueItemName</summary>
		public static EntityField2 CatalogueItemName { get { return (EntityField2)EntityFieldFactory.Create(ValidateCatalogueProjectionFieldIndex.CatalogueItemName); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index CatMakerReference</summary>
		public static EntityField2 CatMakerReference { get { return (EntityField2)EntityFieldFactory.Create(ValidateCatalogueProjectionFieldIndex.CatMakerReference); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index CatDrawingPosition</summary>
		public static EntityField2 CatDrawingPosition { get { return (EntityField2)EntityFieldFactory.Create(ValidateCatalogueProjectionFieldIndex.CatDrawingPosition); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index CatPlateSheetNumber</summary>
		public static EntityField2 CatPlateSheetNumber { get { return (EntityField2)EntityFieldFactory.Create(ValidateCatalogueProjectionFieldIndex.CatPlateSheetNumber); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index CatMeasurementUnitId</summary>
		public static EntityField2 CatMeasurementUnitId { get { return (EntityField2)EntityFieldFactory.Create(ValidateCatalogueProjectionFieldIndex.CatMeasurementUnitId); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index VivId</summary>
		public static EntityField2 VivId { get { return (EntityField2)EntityFieldFactory.Create(ValidateCatalogueProjectionFieldIndex.VivId); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index VivName</summary>
		public static EntityField2 VivName { get { return (EntityField2)EntityFieldFactory.Create(ValidateCatalogueProjectionFieldIndex.VivName); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index MakerReference</summary>
		public static EntityField2 MakerReference { get { return (EntityField2)EntityFieldFactory.Create(ValidateCatalogueProjectionFieldIndex.MakerReference); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index DrawingPosition</summary>
		public static EntityField2 DrawingPosition { get { return (EntityField2)EntityFieldFactory.Create(ValidateCatalogueProjectionFieldIndex.DrawingPosition); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index PlateSheetNumber</summary>
		public static EntityField2 PlateSheetNumber { get { return (EntityField2)EntityFieldFactory.Create(ValidateCatalogueProjectionFieldIndex.PlateSheetNumber); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index MeasurementUnitId</summary>
		public static EntityField2 MeasurementUnitId { get { return (EntityField2)EntityFieldFactory.Create(ValidateCatalogueProjectionFieldIndex.MeasurementUnitId); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index PotentialMatchScore</summary>
		public static EntityField2 PotentialMatchScore { get { return (EntityField2)EntityFieldFactory.Create(ValidateCatalogueProjectionFieldIndex.PotentialMatchScore); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index PtrId</summary>
		public static EntityField2 PtrId { get { return (EntityField2)EntityFieldFactory.Create(ValidateCatalogueProjectionFieldIndex.PtrId); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index ComponentName</summary>
		public static EntityField2 ComponentName { get { return (EntityField2)EntityFieldFactory.Create(ValidateCatalogueProjectionFieldIndex.ComponentName); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index EttId</summary>
		public static EntityField2 EttId { get { return (EntityField2)EntityFieldFactory.Create(ValidateCatalogueProjectionFieldIndex.EttId); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index CloudStatus</summary>
		public static EntityField2 CloudStatus { get { return (EntityField2)EntityFieldFactory.Create(ValidateCatalogueProjectionFieldIndex.CloudStatus); }}
		/// <summary>Creates a new EntityField object which represents the EntityField with index TotalRecords</summary>
		public static EntityField2 TotalRecords { get { return (EntityField2)EntityFieldFactory.Create(ValidateCatalogueProjectionFieldIndex.TotalRecords); }}
	}

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalClasses
	// __LLBLGENPRO_USER_CODE_REGION_END
}
