using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PTOMRole. </summary>
	public class PTOMRoleRelations
	{
		/// <summary>CTor</summary>
		public PTOMRoleRelations()
		{
		}

		/// <summary>Gets all relations of the PTOMRoleEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The two relations returned both start from TroId: one to category roles and one to
			// role users.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.PTOMCategoryRoleEntityUsingTroId);
			toReturn.Add(this.PTOMRoleUserEntityUsingTroId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PTOMRoleEntity and PTOMCategoryRoleEntity over the 1:n relation they have, using the relation between the fields:
		/// PTOMRole.TroId - PTOMCategoryRole.TroId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMCategoryRoleEntityUsingTroId
		{
			get
			{
				// OneToMany with true marks PTOMRole as the side that holds the
				// "PTOMCategoryRoles" collection; that name must match the mapped collection
				// field.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PTOMCategoryRoles", true);
				relation.AddEntityFieldPair(PTOMRoleFields.TroId, PTOMCategoryRoleFields.TroId);
				// For 1:n the true flag is passed for the PK entity and false for the FK entity,
				// the mirror of the m:1 getters.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMRoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMCategoryRoleEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PTOMRoleEntity and PTOMRoleUserEntity over the 1:n relation they have, using the relation between the fields:
		/// PTOMRole.TroId - PTOMRoleUser.TroId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMRoleUserEntityUsingTroId
		{
			get
			{
				// "PTOMRoleUsers" names the collection on PTOMRoleEntity. The reverse m:1 relation
				// is in PTOMRoleUserRelations over the same TroId pair.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PTOMRoleUsers", true);
				relation.AddEntityFieldPair(PTOMRoleFields.TroId, PTOMRoleUserFields.TroId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMRoleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMRoleUserEntity", false);
				return relation;
			}
		}
		
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
	}
	

	/// <summary>Static class which is used for providing relationship instances which are re-useable statically.</summary>
	internal static class StaticPTOMRoleRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMCategoryRoleEntityUsingTroIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMRoleUserEntityUsingTroIdStatic;

		/// <summary>CTor</summary>
		static StaticPTOMRoleRelations()
		{
			// These shared instances are built when the class is first used. The getters have no
			// side effects, so creating them earlier or later does not change the result.
			PTOMCategoryRoleEntityUsingTroIdStatic = new PTOMRoleRelations().PTOMCategoryRoleEntityUsingTroId;
			PTOMRoleUserEntityUsingTroIdStatic = new PTOMRoleRelations().PTOMRoleUserEntityUsingTroId;
		}
	}
}
