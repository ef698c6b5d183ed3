using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EntCatalogAuditLogEventTypeEntity</summary>
	public class EntCatalogAuditLogEventTypeFields
	{
		/// <summary>Creates a new EntCatalogAuditLogEventTypeEntity.RenteviaCreatedBy field instance</summary>
		public static EntityField2 RenteviaCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogAuditLogEventTypeFieldIndex.RenteviaCreatedBy);}}
		/// <summary>Creates a new EntCatalogAuditLogEventTypeEntity.RenteviaCreatedOn field instance</summary>
		public static EntityField2 RenteviaCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogAuditLogEventTypeFieldIndex.RenteviaCreatedOn);}}
		/// <summary>Creates a new EntCatalogAuditLogEventTypeEntity.RenteviaId field instance</summary>
		public static EntityField2 RenteviaId { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogAuditLogEventTypeFieldIndex.RenteviaId);}}
		/// <summary>Creates a new EntCatalogAuditLogEventTypeEntity.RenteviaName field instance</summary>
		public static EntityField2 RenteviaName { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogAuditLogEventTypeFieldIndex.RenteviaName);}}
		/// <summary>Creates a new EntCatalogAuditLogEventTypeEntity.RenteviaUpdatedBy field instance</summary>
		public static EntityField2 RenteviaUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogAuditLogEventTypeFieldIndex.RenteviaUpdatedBy);}}
		/// <summary>Creates a new EntCatalogAuditLogEventTypeEntity.RenteviaUpdatedOn field instance</summary>
		public static EntityField2 RenteviaUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogAuditLogEventTypeFieldIndex.RenteviaUpdatedOn);}}
		/// <summary>Creates a new EntCatalogAuditLogEventTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogAuditLogEventTypeFieldIndex.Rowguid);}}
	}
}
