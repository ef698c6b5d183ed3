using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PMSComponentRunTimeHistoryProjectionEntity</summary>
	public class PMSComponentRunTimeHistoryProjectionFields
	{
		/// <summary>Creates a new PMSComponentRunTimeHistoryProjectionEntity.RunTimeHistoryId field instance</summary>
		public static EntityField2 RunTimeHistoryId { get { return (EntityField2)EntityFieldFactory.Create(PMSComponentRunTimeHistoryProjectionFieldIndex.RunTimeHistoryId);}}
		/// <summary>Creates a new PMSComponentRunTimeHistoryProjectionEntity.HistoryDate field instance</summary>
		public static EntityField2 HistoryDate { get { return (EntityField2)EntityFieldFactory.Create(PMSComponentRunTimeHistoryProjectionFieldIndex.HistoryDate);}}
		/// <summary>Creates a new PMSComponentRunTimeHistoryProjectionEntity.RunningHours field instance</summary>
		public static EntityField2 RunningHours { get { return (EntityField2)EntityFieldFactory.Create(PMSComponentRunTimeHistoryProjectionFieldIndex.RunningHours);}}
		/// <summary>Creates a new PMSComponentRunTimeHistoryProjectionEntity.TotalRunningHours field instance</summary>
		public static EntityField2 TotalRunningHours { get { return (EntityField2)EntityFieldFactory.Create(PMSComponentRunTimeHistoryProjectionFieldIndex.TotalRunningHours);}}
		/// <summary>Creates a new PMSComponentRunTimeHistoryProjectionEntity.ActualAverage field instance</summary>
		public static EntityField2 ActualAverage { get { return (EntityField2)EntityFieldFactory.Create(PMSComponentRunTimeHistoryProjectionFieldIndex.ActualAverage);}}
		/// <summary>Creates a new PMSComponentRunTimeHistoryProjectionEntity.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PMSComponentRunTimeHistoryProjectionFieldIndex.UpdatedOn);}}
		/// <summary>Creates a new PMSComponentRunTimeHistoryProjectionEntity.UpdateRemarks field instance</summary>
		public static EntityField2 UpdateRemarks { get { return (EntityField2)EntityFieldFactory.Create(PMSComponentRunTimeHistoryProjectionFieldIndex.UpdateRemarks);}}
		/// <summary>Creates a new PMSComponentRunTimeHistoryProjectionEntity.MeterTotalReading field instance</summary>
		public static EntityField2 MeterTotalReading { get { return (EntityField2)EntityFieldFactory.Create(PMSComponentRunTimeHistoryProjectionFieldIndex.MeterTotalReading);}}
		/// <summary>Creates a new PMSComponentRunTimeHistoryProjectionEntity.MeterConditionId field instance</summary>
		public static EntityField2 MeterConditionId { get { return (EntityField2)EntityFieldFactory.Create(PMSComponentRunTimeHistoryProjectionFieldIndex.MeterConditionId);}}
		/// <summary>Creates a new PMSComponentRunTimeHistoryProjectionEntity.MeterCondition field instance</summary>
		public static EntityField2 MeterCondition { get { return (EntityField2)EntityFieldFactory.Create(PMSComponentRunTimeHistoryProjectionFieldIndex.MeterCondition);}}
		/// <summary>Creates a new PMSComponentRunTimeHistoryProjectionEntity.MeterConditionColor field instance</summary>
		public static EntityField2 MeterConditionColor { get { return (EntityField2)EntityFieldFactory.Create(PMSComponentRunTimeHistoryProjectionFieldIndex.MeterConditionColor);}}
		/// <summary>Creates a new PMSComponentRunTimeHistoryProjectionEntity.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PMSComponentRunTimeHistoryProjectionFieldIndex.UpdatedBy);}}
		/// <summary>Creates a new PMSComponentRunTimeHistoryProjectionEntity.FuelTypeReadingHistoryId field instance</summary>
		public static EntityField2 FuelTypeReadingHistoryId { get { return (EntityField2)EntityFieldFactory.Create(PMSComponentRunTimeHistoryProjectionFieldIndex.FuelTypeReadingHistoryId);}}
		/// <summary>Creates a new PMSComponentRunTimeHistoryProjectionEntity.MlaIdMeterMode field instance</summary>
		public static EntityField2 MlaIdMeterMode { get { return (EntityField2)EntityFieldFactory.Create(PMSComponentRunTimeHistoryProjectionFieldIndex.MlaIdMeterMode);}}
		/// <summary>Creates a new PMSComponentRunTimeHistoryProjectionEntity.MeterMode field instance</summary>
		public static EntityField2 MeterMode { get { return (EntityField2)EntityFieldFactory.Create(PMSComponentRunTimeHistoryProjectionFieldIndex.MeterMode);}}
		/// <summary>Creates a new PMSComponentRunTimeHistoryProjectionEntity.HierarchyLevel field instance</summary>
		public static EntityField2 HierarchyLevel { get { return (EntityField2)EntityFieldFactory.Create(PMSComponentRunTimeHistoryProjectionFieldIndex.HierarchyLevel);}}
		/// <summary>Creates a new PMSComponentRunTimeHistoryProjectionEntity.TotalRecords field instance</summary>
		public static EntityField2 TotalRecords { get { return (EntityField2)EntityFieldFactory.Create(PMSComponentRunTimeHistoryProjectionFieldIndex.TotalRecords);}}
	}
}
