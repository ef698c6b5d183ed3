namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity SearchGenericJobProjectionEntity</summary>
	public class SearchGenericJobProjectionFields
	{
		/// <summary>Creates a new SearchGenericJobProjectionEntity TypedView Field Object of type JobId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchGenericJobProjectionFieldIndex.JobId);}}

		/// <summary>Creates a new SearchGenericJobProjectionEntity TypedView Field Object of type JobName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobName { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchGenericJobProjectionFieldIndex.JobName);}}

		/// <summary>Creates a new SearchGenericJobProjectionEntity TypedView Field Object of type JobType</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobType { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchGenericJobProjectionFieldIndex.JobType);}}

		/// <summary>Creates a new SearchGenericJobProjectionEntity TypedView Field Object of type JobIntervalType</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobIntervalType { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchGenericJobProjectionFieldIndex.JobIntervalType);}}

		/// <summary>Creates a new SearchGenericJobProjectionEntity TypedView Field Object of type SystemArea</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SystemArea { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchGenericJobProjectionFieldIndex.SystemArea);}}

		/// <summary>Creates a new SearchGenericJobProjectionEntity TypedView Field Object of type SystemAreaId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SystemAreaId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchGenericJobProjectionFieldIndex.SystemAreaId);}}

		/// <summary>Creates a new SearchGenericJobProjectionEntity TypedView Field Object of type CalendarBasedCounter</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalendarBasedCounter { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchGenericJobProjectionFieldIndex.CalendarBasedCounter);}}

		/// <summary>Creates a new SearchGenericJobProjectionEntity TypedView Field Object of type CalendarType</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalendarType { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchGenericJobProjectionFieldIndex.CalendarType);}}

		/// <summary>Creates a new SearchGenericJobProjectionEntity TypedView Field Object of type RunningHoursCounter</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RunningHoursCounter { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchGenericJobProjectionFieldIndex.RunningHoursCounter);}}

		/// <summary>Creates a new SearchGenericJobProjectionEntity TypedView Field Object of type RunningHoursToRangeCounter</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RunningHoursToRangeCounter { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchGenericJobProjectionFieldIndex.RunningHoursToRangeCounter);}}

		/// <summary>Creates a new SearchGenericJobProjectionEntity TypedView Field Object of type EventCounter</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EventCounter { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchGenericJobProjectionFieldIndex.EventCounter);}}

		/// <summary>Creates a new SearchGenericJobProjectionEntity TypedView Field Object of type RevolutionCounter</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RevolutionCounter { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchGenericJobProjectionFieldIndex.RevolutionCounter);}}

		/// <summary>Creates a new SearchGenericJobProjectionEntity TypedView Field Object of type IsCritical</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCritical { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchGenericJobProjectionFieldIndex.IsCritical);}}

		/// <summary>Creates a new SearchGenericJobProjectionEntity TypedView Field Object of type MappedComponentCount</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MappedComponentCount { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchGenericJobProjectionFieldIndex.MappedComponentCount);}}

		/// <summary>Creates a new SearchGenericJobProjectionEntity TypedView Field Object of type MlaIndicationTypeId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIndicationTypeId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchGenericJobProjectionFieldIndex.MlaIndicationTypeId);}}

		/// <summary>Creates a new SearchGenericJobProjectionEntity TypedView Field Object of type MlaIndicationType</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIndicationType { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchGenericJobProjectionFieldIndex.MlaIndicationType);}}

		/// <summary>Creates a new SearchGenericJobProjectionEntity TypedView Field Object of type JsaRequired</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JsaRequired { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchGenericJobProjectionFieldIndex.JsaRequired);}}

		/// <summary>Creates a new SearchGenericJobProjectionEntity TypedView Field Object of type JsaPermit</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JsaPermit { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchGenericJobProjectionFieldIndex.JsaPermit);}}

		/// <summary>Creates a new SearchGenericJobProjectionEntity TypedView Field Object of type CalendarRangeToValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalendarRangeToValue { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchGenericJobProjectionFieldIndex.CalendarRangeToValue);}}

		/// <summary>Creates a new SearchGenericJobProjectionEntity TypedView Field Object of type JobIntervalTypeId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobIntervalTypeId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchGenericJobProjectionFieldIndex.JobIntervalTypeId);}}

		/// <summary>Creates a new SearchGenericJobProjectionEntity TypedView Field Object of type TotalRecords</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchGenericJobProjectionFieldIndex.TotalRecords);}}
	}
}
