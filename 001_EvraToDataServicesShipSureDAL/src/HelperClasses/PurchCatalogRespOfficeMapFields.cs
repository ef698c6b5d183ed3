using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PurchCatalogRespOfficeMapEntity</summary>
	public class PurchCatalogRespOfficeMapFields
	{
		/// <summary>Creates a new PurchCatalogRespOfficeMapEntity.CmpId field instance</summary>
		public static EntityField2 CmpId
		{
			// The returned field is a new object on every read, so two uses of CmpId in one query
			// are independent instances.
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchCatalogRespOfficeMapFieldIndex.CmpId))); }
		}
		
		/// <summary>Creates a new PurchCatalogRespOfficeMapEntity.CroCreatedBy field instance</summary>
		public static EntityField2 CroCreatedBy
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchCatalogRespOfficeMapFieldIndex.CroCreatedBy))); }
		}
		
		/// <summary>Creates a new PurchCatalogRespOfficeMapEntity.CroCreatedOn field instance</summary>
		public static EntityField2 CroCreatedOn
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchCatalogRespOfficeMapFieldIndex.CroCreatedOn))); }
		}

		/// <summary>Creates a new PurchCatalogRespOfficeMapEntity.CroDeleted field instance</summary>
		public static EntityField2 CroDeleted
		{
			// CroDeleted is an ordinary column here, so queries that should leave out deleted
			// mappings must filter on it themselves.
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchCatalogRespOfficeMapFieldIndex.CroDeleted))); }
		}

		/// <summary>Creates a new PurchCatalogRespOfficeMapEntity.CroId field instance</summary>
		public static EntityField2 CroId
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchCatalogRespOfficeMapFieldIndex.CroId))); }
		}
		
		/// <summary>Creates a new PurchCatalogRespOfficeMapEntity.CroUpdatedBy field instance</summary>
		public static EntityField2 CroUpdatedBy
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchCatalogRespOfficeMapFieldIndex.CroUpdatedBy))); }
		}
		
		/// <summary>Creates a new PurchCatalogRespOfficeMapEntity.CroUpdatedOn field instance</summary>
		public static EntityField2 CroUpdatedOn
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchCatalogRespOfficeMapFieldIndex.CroUpdatedOn))); }
		}
		
		/// <summary>Creates a new PurchCatalogRespOfficeMapEntity.CsId field instance</summary>
		public static EntityField2 CsId
		{
			// CsId and CmpId together describe one catalogue to office mapping row; CroId is the
			// row's own key.
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchCatalogRespOfficeMapFieldIndex.CsId))); }
		}
		
		/// <summary>Creates a new PurchCatalogRespOfficeMapEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// The property name must match its FieldIndex member, because the factory looks the
			// field up by that index alone.
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchCatalogRespOfficeMapFieldIndex.Rowguid))); }
		}
	}
}
