using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PTOMRoleUser. </summary>
	public class PTOMRoleUserRelations
	{
		/// <summary>CTor</summary>
		public PTOMRoleUserRelations()
		{
		}

		/// <summary>Gets all relations of the PTOMRoleUserEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A role user points to one role and one user detail; both relations are m:1 from this
			// entity.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.PTOMRoleEntityUsingTroId);
			toReturn.Add(this.UserDetailEntityUsingUsrId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PTOMRoleUserEntity and PTOMRoleEntity over the m:1 relation they have, using the relation between the fields:
		/// PTOMRoleUser.TroId - PTOMRole.TroId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMRoleEntityUsingTroId
		{
			get
			{
				// PTOMRole is the primary key side, and the matching 1:n relation is in
				// PTOMRoleRelations. The navigation name "PTOMRole" must match the field on
				// PTOMRoleUserEntity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PTOMRole", false);				
				relation.AddEntityFieldPair(PTOMRoleFields.TroId, PTOMRoleUserFields.TroId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMRoleEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMRoleUserEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PTOMRoleUserEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// PTOMRoleUser.UsrId - UserDetail.UsrId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingUsrId
		{
			get
			{
				// UserDetail is joined over UsrId as the primary key side. No reverse relation to
				// role users is defined among the relation classes here.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetail", false);				
				relation.AddEntityFieldPair(UserDetailFields.UsrId, PTOMRoleUserFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMRoleUserEntity", true);
				return relation;
			}
		}
		
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
	}
	

	/// <summary>Static class which is used for providing relationship instances which are re-useable statically.</summary>
	internal static class StaticPTOMRoleUserRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMRoleEntityUsingTroIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingUsrIdStatic;

		/// <summary>CTor</summary>
		static StaticPTOMRoleUserRelations()
		{
			// Each static field gets its own relation object from a new relations instance.
			PTOMRoleEntityUsingTroIdStatic = new PTOMRoleUserRelations().PTOMRoleEntityUsingTroId;
			UserDetailEntityUsingUsrIdStatic = new PTOMRoleUserRelations().UserDetailEntityUsingUsrId;
		}
	}
}
