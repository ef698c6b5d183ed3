namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewHOBReportInvoiceTrackingEntity</summary>
	public class CrewHOBReportInvoiceTrackingFields
	{
		/// <summary>Creates a new CrewHOBReportInvoiceTrackingEntity.HisId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HisId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHOBReportInvoiceTrackingFieldIndex.HisId);}}
		/// <summary>Creates a new CrewHOBReportInvoiceTrackingEntity.HitCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HitCreatedBy { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHOBReportInvoiceTrackingFieldIndex.HitCreatedBy);}}
		/// <summary>Creates a new CrewHOBReportInvoiceTrackingEntity.HitCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HitCreatedOn { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHOBReportInvoiceTrackingFieldIndex.HitCreatedOn);}}
		/// <summary>Creates a new CrewHOBReportInvoiceTrackingEntity.HitId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HitId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHOBReportInvoiceTrackingFieldIndex.HitId);}}
		/// <summary>Creates a new CrewHOBReportInvoiceTrackingEntity.HitUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HitUpdatedBy { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHOBReportInvoiceTrackingFieldIndex.HitUpdatedBy);}}
		/// <summary>Creates a new CrewHOBReportInvoiceTrackingEntity.HitUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HitUpdatedOn { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHOBReportInvoiceTrackingFieldIndex.HitUpdatedOn);}}
		/// <summary>Creates a new CrewHOBReportInvoiceTrackingEntity.HvsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HvsId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHOBReportInvoiceTrackingFieldIndex.HvsId);}}
		/// <summary>Creates a new CrewHOBReportInvoiceTrackingEntity.InvId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHOBReportInvoiceTrackingFieldIndex.InvId);}}
		/// <summary>Creates a new CrewHOBReportInvoiceTrackingEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHOBReportInvoiceTrackingFieldIndex.Rowguid);}}
		/// <summary>Creates a new CrewHOBReportInvoiceTrackingEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHOBReportInvoiceTrackingFieldIndex.VesId);}}
	}
}
