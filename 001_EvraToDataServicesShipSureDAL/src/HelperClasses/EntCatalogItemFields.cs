/*
 * Exposes the catalog-item entity's columns as static LLBLGen EntityField2 values for building
 * predicates, sort clauses and projections. Every property follows one pattern: it passes a member
 * of EntCatalogItemFieldIndex to EntityFieldFactory.Create and casts the result to EntityField2.
 * The enum member, not the property name, decides which column comes back. The class stores
 * nothing, so there is no shared state and no required call order, and each read asks the factory
 * again.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Only static getters live here and the class keeps no fields, so two reads of the same
	/// property make two factory calls rather than share a cached value.
	/// </summary>
	public class EntCatalogItemFields
	{
		/// <summary>
		/// Getters are kept in alphabetical order. To add a column, the member must first exist in
		/// EntCatalogItemFieldIndex, because each getter can only name an existing enum member.
		/// </summary>
		public static EntityField2 CertificateName
		{
			// The cast is checked at run time. If the factory returned a field of another type,
			// the failure would surface as an InvalidCastException on this read, not as a compile
			// error.
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogItemFieldIndex.CertificateName)); }
		}
		public static EntityField2 CertificateRequired
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogItemFieldIndex.CertificateRequired)); }
		}
		public static EntityField2 ComponentName
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogItemFieldIndex.ComponentName)); }
		}
		public static EntityField2 Description
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogItemFieldIndex.Description)); }
		}
		public static EntityField2 DglId
		{
			// An Id-suffixed name adds no join of its own. This getter returns the bare field, and
			// a query that needs the related row must add the relation itself.
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogItemFieldIndex.DglId)); }
		}
		public static EntityField2 DrawingPos
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogItemFieldIndex.DrawingPos)); }
		}
		public static EntityField2 EchId
		{
			// EchId also appears in EntCatalogSectionFields and EntCatalogSupplierFields. This one
			// comes from EntCatalogItemFieldIndex, so it names the item entity's column, and the
			// others name their own entities' columns.
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogItemFieldIndex.EchId)); }
		}
		public static EntityField2 EciCreatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogItemFieldIndex.EciCreatedBy)); }
		}
		public static EntityField2 EciCreatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogItemFieldIndex.EciCreatedOn)); }
		}
		public static EntityField2 EciDiscontinued
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogItemFieldIndex.EciDiscontinued)); }
		}
		public static EntityField2 EciEanNo
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogItemFieldIndex.EciEanNo)); }
		}
		public static EntityField2 EciEquipmentPartDescription
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogItemFieldIndex.EciEquipmentPartDescription)); }
		}
		public static EntityField2 EciHeight
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogItemFieldIndex.EciHeight)); }
		}
		public static EntityField2 EciId
		{
			// EciId is also exposed by EntCatalogSupItemFields through a different enum. Both
			// getters return EntityField2, so swapping one for the other in a predicate compiles
			// but filters a different entity's column.
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogItemFieldIndex.EciId)); }
		}
		public static EntityField2 EciLebgth
		{
			// The property name has to match the enum member exactly, spelling included. Renaming
			// only one of them stops this getter from compiling.
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogItemFieldIndex.EciLebgth)); }
		}
		public static EntityField2 EciPackSize
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogItemFieldIndex.EciPackSize)); }
		}
		public static EntityField2 EciShelfLifeDuration
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogItemFieldIndex.EciShelfLifeDuration)); }
		}
		public static EntityField2 EciUpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogItemFieldIndex.EciUpdatedBy)); }
		}
		public static EntityField2 EciUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogItemFieldIndex.EciUpdatedOn)); }
		}
		public static EntityField2 EciVolume
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogItemFieldIndex.EciVolume)); }
		}
		public static EntityField2 EciWeight
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogItemFieldIndex.EciWeight)); }
		}
		public static EntityField2 EciWidth
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogItemFieldIndex.EciWidth)); }
		}
		public static EntityField2 EcsId
		{
			// This EcsId belongs to the item entity and is a separate field from
			// EntCatalogSectionFields.EcsId, even though the names are identical.
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogItemFieldIndex.EcsId)); }
		}
		public static EntityField2 HarmonizedNumber
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogItemFieldIndex.HarmonizedNumber)); }
		}
		public static EntityField2 HarmonizedWeight
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogItemFieldIndex.HarmonizedWeight)); }
		}
		public static EntityField2 IsDangerousGoods
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogItemFieldIndex.IsDangerousGoods)); }
		}
		public static EntityField2 IsDeleted
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogItemFieldIndex.IsDeleted)); }
		}
		public static EntityField2 MakersRef
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogItemFieldIndex.MakersRef)); }
		}
		public static EntityField2 MlaIdShelfLifeDuration
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogItemFieldIndex.MlaIdShelfLifeDuration)); }
		}
		public static EntityField2 MunId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogItemFieldIndex.MunId)); }
		}
		public static EntityField2 MunIdLengthWidthHeight
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogItemFieldIndex.MunIdLengthWidthHeight)); }
		}
		public static EntityField2 MunIdPackSize
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogItemFieldIndex.MunIdPackSize)); }
		}
		public static EntityField2 MunIdVolume
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogItemFieldIndex.MunIdVolume)); }
		}
		public static EntityField2 MunIdWeight
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogItemFieldIndex.MunIdWeight)); }
		}
		public static EntityField2 PartName
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogItemFieldIndex.PartName)); }
		}
		public static EntityField2 Rowguid
		{
			// Every field class here has its own Rowguid built from its own enum. The shared
			// EntityField2 type means the compiler cannot catch a predicate that uses the wrong
			// entity's Rowguid.
			get	{ return (EntityField2)EntityFieldFactory.Create((EntCatalogItemFieldIndex.Rowguid)); }
		}
	}
}
