using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VettingCategory. </summary>
	public class VettingCategoryRelations
	{
		/// <summary>CTor</summary>
		public VettingCategoryRelations()
		{
		}

		/// <summary>Gets all relations of the VettingCategoryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This builds the list of the six one-to-many relations keyed on VcId or
			// DefaultCategoryId, in the same order as the properties below. A new relation must be
			// added both here and to the static cache.
			var relations = new List<IEntityRelation>();
			relations.Add(this.CompservEntityUsingVcId);
			relations.Add(this.CompServStagingEntityUsingVcId);
			relations.Add(this.UserVettingCategoryEntityUsingVcId);
			// This is the one entry whose foreign key is not named VcId: VettingAttributeLookup
			// links through DefaultCategoryId.
			relations.Add(this.VettingAttributeLookupEntityUsingDefaultCategoryId);
			relations.Add(this.VettingCategoryServiceEntityUsingVcId);
			relations.Add(this.VettingCategorySignOffRoleEntityUsingVcId);

			return relations;
		}
		
		/// <summary>Returns a new IEntityRelation object, between VettingCategoryEntity and CompservEntity over the 1:n relation they have, using the relation between the fields:
		/// VettingCategory.VcId - Compserv.VcId</summary>
		public virtual IEntityRelation CompservEntityUsingVcId
		{
			get
			{
				// One-to-many, with the category on the primary key side. "Compservs" is the
				// collection name on the category. The true flag marks navigation from the
				// category.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Compservs", true);
				// Primary key first. The VcId in Compserv is the foreign key.
				relation.AddEntityFieldPair(VettingCategoryFields.VcId, CompservFields.VcId);
				// True for the category, false for the child. This matches the starting side of
				// the one-to-many navigation.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VettingCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompservEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VettingCategoryEntity and CompServStagingEntity over the 1:n relation they have, using the relation between the fields:
		/// VettingCategory.VcId - CompServStaging.VcId</summary>
		public virtual IEntityRelation CompServStagingEntityUsingVcId
		{
			get
			{
				// The same shape as the Compserv relation, but against CompServStaging.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CompServStagings", true);
				relation.AddEntityFieldPair(VettingCategoryFields.VcId, CompServStagingFields.VcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VettingCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompServStagingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VettingCategoryEntity and UserVettingCategoryEntity over the 1:n relation they have, using the relation between the fields:
		/// VettingCategory.VcId - UserVettingCategory.VcId</summary>
		public virtual IEntityRelation UserVettingCategoryEntityUsingVcId
		{
			get
			{
				// This links a category to its user assignments through UserVettingCategory.VcId.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserVettingCategories", true);
				relation.AddEntityFieldPair(VettingCategoryFields.VcId, UserVettingCategoryFields.VcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VettingCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserVettingCategoryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VettingCategoryEntity and VettingAttributeLookupEntity over the 1:n relation they have, using the relation between the fields:
		/// VettingCategory.VcId - VettingAttributeLookup.DefaultCategoryId</summary>
		public virtual IEntityRelation VettingAttributeLookupEntityUsingDefaultCategoryId
		{
			get
			{
				// This is the reverse of the OneToOne declared in VettingAttributeLookupRelations
				// over the same fields. Here a category can be the default for many lookups.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VettingAttributeLookups", true);
				// The foreign key is DefaultCategoryId, not VcId, so this pair differs from its
				// neighbours.
				relation.AddEntityFieldPair(VettingCategoryFields.VcId, VettingAttributeLookupFields.DefaultCategoryId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VettingCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VettingAttributeLookupEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VettingCategoryEntity and VettingCategoryServiceEntity over the 1:n relation they have, using the relation between the fields:
		/// VettingCategory.VcId - VettingCategoryService.VcId</summary>
		public virtual IEntityRelation VettingCategoryServiceEntityUsingVcId
		{
			get
			{
				// One category to many VettingCategoryService rows, over VcId.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VettingCategoryServices", true);
				relation.AddEntityFieldPair(VettingCategoryFields.VcId, VettingCategoryServiceFields.VcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VettingCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VettingCategoryServiceEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VettingCategoryEntity and VettingCategorySignOffRoleEntity over the 1:n relation they have, using the relation between the fields:
		/// VettingCategory.VcId - VettingCategorySignOffRole.VcId</summary>
		public virtual IEntityRelation VettingCategorySignOffRoleEntityUsingVcId
		{
			get
			{
				// One category to many sign-off roles, over VcId.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VettingCategorySignOffRoles", true);
				relation.AddEntityFieldPair(VettingCategoryFields.VcId, VettingCategorySignOffRoleFields.VcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VettingCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VettingCategorySignOffRoleEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between VettingCategoryEntity and the specified entity name.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because the category has no subtypes.
			IEntityRelation toReturn = null;
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between VettingCategoryEntity and the specified entity name. Should be used for exposing relations
		/// on supertype entities if you're not in targetPerEntityHiearchy mode</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because the category has no supertype.
			return null;
		}
	}
}
