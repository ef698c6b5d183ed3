/*
 * Exposes each column of the CatalogAuditLogEventType entity as a static EntityField2 property, so
 * query code can name columns in filters, sorts and field lists without writing column names as
 * strings. Every getter passes one CatalogAuditLogEventTypeFieldIndex member to
 * EntityFieldFactory.Create and casts the result. The class holds no state, and its properties can
 * be read in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CatalogAuditLogEventTypeEntity</summary>
	public class CatalogAuditLogEventTypeFields
	{
		/// <summary>Creates a new CatalogAuditLogEventTypeEntity.CaeCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CaeCreatedBy
		{
			// The explicit cast to EntityField2 throws InvalidCastException at run time if the
			// factory returns a field of another type for this index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogAuditLogEventTypeFieldIndex.CaeCreatedBy); }
		}

		/// <summary>Creates a new CatalogAuditLogEventTypeEntity.CaeCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CaeCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogAuditLogEventTypeFieldIndex.CaeCreatedOn); }
		}

		/// <summary>Creates a new CatalogAuditLogEventTypeEntity.CaeId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CaeId
		{
			// CaeId also exists on CatalogAuditLogFields. This one passes
			// CatalogAuditLogEventTypeFieldIndex, so it names the event type's column, and a
			// condition comparing the two entities' CaeId must take one property from each class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogAuditLogEventTypeFieldIndex.CaeId); }
		}

		/// <summary>Creates a new CatalogAuditLogEventTypeEntity.CaeName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CaeName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogAuditLogEventTypeFieldIndex.CaeName); }
		}

		/// <summary>Creates a new CatalogAuditLogEventTypeEntity.CaeUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CaeUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogAuditLogEventTypeFieldIndex.CaeUpdatedBy); }
		}

		/// <summary>Creates a new CatalogAuditLogEventTypeEntity.CaeUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CaeUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogAuditLogEventTypeFieldIndex.CaeUpdatedOn); }
		}

		/// <summary>Creates a new CatalogAuditLogEventTypeEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Each read calls the factory again. Keep the returned object in a variable if an
			// alias or other setting made on it must carry through the rest of a query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogAuditLogEventTypeFieldIndex.Rowguid); }
		}
	}
}
