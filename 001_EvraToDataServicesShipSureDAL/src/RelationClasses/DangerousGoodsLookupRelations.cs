using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DangerousGoodsLookup. </summary>
	public class DangerousGoodsLookupRelations
	{
		/// <summary>CTor</summary>
		public DangerousGoodsLookupRelations()
		{
		}

		/// <summary>Gets all relations of the DangerousGoodsLookupEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Entries are added in property order. Callers that walk this list see the relations
			// in that order, and the list is never empty for this entity.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CatalogItemEntityUsingDglId);
			toReturn.Add(this.CatalogueItemDetailEntityUsingDglId);
			toReturn.Add(this.EntCatalogItemEntityUsingDglId);
			toReturn.Add(this.PmslibraryPartsConsumableEntityUsingDglId);
			toReturn.Add(this.ENTPURCHINVENTORYEntityUsingDglId);
			toReturn.Add(this.VesInventoryEntityUsingDglId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between DangerousGoodsLookupEntity and CatalogItemEntity over the 1:n relation they have, using the relation between the fields:
		/// DangerousGoodsLookup.DglId - CatalogItems.DglId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogItemEntityUsingDglId
		{
			// Every read of this property allocates a new EntityRelation and repeats both
			// inheritance lookups. Repeated callers should use the cached field in
			// StaticDangerousGoodsLookupRelations instead.
			get
			{
				// OneToMany puts DangerousGoodsLookup on the primary-key side, and "CatalogItems"
				// is the mapped collection name on that side. The third argument is true for every
				// one-to-many relation in this class. It is false for the one-to-one relation in
				// DefectActionTakenRelations, where this entity sits on the foreign-key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CatalogItems", true);
				// The field pair order is primary key first, then foreign key. Swapping the two
				// would invert the join direction.
				relation.AddEntityFieldPair(DangerousGoodsLookupFields.DglId, CatalogItemFields.DglId);
				// The boolean here is true for the primary-key side and false for the foreign-key
				// side. It must stay consistent with which entity is passed first to
				// AddEntityFieldPair.
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DangerousGoodsLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogItemEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between DangerousGoodsLookupEntity and CatalogueItemDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// DangerousGoodsLookup.DglId - CatalogueItemDetails.DglId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogueItemDetailEntityUsingDglId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CatalogueItemDetails", true);
				relation.AddEntityFieldPair(DangerousGoodsLookupFields.DglId, CatalogueItemDetailFields.DglId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DangerousGoodsLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueItemDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DangerousGoodsLookupEntity and EntCatalogItemEntity over the 1:n relation they have, using the relation between the fields:
		/// DangerousGoodsLookup.DglId - EntcatalogItems.DglId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogItemEntityUsingDglId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntcatalogItems", true);
				relation.AddEntityFieldPair(DangerousGoodsLookupFields.DglId, EntCatalogItemFields.DglId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DangerousGoodsLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogItemEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DangerousGoodsLookupEntity and PmslibraryPartsConsumableEntity over the 1:n relation they have, using the relation between the fields:
		/// DangerousGoodsLookup.DglId - PmslibraryPartsConsumables.DglId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PmslibraryPartsConsumableEntityUsingDglId
		{
			get
			{
				// "PmslibraryPartsConsumables" must match the collection property name exactly,
				// including its casing.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PmslibraryPartsConsumables", true);
				relation.AddEntityFieldPair(DangerousGoodsLookupFields.DglId, PmslibraryPartsConsumableFields.DglId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DangerousGoodsLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PmslibraryPartsConsumableEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DangerousGoodsLookupEntity and ENTPURCHINVENTORYEntity over the 1:n relation they have, using the relation between the fields:
		/// DangerousGoodsLookup.DglId - ENTPURCHINVENTORies.DglId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPURCHINVENTORYEntityUsingDglId
		{
			get
			{
				// "ENTPURCHINVENTORies" is kept as written, because it is the mapped collection
				// name. Renaming it here without renaming the collection would break the link.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ENTPURCHINVENTORies", true);
				relation.AddEntityFieldPair(DangerousGoodsLookupFields.DglId, ENTPURCHINVENTORYFields.DglId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DangerousGoodsLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHINVENTORYEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DangerousGoodsLookupEntity and VesInventoryEntity over the 1:n relation they have, using the relation between the fields:
		/// DangerousGoodsLookup.DglId - VesInventories.DglId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryEntityUsingDglId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesInventories", true);
				relation.AddEntityFieldPair(DangerousGoodsLookupFields.DglId, VesInventoryFields.DglId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DangerousGoodsLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", false);
				return relation;
			}
		}

		#region Included Code

		#endregion

		/// <summary>Gets the relation object which represents the sub type hierarchy relation between this type and the passed in subTypeEntityName.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>An IEntityRelation implementing the correct relation between these two types, or null if not existent</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity takes part in no inheritance hierarchy, so null is returned for any
			// subTypeEntityName, including null or empty.
			return null;
		}


		/// <summary>Gets the relation object which represents the super type hierarchy relation for this type.</summary>
		/// <returns>An IEntityRelation implementing the correct relation between this types and its super type, or null if not existent</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// With no supertype, callers get null and must handle it before using the result.
			return null;
		}
	}
}
