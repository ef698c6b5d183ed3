namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ElbMeasurementUnitEntity</summary>
	public class ElbMeasurementUnitFields
	{
		/// <summary>Creates a new ElbMeasurementUnitEntity.IsActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbMeasurementUnitFieldIndex.IsActive);}}
		/// <summary>Creates a new ElbMeasurementUnitEntity.MeasurementUnitDisplayText field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MeasurementUnitDisplayText { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbMeasurementUnitFieldIndex.MeasurementUnitDisplayText);}}
		/// <summary>Creates a new ElbMeasurementUnitEntity.MutId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MutId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbMeasurementUnitFieldIndex.MutId);}}
		/// <summary>Creates a new ElbMeasurementUnitEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbMeasurementUnitFieldIndex.Rowguid);}}
	}
}
