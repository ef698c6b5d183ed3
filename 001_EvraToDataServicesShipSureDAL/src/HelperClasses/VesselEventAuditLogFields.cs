/*
 * Gives one static property for each listed column of VesselEventAuditLogEntity. Each property
 * passes the matching VesselEventAuditLogFieldIndex member to EntityFieldFactory.Create and casts
 * the result to the LLBLGen EntityField2 type. The class keeps no state and caches nothing, so
 * every read calls the factory again. The properties differ only in the enum member they pass.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselEventAuditLogEntity</summary>
	public class VesselEventAuditLogFields
	{
		/// <summary>Creates a new VesselEventAuditLogEntity.Roleidentifier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Roleidentifier
		{
			// The explicit cast throws InvalidCastException at run time if the factory returns an
			// object that is not an EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselEventAuditLogFieldIndex.Roleidentifier);}
		}
		/// <summary>Creates a new VesselEventAuditLogEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Only the enum argument decides the column, so passing another member here would
			// return that column's field without any error.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselEventAuditLogFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new VesselEventAuditLogEntity.VeaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VeaId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselEventAuditLogFieldIndex.VeaId);}
		}
		/// <summary>Creates a new VesselEventAuditLogEntity.VelEvent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VelEvent
		{
			// The getter is re-run on every access, so two reads of this property are two separate
			// factory calls.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselEventAuditLogFieldIndex.VelEvent);}
		}
		/// <summary>Creates a new VesselEventAuditLogEntity.VelId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VelId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselEventAuditLogFieldIndex.VelId);}
		}
		/// <summary>Creates a new VesselEventAuditLogEntity.VelRefKey field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VelRefKey
		{
			// Because nothing is cached, changes a caller makes to the returned field stay with
			// the object that caller received.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselEventAuditLogFieldIndex.VelRefKey);}
		}
		/// <summary>Creates a new VesselEventAuditLogEntity.VelUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VelUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselEventAuditLogFieldIndex.VelUpdatedBy);}
		}
		/// <summary>Creates a new VesselEventAuditLogEntity.VelUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VelUpdatedOn
		{
			// Each property name matches the field index member it passes, so a renamed enum
			// member breaks the build here rather than at run time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselEventAuditLogFieldIndex.VelUpdatedOn);}
		}
		/// <summary>Creates a new VesselEventAuditLogEntity.VelUpdatedUtc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VelUpdatedUtc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselEventAuditLogFieldIndex.VelUpdatedUtc);}
		}
		/// <summary>Creates a new VesselEventAuditLogEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselEventAuditLogFieldIndex.VesId);}
		}
		/// <summary>Creates a new VesselEventAuditLogEntity.VlkIdLogSource field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdLogSource
		{
			// This is the last listed field, and its getter follows the same pattern as every
			// other property in the class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselEventAuditLogFieldIndex.VlkIdLogSource);}
		}
	}
}
