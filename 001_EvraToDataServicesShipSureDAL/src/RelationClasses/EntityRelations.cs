using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCatalogHeaderRelations
	{
		/// <summary>
		/// Each property getter builds a new EntityRelation, so these fields hold a single instance
		/// for each relation, built once when the class is initialized and then reused during
		/// syncing.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogAuditLogEntityUsingCatIdStatic = new CatalogHeaderRelations().CatalogAuditLogEntityUsingCatId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogEquipmentEntityUsingCatIdStatic = new CatalogHeaderRelations().CatalogEquipmentEntityUsingCatId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogItemEntityUsingCatIdStatic = new CatalogHeaderRelations().CatalogItemEntityUsingCatId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogSectionEntityUsingCatIdStatic = new CatalogHeaderRelations().CatalogSectionEntityUsingCatId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogSupplierEntityUsingCatIdStatic = new CatalogHeaderRelations().CatalogSupplierEntityUsingCatId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogueSystemAreaEntityUsingCatIdStatic = new CatalogHeaderRelations().CatalogueSystemAreaEntityUsingCatId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogVesselEntityUsingCatIdStatic = new CatalogHeaderRelations().CatalogVesselEntityUsingCatId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingCatIdStatic = new CatalogHeaderRelations().PurchorderEntityUsingCatId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMCategoryEntityUsingCatPtomcategoryIdStatic = new CatalogHeaderRelations().PTOMCategoryEntityUsingCatPtomcategoryId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmmakerEntityUsingCatMakerStatic = new CatalogHeaderRelations().PpmmakerEntityUsingCatMaker;

		/// <summary>CTor</summary>
		static StaticCatalogHeaderRelations()
		{
		}
	}
	

	/// <summary>Implements the relations factory for the entity: CatalogItem. </summary>
	public class CatalogItemRelations
	{
		/// <summary>CTor</summary>
		public CatalogItemRelations()
		{
		}

		/// <summary>Gets all relations of the CatalogItemEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh list with fresh relation objects, so callers may change
			// what they get back without affecting later calls.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// This order follows the property order below, 1:n collections first and then m:1
			// references. It is kept consistent with the relation set cached in
			// StaticCatalogItemRelations.
			toReturn.Add(this.CatalogSupItemEntityUsingCidId);
			toReturn.Add(this.VesInventoryEntityUsingCidId);
			toReturn.Add(this.CatalogHeaderEntityUsingCatId);
			toReturn.Add(this.CatalogSectionEntityUsingCgsId);
			toReturn.Add(this.DangerousGoodsLookupEntityUsingDglId);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdShelfLifeDuration);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CatalogItemEntity and CatalogSupItemEntity over the 1:n relation they have, using the relation between the fields: CatalogItem.CidId - CatalogSupItem.CidId</summary>
		public virtual IEntityRelation CatalogSupItemEntityUsingCidId
		{
			get
			{
				// The last constructor argument is true only for the 1:n collections in this file,
				// "CatalogSupItems" here, and false for every m:1 single reference.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CatalogSupItems", true);
				// CatalogItem.CidId is the PK side and CatalogSupItem.CidId the FK side. The same
				// pair, typed ManyToOne, appears in CatalogSupItemRelations so both ends can sync.
				relation.AddEntityFieldPair(CatalogItemFields.CidId, CatalogSupItemFields.CidId);
				// The boolean marks which entity owns this relation object: true on the side the
				// relation is declared from, false on the related side. The m:1 counterparts flip
				// these flags.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogItemEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogSupItemEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CatalogItemEntity and VesInventoryEntity over the 1:n relation they have, using the relation between the fields: CatalogItem.CidId - VesInventory.CidId</summary>
		public virtual IEntityRelation VesInventoryEntityUsingCidId
		{
			get
			{
				// The vessel inventory is tied to the catalog item through CidId, so the
				// "VesInventories" collection holds every inventory row that carries this item's
				// CidId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesInventories", true);
				relation.AddEntityFieldPair(CatalogItemFields.CidId, VesInventoryFields.CidId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogItemEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CatalogItemEntity and CatalogHeaderEntity over the m:1 relation they have, using the relation between the fields: CatalogItem.CatId - CatalogHeader.CatId</summary>
		public virtual IEntityRelation CatalogHeaderEntityUsingCatId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CatalogHeader", false);
				// For m:1 relations the PK-side field is passed first, so
				// CatalogHeaderFields.CatId leads even though the relation belongs to the item.
				// Reversing the pair would flip the join direction.
				relation.AddEntityFieldPair(CatalogHeaderFields.CatId, CatalogItemFields.CatId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogItemEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CatalogItemEntity and CatalogSectionEntity over the m:1 relation they have, using the relation between the fields: CatalogItem.CgsId - CatalogSection.CgsId</summary>
		public virtual IEntityRelation CatalogSectionEntityUsingCgsId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CatalogSection", false);
				// An item refers to at most one section through CgsId. The section side exposes
				// this link as its "CatalogItems" collection.
				relation.AddEntityFieldPair(CatalogSectionFields.CgsId, CatalogItemFields.CgsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogSectionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogItemEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CatalogItemEntity and DangerousGoodsLookupEntity over the m:1 relation they have, using the relation between the fields: CatalogItem.DglId - DangerousGoodsLookup.DglId</summary>
		public virtual IEntityRelation DangerousGoodsLookupEntityUsingDglId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "DangerousGoodsLookup", false);
				// The DangerousGoodsLookup row is the PK side. Items pointing at the same DglId
				// share one lookup entity.
				relation.AddEntityFieldPair(DangerousGoodsLookupFields.DglId, CatalogItemFields.DglId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DangerousGoodsLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogItemEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CatalogItemEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: CatalogItem.MlaIdShelfLifeDuration - PpmAttributeLookup.MlaId</summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdShelfLifeDuration
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);
				// The FK field here is MlaIdShelfLifeDuration, not a field named MlaId, so the
				// shelf-life duration attribute is joined through PpmAttributeLookup.MlaId.
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, CatalogItemFields.MlaIdShelfLifeDuration);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogItemEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}

		#region Included Code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCatalogItemRelations
	{
		/// <summary>
		/// These mirror the six relations listed in CatalogItemRelations.GetAllRelations. A
		/// relation added there needs a matching static field here if it is to take part in
		/// syncing.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogSupItemEntityUsingCidIdStatic = new CatalogItemRelations().CatalogSupItemEntityUsingCidId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryEntityUsingCidIdStatic = new CatalogItemRelations().VesInventoryEntityUsingCidId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogHeaderEntityUsingCatIdStatic = new CatalogItemRelations().CatalogHeaderEntityUsingCatId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogSectionEntityUsingCgsIdStatic = new CatalogItemRelations().CatalogSectionEntityUsingCgsId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DangerousGoodsLookupEntityUsingDglIdStatic = new CatalogItemRelations().DangerousGoodsLookupEntityUsingDglId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdShelfLifeDurationStatic = new CatalogItemRelations().PpmAttributeLookupEntityUsingMlaIdShelfLifeDuration;

		/// <summary>CTor</summary>
		static StaticCatalogItemRelations()
		{
		}
	}
	

	/// <summary>Implements the relations factory for the entity: CatalogSection. </summary>
	public class CatalogSectionRelations
	{
		/// <summary>CTor</summary>
		public CatalogSectionRelations()
		{
		}

		/// <summary>Gets all relations of the CatalogSectionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CatalogItemEntityUsingCgsId);
			// Both self relations are listed, child list first and parent reference second,
			// because they share the same CgsId/CgsParentId pair and differ only in direction.
			toReturn.Add(this.CatalogSectionEntityUsingCgsParentId);
			toReturn.Add(this.CatalogHeaderEntityUsingCatId);
			// This relation names the parent of this section, while the one at 173 names its
			// children. Dropping either leaves that side of the section tree unreachable.
			toReturn.Add(this.CatalogSectionEntityUsingCgsIdCgsParentId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CatalogSectionEntity and CatalogItemEntity over the 1:n relation they have, using the relation between the fields: CatalogSection.CgsId - CatalogItem.CgsId</summary>
		public virtual IEntityRelation CatalogItemEntityUsingCgsId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CatalogItems", true);
				relation.AddEntityFieldPair(CatalogSectionFields.CgsId, CatalogItemFields.CgsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogSectionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogItemEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CatalogSectionEntity and CatalogSectionEntity over the 1:n relation they have, using the relation between the fields: CatalogSection.CgsId - CatalogSection.CgsParentId</summary>
		public virtual IEntityRelation CatalogSectionEntityUsingCgsParentId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CatalogSections", true);
				// The parent section's CgsId is the PK side and the child's CgsParentId the FK
				// side, so "CatalogSections" yields the direct children of this section.
				relation.AddEntityFieldPair(CatalogSectionFields.CgsId, CatalogSectionFields.CgsParentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogSectionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogSectionEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CatalogSectionEntity and CatalogHeaderEntity over the m:1 relation they have, using the relation between the fields: CatalogSection.CatId - CatalogHeader.CatId</summary>
		public virtual IEntityRelation CatalogHeaderEntityUsingCatId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CatalogHeader", false);
				// A section belongs to one catalog header through CatId, the same key CatalogItem
				// uses for its header link.
				relation.AddEntityFieldPair(CatalogHeaderFields.CatId, CatalogSectionFields.CatId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogSectionEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CatalogSectionEntity and CatalogSectionEntity over the m:1 relation they have, using the relation between the fields: CatalogSection.CgsId - CatalogSection.CgsParentId</summary>
		public virtual IEntityRelation CatalogSectionEntityUsingCgsIdCgsParentId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CatalogSection", false);
				// The field pair matches the 1:n self relation but runs the other way: this
				// section sits on the FK side and "CatalogSection" resolves to its parent.
				// Swapping the fields would resolve to children instead.
				relation.AddEntityFieldPair(CatalogSectionFields.CgsId, CatalogSectionFields.CgsParentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogSectionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogSectionEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}

		#region Included Code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCatalogSectionRelations
	{
		/// <summary>
		/// These four fields cover both self relations on CgsParentId as separate instances, one
		/// for the child collection and one for the parent reference.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogItemEntityUsingCgsIdStatic = new CatalogSectionRelations().CatalogItemEntityUsingCgsId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogSectionEntityUsingCgsParentIdStatic = new CatalogSectionRelations().CatalogSectionEntityUsingCgsParentId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogHeaderEntityUsingCatIdStatic = new CatalogSectionRelations().CatalogHeaderEntityUsingCatId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogSectionEntityUsingCgsIdCgsParentIdStatic = new CatalogSectionRelations().CatalogSectionEntityUsingCgsIdCgsParentId;

		/// <summary>CTor</summary>
		static StaticCatalogSectionRelations()
		{
		}
	}
	

	/// <summary>Implements the relations factory for the entity: CatalogSupItem. </summary>
	public class CatalogSupItemRelations
	{
		/// <summary>CTor</summary>
		public CatalogSupItemRelations()
		{
		}

		/// <summary>Gets all relations of the CatalogSupItemEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A supplier item has only m:1 relations, so every entry is a single reference and no
			// collection is returned.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CatalogItemEntityUsingCidId);
			toReturn.Add(this.CatalogSupplierEntityUsingCsId);
			toReturn.Add(this.CountryEntityUsingCntIdOrigin);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CatalogSupItemEntity and CatalogItemEntity over the m:1 relation they have, using the relation between the fields: CatalogSupItem.CidId - CatalogItem.CidId</summary>
		public virtual IEntityRelation CatalogItemEntityUsingCidId
		{
			get
			{
				// This is the reverse of CatalogItemRelations.CatalogSupItemEntityUsingCidId and
				// joins over the same field pair. The two are kept in step so that syncing either
				// end updates the other.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CatalogItem", false);
				relation.AddEntityFieldPair(CatalogItemFields.CidId, CatalogSupItemFields.CidId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogItemEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogSupItemEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CatalogSupItemEntity and CatalogSupplierEntity over the m:1 relation they have, using the relation between the fields: CatalogSupItem.CsId - CatalogSupplier.CsId</summary>
		public virtual IEntityRelation CatalogSupplierEntityUsingCsId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CatalogSupplier", false);
				relation.AddEntityFieldPair(CatalogSupplierFields.CsId, CatalogSupItemFields.CsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogSupplierEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogSupItemEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CatalogSupItemEntity and CountryEntity over the m:1 relation they have, using the relation between the fields: CatalogSupItem.CntIdOrigin - Country.CntId</summary>
		public virtual IEntityRelation CountryEntityUsingCntIdOrigin
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Country", false);
				// The FK field CntIdOrigin maps onto Country.CntId, so a supplier item links to
				// the country of origin through a field whose name differs from the key.
				relation.AddEntityFieldPair(CountryFields.CntId, CatalogSupItemFields.CntIdOrigin);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogSupItemEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}

		#region Included Code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCatalogSupItemRelations
	{
		/// <summary>
		/// These mirror the three m:1 relations of CatalogSupItemRelations, including the origin
		/// country over CntIdOrigin.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogItemEntityUsingCidIdStatic = new CatalogSupItemRelations().CatalogItemEntityUsingCidId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogSupplierEntityUsingCsIdStatic = new CatalogSupItemRelations().CatalogSupplierEntityUsingCsId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CountryEntityUsingCntIdOriginStatic = new CatalogSupItemRelations().CountryEntityUsingCntIdOrigin;

		/// <summary>CTor</summary>
		static StaticCatalogSupItemRelations()
		{
		}
	}
}
