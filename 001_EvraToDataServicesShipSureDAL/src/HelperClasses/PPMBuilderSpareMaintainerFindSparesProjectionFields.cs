namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Factory for the PPMBuilderSpareMaintainerFindSparesProjection projection.</summary>
	public class PPMBuilderSpareMaintainerFindSparesProjectionFields
	{
		/// <summary>Creates a new EntityField2 instance which represents PPMBuilderSpareMaintainerFindSparesProjection.VivId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderSpareMaintainerFindSparesProjectionFieldIndex.VivId);}}
		/// <summary>Creates a new EntityField2 instance which represents PPMBuilderSpareMaintainerFindSparesProjection.PartId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PartId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderSpareMaintainerFindSparesProjectionFieldIndex.PartId);}}
		/// <summary>Creates a new EntityField2 instance which represents PPMBuilderSpareMaintainerFindSparesProjection.PartName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PartName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderSpareMaintainerFindSparesProjectionFieldIndex.PartName);}}
		/// <summary>Creates a new EntityField2 instance which represents PPMBuilderSpareMaintainerFindSparesProjection.SpareSource. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpareSource { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderSpareMaintainerFindSparesProjectionFieldIndex.SpareSource);}}
		/// <summary>Creates a new EntityField2 instance which represents PPMBuilderSpareMaintainerFindSparesProjection.MakerReference. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MakerReference { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderSpareMaintainerFindSparesProjectionFieldIndex.MakerReference);}}
		/// <summary>Creates a new EntityField2 instance which represents PPMBuilderSpareMaintainerFindSparesProjection.DrawingPosition. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DrawingPosition { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderSpareMaintainerFindSparesProjectionFieldIndex.DrawingPosition);}}
		/// <summary>Creates a new EntityField2 instance which represents PPMBuilderSpareMaintainerFindSparesProjection.PlateSheetNumber. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlateSheetNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderSpareMaintainerFindSparesProjectionFieldIndex.PlateSheetNumber);}}
		/// <summary>Creates a new EntityField2 instance which represents PPMBuilderSpareMaintainerFindSparesProjection.MeasurementUnitId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MeasurementUnitId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderSpareMaintainerFindSparesProjectionFieldIndex.MeasurementUnitId);}}
		/// <summary>Creates a new EntityField2 instance which represents PPMBuilderSpareMaintainerFindSparesProjection.MeasurementUnitDesc. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MeasurementUnitDesc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderSpareMaintainerFindSparesProjectionFieldIndex.MeasurementUnitDesc);}}
		/// <summary>Creates a new EntityField2 instance which represents PPMBuilderSpareMaintainerFindSparesProjection.TotalRecords. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderSpareMaintainerFindSparesProjectionFieldIndex.TotalRecords);}}
	}
}
