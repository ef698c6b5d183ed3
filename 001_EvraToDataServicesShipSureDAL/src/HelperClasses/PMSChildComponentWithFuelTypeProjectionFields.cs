namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PMSChildComponentWithFuelTypeProjectionEntity</summary>
	public class PMSChildComponentWithFuelTypeProjectionFields
	{
		/// <summary>Creates a new PMSChildComponentWithFuelTypeProjectionEntity.ComponentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentId { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)PMSChildComponentWithFuelTypeProjectionFieldIndex.ComponentId)); }}
		/// <summary>Creates a new PMSChildComponentWithFuelTypeProjectionEntity.ComponentName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentName { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)PMSChildComponentWithFuelTypeProjectionFieldIndex.ComponentName)); }}
		/// <summary>Creates a new PMSChildComponentWithFuelTypeProjectionEntity.SystemAreaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SystemAreaId { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)PMSChildComponentWithFuelTypeProjectionFieldIndex.SystemAreaId)); }}
		/// <summary>Creates a new PMSChildComponentWithFuelTypeProjectionEntity.SystemArea field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SystemArea { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)PMSChildComponentWithFuelTypeProjectionFieldIndex.SystemArea)); }}
		/// <summary>Creates a new PMSChildComponentWithFuelTypeProjectionEntity.MlaIdMeterMode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdMeterMode { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)PMSChildComponentWithFuelTypeProjectionFieldIndex.MlaIdMeterMode)); }}
		/// <summary>Creates a new PMSChildComponentWithFuelTypeProjectionEntity.MeterMode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MeterMode { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)PMSChildComponentWithFuelTypeProjectionFieldIndex.MeterMode)); }}
	}
}
