/*
 * Exposes the catalog-supplier entity's columns as static EntityField2 values. Each getter passes
 * an EntCatalogSupplierFieldIndex member to EntityFieldFactory.Create and casts the result. No
 * state is stored, so each read is independent of the others and of call order.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	public class EntCatalogSupplierFields
	{
		public static EntityField2 CmpId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSupplierFieldIndex.CmpId)); }
		}
		public static EntityField2 CurId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSupplierFieldIndex.CurId)); }
		}
		public static EntityField2 EchId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSupplierFieldIndex.EchId)); }
		}
		/// <summary>
		/// EcsCreatedBy shares its name with a getter in EntCatalogSectionFields, but it is built
		/// from the supplier enum. It therefore names this entity's column, and swapping the two
		/// still compiles because both are EntityField2.
		/// </summary>
		public static EntityField2 EcsCreatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSupplierFieldIndex.EcsCreatedBy)); }
		}
		public static EntityField2 EcsCreatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSupplierFieldIndex.EcsCreatedOn)); }
		}
		public static EntityField2 EcsId
		{
			// EcsId is likewise the supplier entity's column, distinct from the section and item
			// fields of the same name.
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSupplierFieldIndex.EcsId)); }
		}
		public static EntityField2 EcsUpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSupplierFieldIndex.EcsUpdatedBy)); }
		}
		public static EntityField2 EcsUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSupplierFieldIndex.EcsUpdatedOn)); }
		}
		public static EntityField2 ExpiryDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSupplierFieldIndex.ExpiryDate)); }
		}
		public static EntityField2 ExWorksCntId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSupplierFieldIndex.ExWorksCntId)); }
		}
		public static EntityField2 IsDeleted
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSupplierFieldIndex.IsDeleted)); }
		}
		public static EntityField2 PatIdQuality
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSupplierFieldIndex.PatIdQuality)); }
		}
		public static EntityField2 Rowguid
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSupplierFieldIndex.Rowguid)); }
		}
		public static EntityField2 SptId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSupplierFieldIndex.SptId)); }
		}
		public static EntityField2 StartDate
		{
			// Getters are kept in alphabetical order. To add one, the member must first exist in
			// EntCatalogSupplierFieldIndex so the getter can name it.
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogSupplierFieldIndex.StartDate)); }
		}
	}
}
