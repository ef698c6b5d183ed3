using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EntCatalogAuditLogEntity</summary>
	public class EntCatalogAuditLogFields
	{
		/// <summary>Creates a new EntCatalogAuditLogEntity.RenteviaId field instance</summary>
		public static EntityField2 RenteviaId { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogAuditLogFieldIndex.RenteviaId);}}
		/// <summary>Creates a new EntCatalogAuditLogEntity.EchId field instance</summary>
		public static EntityField2 EchId { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogAuditLogFieldIndex.EchId);}}
		/// <summary>Creates a new EntCatalogAuditLogEntity.EclCreatedBy field instance</summary>
		public static EntityField2 EclCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogAuditLogFieldIndex.EclCreatedBy);}}
		/// <summary>Creates a new EntCatalogAuditLogEntity.EclCreatedOn field instance</summary>
		public static EntityField2 EclCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogAuditLogFieldIndex.EclCreatedOn);}}
		/// <summary>Creates a new EntCatalogAuditLogEntity.EclDescription field instance</summary>
		public static EntityField2 EclDescription { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogAuditLogFieldIndex.EclDescription);}}
		/// <summary>Creates a new EntCatalogAuditLogEntity.EclId field instance</summary>
		public static EntityField2 EclId { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogAuditLogFieldIndex.EclId);}}
		/// <summary>Creates a new EntCatalogAuditLogEntity.EclRoleIdentifier field instance</summary>
		public static EntityField2 EclRoleIdentifier { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogAuditLogFieldIndex.EclRoleIdentifier);}}
		/// <summary>Creates a new EntCatalogAuditLogEntity.EclUpdatedBy field instance</summary>
		public static EntityField2 EclUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogAuditLogFieldIndex.EclUpdatedBy);}}
		/// <summary>Creates a new EntCatalogAuditLogEntity.EclUpdatedOn field instance</summary>
		public static EntityField2 EclUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogAuditLogFieldIndex.EclUpdatedOn);}}
		/// <summary>Creates a new EntCatalogAuditLogEntity.EclUpdatedUtc field instance</summary>
		public static EntityField2 EclUpdatedUtc { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogAuditLogFieldIndex.EclUpdatedUtc);}}
		/// <summary>Creates a new EntCatalogAuditLogEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogAuditLogFieldIndex.Rowguid);}}
	}
}
