using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	// Entity class which represents the entity 'UserDetail'.
	public partial class UserDetailEntity : CommonEntityBase
	{
		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s) (one to many) </summary>
		/// <returns>A prefetch path element ready to be used in a relatedEntityQuery.PrefetchPath.Add() call</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathUserAuditEventLogs { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserAuditEventLogEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserAuditEventLogEntityFactory)))), (IEntityRelation)GetRelationsForField("UserAuditEventLogs")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.UserAuditEventLogEntity, 0, null, null, null, null, "UserAuditEventLogs", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)); } }

		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s) (one to many) </summary>
		/// <returns>A prefetch path element ready to be used in a relatedEntityQuery.PrefetchPath.Add() call</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathUserIdExts { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserIdExtEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserIdExtEntityFactory)))), (IEntityRelation)GetRelationsForField("UserIdExts")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.UserIdExtEntity, 0, null, null, null, null, "UserIdExts", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)); } }

		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s) (one to many) </summary>
		/// <returns>A prefetch path element ready to be used in a relatedEntityQuery.PrefetchPath.Add() call</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathUserTaskRecipients { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskRecipientEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskRecipientEntityFactory)))), (IEntityRelation)GetRelationsForField("UserTaskRecipients")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskRecipientEntity, 0, null, null, null, null, "UserTaskRecipients", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)); } }

		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s) (one to many) </summary>
		/// <returns>A prefetch path element ready to be used in a relatedEntityQuery.PrefetchPath.Add() call</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFleets { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FleetEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FleetEntityFactory)))), (IEntityRelation)GetRelationsForField("Fleets")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.FleetEntity, 0, null, null, null, null, "Fleets", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)); } }

		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s) (one to many) </summary>
		/// <returns>A prefetch path element ready to be used in a relatedEntityQuery.PrefetchPath.Add() call</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathInspectionInspector { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionEntityFactory)))), (IEntityRelation)GetRelationsForField("InspectionInspector")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, 0, null, null, null, null, "InspectionInspector", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)); } }

		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s) (one to many) </summary>
		/// <returns>A prefetch path element ready to be used in a relatedEntityQuery.PrefetchPath.Add() call</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPosCharterHistories { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosCharterHistoryEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosCharterHistoryEntityFactory)))), (IEntityRelation)GetRelationsForField("PosCharterHistories")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.PosCharterHistoryEntity, 0, null, null, null, null, "PosCharterHistories", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)); } }

		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s) (one to many) </summary>
		/// <returns>A prefetch path element ready to be used in a relatedEntityQuery.PrefetchPath.Add() call</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathUserFleets { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserFleetEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserFleetEntityFactory)))), (IEntityRelation)GetRelationsForField("UserFleets")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.UserFleetEntity, 0, null, null, null, null, "UserFleets", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)); } }

		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s) (one to many) </summary>
		/// <returns>A prefetch path element ready to be used in a relatedEntityQuery.PrefetchPath.Add() call</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathContactForVesselPurchasing { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory)))), (IEntityRelation)GetRelationsForField("ContactForVesselPurchasing")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "ContactForVesselPurchasing", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)); } }

		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s) (one to many) </summary>
		/// <returns>A prefetch path element ready to be used in a relatedEntityQuery.PrefetchPath.Add() call</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselResponsibilityServices { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselResponsibilityServiceEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselResponsibilityServiceEntityFactory)))), (IEntityRelation)GetRelationsForField("VesselResponsibilityServices")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.VesselResponsibilityServiceEntity, 0, null, null, null, null, "VesselResponsibilityServices", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)); } }

		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s) (one to many) </summary>
		/// <returns>A prefetch path element ready to be used in a relatedEntityQuery.PrefetchPath.Add() call</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPOSDigitalNoonVerificationResponses { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSDigitalNoonVerificationResponseEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSDigitalNoonVerificationResponseEntityFactory)))), (IEntityRelation)GetRelationsForField("POSDigitalNoonVerificationResponses")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.POSDigitalNoonVerificationResponseEntity, 0, null, null, null, null, "POSDigitalNoonVerificationResponses", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)); } }

		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s) (m:1) </summary>
		/// <returns>A prefetch path element ready to be used in a relatedEntityQuery.PrefetchPath.Add() call</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCompany { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory)))), (IEntityRelation)GetRelationsForField("Company")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne)); } }

		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s) (m:1) </summary>
		/// <returns>A prefetch path element ready to be used in a relatedEntityQuery.PrefetchPath.Add() call</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCompany_ { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory)))), (IEntityRelation)GetRelationsForField("Company_")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company_", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne)); } }

		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s) (m:1) </summary>
		/// <returns>A prefetch path element ready to be used in a relatedEntityQuery.PrefetchPath.Add() call</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathDepartment { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DepartmentEntityFactory)))), (IEntityRelation)GetRelationsForField("Department")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, 0, null, null, null, null, "Department", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne)); } }

		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s) (m:1) </summary>
		/// <returns>A prefetch path element ready to be used in a relatedEntityQuery.PrefetchPath.Add() call</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFleet { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FleetEntityFactory)))), (IEntityRelation)GetRelationsForField("Fleet")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.FleetEntity, 0, null, null, null, null, "Fleet", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne)); } }

		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s) (1:1) </summary>
		/// <returns>A prefetch path element ready to be used in a relatedEntityQuery.PrefetchPath.Add() call</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathDocManCloudFile { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DocManCloudFileEntityFactory)))), (IEntityRelation)GetRelationsForField("DocManCloudFile")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileEntity, 0, null, null, null, null, "DocManCloudFile", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne)); } }

		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s) (1:1) </summary>
		/// <returns>A prefetch path element ready to be used in a relatedEntityQuery.PrefetchPath.Add() call</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathDocManCloudFileViewLog { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DocManCloudFileViewLogEntityFactory)))), (IEntityRelation)GetRelationsForField("DocManCloudFileViewLog")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileViewLogEntity, 0, null, null, null, null, "DocManCloudFileViewLog", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne)); } }

		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s) (1:1) </summary>
		/// <returns>A prefetch path element ready to be used in a relatedEntityQuery.PrefetchPath.Add() call</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathDocManDetail { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DocManDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("DocManDetail")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.DocManDetailEntity, 0, null, null, null, null, "DocManDetail", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne)); } }

		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s) (1:1) </summary>
		/// <returns>A prefetch path element ready to be used in a relatedEntityQuery.PrefetchPath.Add() call</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathIncManAuditLog { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManAuditLogEntityFactory)))), (IEntityRelation)GetRelationsForField("IncManAuditLog")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.IncManAuditLogEntity, 0, null, null, null, null, "IncManAuditLog", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne)); } }

		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s) (1:1) </summary>
		/// <returns>A prefetch path element ready to be used in a relatedEntityQuery.PrefetchPath.Add() call</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathIncManNotification { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManNotificationEntityFactory)))), (IEntityRelation)GetRelationsForField("IncManNotification")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.IncManNotificationEntity, 0, null, null, null, null, "IncManNotification", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne)); } }

		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s) (1:1) </summary>
		/// <returns>A prefetch path element ready to be used in a relatedEntityQuery.PrefetchPath.Add() call</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathIncManReport { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManReportEntityFactory)))), (IEntityRelation)GetRelationsForField("IncManReport")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, 0, null, null, null, null, "IncManReport", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne)); } }

		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s) (1:1) </summary>
		/// <returns>A prefetch path element ready to be used in a relatedEntityQuery.PrefetchPath.Add() call</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathIncManReport1 { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManReportEntityFactory)))), (IEntityRelation)GetRelationsForField("IncManReport1")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, 0, null, null, null, null, "IncManReport1", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne)); } }

		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s) (1:1) </summary>
		/// <returns>A prefetch path element ready to be used in a relatedEntityQuery.PrefetchPath.Add() call</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFindingAction { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FindingActionEntityFactory)))), (IEntityRelation)GetRelationsForField("FindingAction")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.FindingActionEntity, 0, null, null, null, null, "FindingAction", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne)); } }

		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s) (1:1) </summary>
		/// <returns>A prefetch path element ready to be used in a relatedEntityQuery.PrefetchPath.Add() call</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathInspection { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionEntityFactory)))), (IEntityRelation)GetRelationsForField("Inspection")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, 0, null, null, null, null, "Inspection", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne)); } }

		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s) (1:1) </summary>
		/// <returns>A prefetch path element ready to be used in a relatedEntityQuery.PrefetchPath.Add() call</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPosetahistory { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosetahistoryEntityFactory)))), (IEntityRelation)GetRelationsForField("Posetahistory")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.PosetahistoryEntity, 0, null, null, null, null, "Posetahistory", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne)); } }

		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s) (1:1) </summary>
		/// <returns>A prefetch path element ready to be used in a relatedEntityQuery.PrefetchPath.Add() call</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesVisitAuditLog { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesVisitAuditLogEntityFactory)))), (IEntityRelation)GetRelationsForField("VesVisitAuditLog")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.VesVisitAuditLogEntity, 0, null, null, null, null, "VesVisitAuditLog", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne)); } }



		#region Custom Property Hashtable Setup

		/// <summary>
		/// This override hands the base class the static CustomProperties dictionary, so every
		/// UserDetailEntity instance shares one dictionary. A change made through one instance is
		/// seen by all of them. Browsable(false) keeps the member out of designer property grids,
		/// and XmlIgnore keeps it out of XML serialization, so this type-level metadata is never
		/// written out with each entity.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		#endregion



		/// <summary>The CmpId property of the Entity UserDetail</summary>
		public virtual string CmpId
		{
			// The field is read by its position in UserDetailFieldIndex, so that enum must stay in
			// step with the entity's field definitions. Reordering one without the other makes
			// this getter read a different column. The cast requires the stored value to be a
			// string or null, and a null passes through as null.
			get { return (string)GetValue((int)UserDetailFieldIndex.CmpId, true); }
			// The write goes through SetValue instead of a backing field so that the ORM records
			// the change and includes the column in the next save. An override of this virtual
			// property must still reach SetValue, or the new value is never persisted.
			set	{ SetValue((int)UserDetailFieldIndex.CmpId, value); }
		}

	}
}
