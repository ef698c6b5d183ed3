namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity JobSearchProjection</summary>
	public class JobSearchProjectionFields
	{
		/// <summary>Creates a new JobSearchProjectionFields class</summary>
		public JobSearchProjectionFields()
		{
		}

		/// <summary>Gets the JobSearchProjection.JobId field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JobSearchProjectionFieldIndex.JobId); }}
		
		/// <summary>Gets the JobSearchProjection.JobName field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JobSearchProjectionFieldIndex.JobName); }}
		
		/// <summary>Gets the JobSearchProjection.JobType field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JobSearchProjectionFieldIndex.JobType); }}
		
		/// <summary>Gets the JobSearchProjection.JobIntervalType field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobIntervalType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JobSearchProjectionFieldIndex.JobIntervalType); }}
		
		/// <summary>Gets the JobSearchProjection.VesselName field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JobSearchProjectionFieldIndex.VesselName); }}
		
		/// <summary>Gets the JobSearchProjection.UpdatedOn field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JobSearchProjectionFieldIndex.UpdatedOn); }}
		
		/// <summary>Gets the JobSearchProjection.SystemArea field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SystemArea { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JobSearchProjectionFieldIndex.SystemArea); }}
		
		/// <summary>Gets the JobSearchProjection.SystemAreaId field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SystemAreaId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JobSearchProjectionFieldIndex.SystemAreaId); }}
		
		/// <summary>Gets the JobSearchProjection.JobCode field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JobSearchProjectionFieldIndex.JobCode); }}
		
		/// <summary>Gets the JobSearchProjection.CalEndarBasedCounter field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalEndarBasedCounter { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JobSearchProjectionFieldIndex.CalEndarBasedCounter); }}
		
		/// <summary>Gets the JobSearchProjection.CalEnderType field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalEnderType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JobSearchProjectionFieldIndex.CalEnderType); }}
		
		/// <summary>Gets the JobSearchProjection.RunningHoursCounter field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RunningHoursCounter { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JobSearchProjectionFieldIndex.RunningHoursCounter); }}
		
		/// <summary>Gets the JobSearchProjection.RunningHoursToRangeCounter field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RunningHoursToRangeCounter { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JobSearchProjectionFieldIndex.RunningHoursToRangeCounter); }}
		
		/// <summary>Gets the JobSearchProjection.EventCounter field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EventCounter { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JobSearchProjectionFieldIndex.EventCounter); }}
		
		/// <summary>Gets the JobSearchProjection.RevolutionCounter field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RevolutionCounter { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JobSearchProjectionFieldIndex.RevolutionCounter); }}
		
		/// <summary>Gets the JobSearchProjection.IsCritical field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCritical { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JobSearchProjectionFieldIndex.IsCritical); }}
		
		/// <summary>Gets the JobSearchProjection.MappedComponentCount field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MappedComponentCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JobSearchProjectionFieldIndex.MappedComponentCount); }}
		
		/// <summary>Gets the JobSearchProjection.MlaIndicationTypeId field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIndicationTypeId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JobSearchProjectionFieldIndex.MlaIndicationTypeId); }}
		
		/// <summary>Gets the JobSearchProjection.MlaIndicationType field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIndicationType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JobSearchProjectionFieldIndex.MlaIndicationType); }}
		
		/// <summary>Gets the JobSearchProjection.JsaRequired field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JsaRequired { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JobSearchProjectionFieldIndex.JsaRequired); }}
		
		/// <summary>Gets the JobSearchProjection.JsaPermit field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JsaPermit { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JobSearchProjectionFieldIndex.JsaPermit); }}
		
		/// <summary>Gets the JobSearchProjection.CalendarRangeToValue field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalendarRangeToValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JobSearchProjectionFieldIndex.CalendarRangeToValue); }}
		
		/// <summary>Gets the JobSearchProjection.JobIntervalTypeId field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobIntervalTypeId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JobSearchProjectionFieldIndex.JobIntervalTypeId); }}
		
		/// <summary>Gets the JobSearchProjection.TotalRecords field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JobSearchProjectionFieldIndex.TotalRecords); }}
		
		/// <summary>Gets the JobSearchProjection.ToolsAndJigsRequired field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ToolsAndJigsRequired { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JobSearchProjectionFieldIndex.ToolsAndJigsRequired); }}
		
		/// <summary>Gets the JobSearchProjection.CertificationAndTrainingRequired field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CertificationAndTrainingRequired { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JobSearchProjectionFieldIndex.CertificationAndTrainingRequired); }}
		
		/// <summary>Gets the JobSearchProjection.GoThroughControlOfWork field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GoThroughControlOfWork { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JobSearchProjectionFieldIndex.GoThroughControlOfWork); }}
		
		/// <summary>Gets the JobSearchProjection.JobTypeDescription field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobTypeDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JobSearchProjectionFieldIndex.JobTypeDescription); }}
	}
}
