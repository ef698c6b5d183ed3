namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	using System.Collections.Generic;
	
	
	/// <summary>Implements the relations factory for the entity: PTOMCategory. </summary>
	public class PTOMCategoryRelations
	{
		/// <summary>CTor</summary>
		public PTOMCategoryRelations()
		{
		}

		/// <summary>Gets all relations of the PTOMCategoryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// PTOMCategory refers to itself twice, once as a one-to-many child list and once as a
			// one-to-one parent link, and both are returned.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CatalogHeaderEntityUsingCatPtomcategoryId);
			toReturn.Add(this.PTOMCategoryEntityUsingCatParentId);
			toReturn.Add(this.PTOMCategoryRoleEntityUsingCatId);
			toReturn.Add(this.PTOMCategoryTypeToPpmvesComponentEntityUsingCatId);
			toReturn.Add(this.PTOMCategoryTypeToVesInventoryEquipEntityUsingCatId);
			toReturn.Add(this.PTOMCategoryEntityUsingCatIdCatParentId);
			return toReturn;
		}



		/// <summary>Returns a new IEntityRelation object, for the relation between entity: PTOMCategory and entity: CatalogHeader over the 1:n relation: PTOMCategory.CatId - CatalogHeader.CatPtomcategoryId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogHeaderEntityUsingCatPtomcategoryId
		{
			get
			{
				// CatalogHeader.CatPtomcategoryId holds the category primary key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CatalogHeaders", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PTOMCategoryFields.CatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CatalogHeaderFields.CatPtomcategoryId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogHeaderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between entity: PTOMCategory and entity: PTOMCategory over the 1:n relation: PTOMCategory.CatId - PTOMCategory.CatParentId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMCategoryEntityUsingCatParentId
		{
			get
			{
				// This is a self-reference: CatParentId on child categories holds the parent
				// CatId, and "PTOMCategories" is the parent's collection of children.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PTOMCategories", true);

				// Both fields are on PTOMCategory, so only the order of the pair tells which side
				// is the parent: CatId first as the parent key, CatParentId second as the child
				// reference.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PTOMCategoryFields.CatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PTOMCategoryFields.CatParentId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMCategoryEntity", true);
				// Both sides are PTOMCategoryEntity; only the flags tell the parent (true) from
				// the child (false).
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMCategoryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between entity: PTOMCategory and entity: PTOMCategoryRole over the 1:n relation: PTOMCategory.CatId - PTOMCategoryRole.CatId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMCategoryRoleEntityUsingCatId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PTOMCategoryRoles", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PTOMCategoryFields.CatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PTOMCategoryRoleFields.CatId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMCategoryRoleEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between entity: PTOMCategory and entity: PTOMCategoryTypeToPpmvesComponent over the 1:n relation: PTOMCategory.CatId - PTOMCategoryTypeToPpmvesComponent.CatId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMCategoryTypeToPpmvesComponentEntityUsingCatId
		{
			get
			{
				// The relation name uses "Ptom" casing, unlike the entity name, and must match the
				// collection property name exactly.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PtomCategoryTypeToPpmvesComponents", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PTOMCategoryFields.CatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PTOMCategoryTypeToPpmvesComponentFields.CatId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMCategoryTypeToPpmvesComponentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between entity: PTOMCategory and entity: PTOMCategoryTypeToVesInventoryEquip over the 1:n relation: PTOMCategory.CatId - PTOMCategoryTypeToVesInventoryEquip.CatId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMCategoryTypeToVesInventoryEquipEntityUsingCatId
		{
			get
			{
				// The relation name again uses "Ptom" casing and must match the property name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PtomCategoryTypeToVesInventoryEquips", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PTOMCategoryFields.CatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PTOMCategoryTypeToVesInventoryEquipFields.CatId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMCategoryTypeToVesInventoryEquipEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between entity: PTOMCategory and entity: PTOMCategory over the 1:1 relation: PTOMCategory.CatId - PTOMCategory.CatParentId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMCategoryEntityUsingCatIdCatParentId
		{
			get
			{
				// This uses the same field pair as the child collection but from the child's side:
				// a category's CatParentId leads to its single parent.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PTOMCategory", false);

				// The pair order matches the one-to-many self-reference so that both directions
				// join on the same columns.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PTOMCategoryFields.CatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PTOMCategoryFields.CatParentId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMCategoryEntity", false);
				// The flags are the reverse of the one-to-many self-reference: the child holding
				// CatParentId is the FK side.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMCategoryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the related entity of type 'subTypeEntityName' is subtype of this entity. If this entity has no subtypes it will return null.</summary>
		/// <returns>Related entity of type 'subTypeEntityName' or null if the specified entity type isn't a subtype of this entity or if this entity has no subtypes</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// PTOMCategory has no subtypes, so the result is always null.
			return null;
		}
		
		/// <summary>Returns the IEntityRelation object for the super type relation related to this entity. If this entity has no super types it will return null.</summary>
		/// <returns>Related super type IEntityRelation or null if this entity has no supertypes</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
