using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Factory class, which produces fields for a fieldcollection.</summary>
	public class PMSSearchComponentCountersProjectionFields
	{
		/// <summary>Produces field instance for field: 'PprId'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSSearchComponentCountersProjectionFieldIndex.PprId);}}
		/// <summary>Produces field instance for field: 'PtrId'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSSearchComponentCountersProjectionFieldIndex.PtrId);}}
		/// <summary>Produces field instance for field: 'ComponentName'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSSearchComponentCountersProjectionFieldIndex.ComponentName);}}
		/// <summary>Produces field instance for field: 'Position'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Position { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSSearchComponentCountersProjectionFieldIndex.Position);}}
		/// <summary>Produces field instance for field: 'StartDate'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StartDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSSearchComponentCountersProjectionFieldIndex.StartDate);}}
		/// <summary>Produces field instance for field: 'InitialReading'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialReading { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSSearchComponentCountersProjectionFieldIndex.InitialReading);}}
		/// <summary>Produces field instance for field: 'ForecastAverage'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ForecastAverage { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSSearchComponentCountersProjectionFieldIndex.ForecastAverage);}}
		/// <summary>Produces field instance for field: 'ParentPprId'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentPprId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSSearchComponentCountersProjectionFieldIndex.ParentPprId);}}
		/// <summary>Produces field instance for field: 'CurrentReading'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrentReading { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSSearchComponentCountersProjectionFieldIndex.CurrentReading);}}
		/// <summary>Produces field instance for field: 'LastReadingDate'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastReadingDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSSearchComponentCountersProjectionFieldIndex.LastReadingDate);}}
		/// <summary>Produces field instance for field: 'LastTotalReading'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastTotalReading { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSSearchComponentCountersProjectionFieldIndex.LastTotalReading);}}
		/// <summary>Produces field instance for field: 'ActualAverage'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActualAverage { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSSearchComponentCountersProjectionFieldIndex.ActualAverage);}}
		/// <summary>Produces field instance for field: 'IntervalTypeId'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IntervalTypeId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSSearchComponentCountersProjectionFieldIndex.IntervalTypeId);}}
		/// <summary>Produces field instance for field: 'IntervalName'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IntervalName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSSearchComponentCountersProjectionFieldIndex.IntervalName);}}
		/// <summary>Produces field instance for field: 'PrhId'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrhId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSSearchComponentCountersProjectionFieldIndex.PrhId);}}
		/// <summary>Produces field instance for field: 'UpdatedOn'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSSearchComponentCountersProjectionFieldIndex.UpdatedOn);}}
		/// <summary>Produces field instance for field: 'Remarks'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Remarks { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSSearchComponentCountersProjectionFieldIndex.Remarks);}}
		/// <summary>Produces field instance for field: 'MeterConditionId'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MeterConditionId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSSearchComponentCountersProjectionFieldIndex.MeterConditionId);}}
		/// <summary>Produces field instance for field: 'MeterCondition'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MeterCondition { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSSearchComponentCountersProjectionFieldIndex.MeterCondition);}}
		/// <summary>Produces field instance for field: 'MeterConditionColor'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MeterConditionColor { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSSearchComponentCountersProjectionFieldIndex.MeterConditionColor);}}
		/// <summary>Produces field instance for field: 'IsDualMode'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDualMode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSSearchComponentCountersProjectionFieldIndex.IsDualMode);}}
		/// <summary>Produces field instance for field: 'TotalRecords'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSSearchComponentCountersProjectionFieldIndex.TotalRecords);}}
	}
}
