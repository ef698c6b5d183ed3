/*
 * Gives query code typed handles to the CatalogAuditLog entity's columns as static EntityField2
 * properties. Each getter maps one CatalogAuditLogFieldIndex member through
 * EntityFieldFactory.Create and casts the result to EntityField2, with nothing cached or shared
 * between reads. Properties are ordered by name, so their position here shows nothing about the
 * index values they pass.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CatalogAuditLogEntity</summary>
	public class CatalogAuditLogFields
	{
		/// <summary>Creates a new CatalogAuditLogEntity.CaeId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CaeId
		{
			// Although it shares its name with the event type's field, this CaeId resolves through
			// CatalogAuditLogFieldIndex. It is therefore the log entity's column and does not
			// stand in for CatalogAuditLogEventTypeFields.CaeId inside a predicate.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogAuditLogFieldIndex.CaeId); }
		}

		/// <summary>Creates a new CatalogAuditLogEntity.CalCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogAuditLogFieldIndex.CalCreatedBy); }
		}

		/// <summary>Creates a new CatalogAuditLogEntity.CalCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogAuditLogFieldIndex.CalCreatedOn); }
		}

		/// <summary>Creates a new CatalogAuditLogEntity.CalDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogAuditLogFieldIndex.CalDescription); }
		}

		/// <summary>Creates a new CatalogAuditLogEntity.CalId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalId
		{
			// CalId and CaeId differ by one letter but pass different index members. Both return
			// EntityField2, so swapping them in a filter compiles and queries the other column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogAuditLogFieldIndex.CalId); }
		}

		/// <summary>Creates a new CatalogAuditLogEntity.CalRoleIdentifier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalRoleIdentifier
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogAuditLogFieldIndex.CalRoleIdentifier); }
		}

		/// <summary>Creates a new CatalogAuditLogEntity.CalUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogAuditLogFieldIndex.CalUpdatedBy); }
		}

		/// <summary>Creates a new CatalogAuditLogEntity.CalUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalUpdatedOn
		{
			// CalUpdatedOn and CalUpdatedUtc are separate index members and so separate fields. A
			// filter or sort on one leaves the other unconstrained.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogAuditLogFieldIndex.CalUpdatedOn); }
		}

		/// <summary>Creates a new CatalogAuditLogEntity.CalUpdatedUtc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalUpdatedUtc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogAuditLogFieldIndex.CalUpdatedUtc); }
		}

		/// <summary>Creates a new CatalogAuditLogEntity.CatId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatId
		{
			// This CatId is keyed by CatalogAuditLogFieldIndex and is distinct from the CatId
			// properties on the header and equipment helper classes, even though all of them have
			// the same name and return type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogAuditLogFieldIndex.CatId); }
		}

		/// <summary>Creates a new CatalogAuditLogEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This getter refers to CatalogAuditLogFieldIndex.Rowguid directly, so renaming or
			// removing that enum member breaks compilation here rather than failing at query time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogAuditLogFieldIndex.Rowguid); }
		}
	}
}
