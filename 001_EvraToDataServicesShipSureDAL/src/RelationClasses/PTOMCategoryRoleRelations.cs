using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PTOMCategoryRole. </summary>
	public class PTOMCategoryRoleRelations
	{
		/// <summary>CTor</summary>
		public PTOMCategoryRoleRelations()
		{
		}

		/// <summary>Gets all relations of the PTOMCategoryRoleEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list order follows the relation properties below; every call returns new
			// relation objects.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.PTOMCategoryEntityUsingCatId);
			toReturn.Add(this.PTOMRoleEntityUsingTroId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PTOMCategoryRoleEntity and PTOMCategoryEntity over the m:1 relation they have, using the relation between the fields:
		/// PTOMCategoryRole.CatId - PTOMCategory.CatId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMCategoryEntityUsingCatId
		{
			get
			{
				// Each get builds a new relation, so callers that change the returned object do
				// not affect other callers. The false flag marks this m:1 side as not the one
				// holding the collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PTOMCategory", false);				
				// The primary key side field goes first and the foreign key side field second;
				// swapping them would reverse the join direction.
				relation.AddEntityFieldPair(PTOMCategoryFields.CatId, PTOMCategoryRoleFields.CatId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMCategoryEntity", false);
				// The boolean given for each side differs between PK and FK lookups, and the
				// opposite 1:n relation in PTOMRoleRelations uses the mirror values.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMCategoryRoleEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PTOMCategoryRoleEntity and PTOMRoleEntity over the m:1 relation they have, using the relation between the fields:
		/// PTOMCategoryRole.TroId - PTOMRole.TroId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMRoleEntityUsingTroId
		{
			get
			{
				// "PTOMRole" is the mapped navigation name on PTOMCategoryRoleEntity and must
				// match that field name for navigation to resolve.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PTOMRole", false);				
				// PTOMRole.TroId is the primary key side and PTOMCategoryRole.TroId the foreign
				// key; the same pair, in the same order, appears in PTOMRoleRelations for the 1:n
				// direction.
				relation.AddEntityFieldPair(PTOMRoleFields.TroId, PTOMCategoryRoleFields.TroId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMRoleEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMCategoryRoleEntity", true);
				return relation;
			}
		}
		
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
	}
	

	/// <summary>Static class which is used for providing relationship instances which are re-useable statically.</summary>
	internal static class StaticPTOMCategoryRoleRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMCategoryEntityUsingCatIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMRoleEntityUsingTroIdStatic;

		/// <summary>CTor</summary>
		static StaticPTOMCategoryRoleRelations()
		{
			// Each static field is built from its own relations instance; the getters hold no
			// state, so sharing one instance would give the same result.
			PTOMCategoryEntityUsingCatIdStatic = new PTOMCategoryRoleRelations().PTOMCategoryEntityUsingCatId;
			PTOMRoleEntityUsingTroIdStatic = new PTOMCategoryRoleRelations().PTOMRoleEntityUsingTroId;
		}
	}
}
