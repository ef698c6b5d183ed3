namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MaintenanceJobsEntity</summary>
	public class MaintenanceJobsFields
	{
		/// <summary>Creates a new MaintenanceJobsEntity.JobId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobId { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MaintenanceJobsFieldIndex.JobId)); }}
		/// <summary>Creates a new MaintenanceJobsEntity.JobName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobName { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MaintenanceJobsFieldIndex.JobName)); }}
		/// <summary>Creates a new MaintenanceJobsEntity.JobType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobType { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MaintenanceJobsFieldIndex.JobType)); }}
		/// <summary>Creates a new MaintenanceJobsEntity.JobIntervalType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobIntervalType { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MaintenanceJobsFieldIndex.JobIntervalType)); }}
		/// <summary>Creates a new MaintenanceJobsEntity.VesselName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselName { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MaintenanceJobsFieldIndex.VesselName)); }}
		/// <summary>Creates a new MaintenanceJobsEntity.UpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MaintenanceJobsFieldIndex.UpdatedOn)); }}
		/// <summary>Creates a new MaintenanceJobsEntity.SystemArea field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SystemArea { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MaintenanceJobsFieldIndex.SystemArea)); }}
		/// <summary>Creates a new MaintenanceJobsEntity.SystemAreaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SystemAreaId { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MaintenanceJobsFieldIndex.SystemAreaId)); }}
		/// <summary>Creates a new MaintenanceJobsEntity.JobCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobCode { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MaintenanceJobsFieldIndex.JobCode)); }}
		/// <summary>Creates a new MaintenanceJobsEntity.CalendarBasedCounter field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalendarBasedCounter { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MaintenanceJobsFieldIndex.CalendarBasedCounter)); }}
		/// <summary>Creates a new MaintenanceJobsEntity.CalenderType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalenderType { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MaintenanceJobsFieldIndex.CalenderType)); }}
		/// <summary>Creates a new MaintenanceJobsEntity.RunningHoursCounter field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RunningHoursCounter { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MaintenanceJobsFieldIndex.RunningHoursCounter)); }}
		/// <summary>Creates a new MaintenanceJobsEntity.RunningHoursToRangeCounter field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RunningHoursToRangeCounter { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MaintenanceJobsFieldIndex.RunningHoursToRangeCounter)); }}
		/// <summary>Creates a new MaintenanceJobsEntity.EventCounter field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EventCounter { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MaintenanceJobsFieldIndex.EventCounter)); }}
		/// <summary>Creates a new MaintenanceJobsEntity.RevolutionCounter field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RevolutionCounter { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MaintenanceJobsFieldIndex.RevolutionCounter)); }}
		/// <summary>Creates a new MaintenanceJobsEntity.IsCritical field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCritical { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MaintenanceJobsFieldIndex.IsCritical)); }}
		/// <summary>Creates a new MaintenanceJobsEntity.MappedComponentCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MappedComponentCount { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MaintenanceJobsFieldIndex.MappedComponentCount)); }}
		/// <summary>Creates a new MaintenanceJobsEntity.TotalRecords field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MaintenanceJobsFieldIndex.TotalRecords)); }}
	}
}
