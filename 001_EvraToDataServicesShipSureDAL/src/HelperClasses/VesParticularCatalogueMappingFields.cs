/*
 * Gives query code one static property per column of VesParticularCatalogueMappingEntity, each
 * returning an LLBLGen EntityField2. Every getter passes its own
 * VesParticularCatalogueMappingFieldIndex member to EntityFieldFactory.Create and casts what comes
 * back. No field is cached, so each read makes a fresh factory call, and the properties can be
 * read in any order. The returned fields feed LLBLGen predicates, sorts and joins. PtrId and VesId
 * here can be matched against the same-named fields of the attribute and alternate detail classes.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesParticularCatalogueMappingEntity</summary>
	public class VesParticularCatalogueMappingFields
	{
		/// <summary>Creates a new VesParticularCatalogueMappingEntity.PtrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId
		{
			// Filtering on this PtrId restricts rows of this table only. A join to another class's
			// PtrId needs both fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesParticularCatalogueMappingFieldIndex.PtrId);}
		}
		/// <summary>Creates a new VesParticularCatalogueMappingEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The index member has the same name as the property. Keeping them paired stops this
			// getter from silently reading a different column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesParticularCatalogueMappingFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new VesParticularCatalogueMappingEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// The explicit cast throws InvalidCastException if the factory returns something other
			// than an EntityField2 for this index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesParticularCatalogueMappingFieldIndex.VesId);}
		}
		/// <summary>Creates a new VesParticularCatalogueMappingEntity.VlkIdAttribute field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdAttribute
		{
			// VlkIdAttribute is a different index member from the MlaIdAttribute column of the
			// attribute detail class. The two are not interchangeable.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesParticularCatalogueMappingFieldIndex.VlkIdAttribute);}
		}
		/// <summary>Creates a new VesParticularCatalogueMappingEntity.VpmCatalogCategoryId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VpmCatalogCategoryId
		{
			// The getter supplies only the field descriptor, so no check on VpmCatalogCategoryId
			// values happens here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesParticularCatalogueMappingFieldIndex.VpmCatalogCategoryId);}
		}
		/// <summary>Creates a new VesParticularCatalogueMappingEntity.VpmCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VpmCreatedBy
		{
			// VpmCreatedBy and VpmUpdatedBy are separate index members, so keep each getter on its
			// own when editing.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesParticularCatalogueMappingFieldIndex.VpmCreatedBy);}
		}
		/// <summary>Creates a new VesParticularCatalogueMappingEntity.VpmCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VpmCreatedOn
		{
			// The data type of VpmCreatedOn comes from the factory's field definition, not from
			// this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesParticularCatalogueMappingFieldIndex.VpmCreatedOn);}
		}
		/// <summary>Creates a new VesParticularCatalogueMappingEntity.VpmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VpmId
		{
			// Store the result in a local if one field object needs setup such as an alias,
			// because each read of VpmId calls the factory again.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesParticularCatalogueMappingFieldIndex.VpmId);}
		}
		/// <summary>Creates a new VesParticularCatalogueMappingEntity.VpmIsActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VpmIsActive
		{
			// VpmIsActive and VpmIsDeleted sit next to each other with similar names. A swapped
			// index would compile and run against the wrong flag.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesParticularCatalogueMappingFieldIndex.VpmIsActive);}
		}
		/// <summary>Creates a new VesParticularCatalogueMappingEntity.VpmIsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VpmIsDeleted
		{
			// Comparing with this field gives a predicate on VpmIsDeleted. Any decision to skip
			// those rows belongs to the calling query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesParticularCatalogueMappingFieldIndex.VpmIsDeleted);}
		}
		/// <summary>Creates a new VesParticularCatalogueMappingEntity.VpmUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VpmUpdatedBy
		{
			// Like every getter here, this makes a single factory call with its own index and then
			// casts the result.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesParticularCatalogueMappingFieldIndex.VpmUpdatedBy);}
		}
		/// <summary>Creates a new VesParticularCatalogueMappingEntity.VpmUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VpmUpdatedOn
		{
			// This is the last property. Adding a column needs both a new index member and a
			// matching getter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesParticularCatalogueMappingFieldIndex.VpmUpdatedOn);}
		}
	}
}
