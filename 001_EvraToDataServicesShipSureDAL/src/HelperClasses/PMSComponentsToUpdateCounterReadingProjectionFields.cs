using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PMSComponentsToUpdateCounterReadingProjectionEntity</summary>
	public class PMSComponentsToUpdateCounterReadingProjectionFields
	{
		/// <summary>Creates a new PMSComponentsToUpdateCounterReadingProjectionEntity.PprId field instance</summary>
		public static EntityField2 PprId { get { return (EntityField2)EntityFieldFactory.Create(PMSComponentsToUpdateCounterReadingProjectionFieldIndex.PprId);}}
		/// <summary>Creates a new PMSComponentsToUpdateCounterReadingProjectionEntity.PtrId field instance</summary>
		public static EntityField2 PtrId { get { return (EntityField2)EntityFieldFactory.Create(PMSComponentsToUpdateCounterReadingProjectionFieldIndex.PtrId);}}
		/// <summary>Creates a new PMSComponentsToUpdateCounterReadingProjectionEntity.ComponentName field instance</summary>
		public static EntityField2 ComponentName { get { return (EntityField2)EntityFieldFactory.Create(PMSComponentsToUpdateCounterReadingProjectionFieldIndex.ComponentName);}}
		/// <summary>Creates a new PMSComponentsToUpdateCounterReadingProjectionEntity.LastReadingDate field instance</summary>
		public static EntityField2 LastReadingDate { get { return (EntityField2)EntityFieldFactory.Create(PMSComponentsToUpdateCounterReadingProjectionFieldIndex.LastReadingDate);}}
		/// <summary>Creates a new PMSComponentsToUpdateCounterReadingProjectionEntity.LastReading field instance</summary>
		public static EntityField2 LastReading { get { return (EntityField2)EntityFieldFactory.Create(PMSComponentsToUpdateCounterReadingProjectionFieldIndex.LastReading);}}
		/// <summary>Creates a new PMSComponentsToUpdateCounterReadingProjectionEntity.ForecastedReading field instance</summary>
		public static EntityField2 ForecastedReading { get { return (EntityField2)EntityFieldFactory.Create(PMSComponentsToUpdateCounterReadingProjectionFieldIndex.ForecastedReading);}}
		/// <summary>Creates a new PMSComponentsToUpdateCounterReadingProjectionEntity.PrhId field instance</summary>
		public static EntityField2 PrhId { get { return (EntityField2)EntityFieldFactory.Create(PMSComponentsToUpdateCounterReadingProjectionFieldIndex.PrhId);}}
		/// <summary>Creates a new PMSComponentsToUpdateCounterReadingProjectionEntity.IntervalType field instance</summary>
		public static EntityField2 IntervalType { get { return (EntityField2)EntityFieldFactory.Create(PMSComponentsToUpdateCounterReadingProjectionFieldIndex.IntervalType);}}
		/// <summary>Creates a new PMSComponentsToUpdateCounterReadingProjectionEntity.LastMeterReading field instance</summary>
		public static EntityField2 LastMeterReading { get { return (EntityField2)EntityFieldFactory.Create(PMSComponentsToUpdateCounterReadingProjectionFieldIndex.LastMeterReading);}}
		/// <summary>Creates a new PMSComponentsToUpdateCounterReadingProjectionEntity.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PMSComponentsToUpdateCounterReadingProjectionFieldIndex.UpdatedOn);}}
		/// <summary>Creates a new PMSComponentsToUpdateCounterReadingProjectionEntity.MlaIdMeterCondition field instance</summary>
		public static EntityField2 MlaIdMeterCondition { get { return (EntityField2)EntityFieldFactory.Create(PMSComponentsToUpdateCounterReadingProjectionFieldIndex.MlaIdMeterCondition);}}
		/// <summary>Creates a new PMSComponentsToUpdateCounterReadingProjectionEntity.MeterCondition field instance</summary>
		public static EntityField2 MeterCondition { get { return (EntityField2)EntityFieldFactory.Create(PMSComponentsToUpdateCounterReadingProjectionFieldIndex.MeterCondition);}}
		/// <summary>Creates a new PMSComponentsToUpdateCounterReadingProjectionEntity.MlaParam field instance</summary>
		public static EntityField2 MlaParam { get { return (EntityField2)EntityFieldFactory.Create(PMSComponentsToUpdateCounterReadingProjectionFieldIndex.MlaParam);}}
		/// <summary>Creates a new PMSComponentsToUpdateCounterReadingProjectionEntity.TotalReading field instance</summary>
		public static EntityField2 TotalReading { get { return (EntityField2)EntityFieldFactory.Create(PMSComponentsToUpdateCounterReadingProjectionFieldIndex.TotalReading);}}
		/// <summary>Creates a new PMSComponentsToUpdateCounterReadingProjectionEntity.MlaIdMeterMode field instance</summary>
		public static EntityField2 MlaIdMeterMode { get { return (EntityField2)EntityFieldFactory.Create(PMSComponentsToUpdateCounterReadingProjectionFieldIndex.MlaIdMeterMode);}}
		/// <summary>Creates a new PMSComponentsToUpdateCounterReadingProjectionEntity.MeterMode field instance</summary>
		public static EntityField2 MeterMode { get { return (EntityField2)EntityFieldFactory.Create(PMSComponentsToUpdateCounterReadingProjectionFieldIndex.MeterMode);}}
		/// <summary>Creates a new PMSComponentsToUpdateCounterReadingProjectionEntity.IsDualFualModeApplicable field instance</summary>
		public static EntityField2 IsDualFualModeApplicable { get { return (EntityField2)EntityFieldFactory.Create(PMSComponentsToUpdateCounterReadingProjectionFieldIndex.IsDualFualModeApplicable);}}
		/// <summary>Creates a new PMSComponentsToUpdateCounterReadingProjectionEntity.HierarchyLevel field instance</summary>
		public static EntityField2 HierarchyLevel { get { return (EntityField2)EntityFieldFactory.Create(PMSComponentsToUpdateCounterReadingProjectionFieldIndex.HierarchyLevel);}}
		/// <summary>Creates a new PMSComponentsToUpdateCounterReadingProjectionEntity.EquipmentMappingCode field instance</summary>
		public static EntityField2 EquipmentMappingCode { get { return (EntityField2)EntityFieldFactory.Create(PMSComponentsToUpdateCounterReadingProjectionFieldIndex.EquipmentMappingCode);}}
	}
}
