using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: SecuredUserRole. </summary>
	public class SecuredUserRoleRelations
	{
		/// <summary>CTor</summary>
		public SecuredUserRoleRelations()
		{
		}

		/// <summary>Gets all relations of the SecuredUserRoleEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Every relation of SecuredUserRole is many-to-one, so this entity is always the
			// foreign-key side.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(RoleEntityUsingRoleIdentifier);
			relations.Add(UserDetailEntityUsingUsrId);
			relations.Add(VesselUserEntityUsingUsrId);
			return relations;
		}

		/// <summary>Gets the IEntityRelation object which represents the relation between the SecuredUserRoleEntity and the RoleEntity over the m:1 relation they have, using the relation between the fields: SecuredUserRole.RoleIdentifier - Role.RoleIdentifier</summary>
		public virtual IEntityRelation RoleEntityUsingRoleIdentifier
		{
			get
			{
				// "Role" is the single-entity navigator name on SecuredUserRoleEntity; false means
				// the relation starts from the foreign-key side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Role", false);
				// Role.RoleIdentifier is the primary-key field and is listed first;
				// SecuredUserRole.RoleIdentifier is the foreign key.
				relation.AddEntityFieldPair<EntityField2>(RoleFields.RoleIdentifier, SecuredUserRoleFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecuredUserRoleEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets the IEntityRelation object which represents the relation between the SecuredUserRoleEntity and the UserDetailEntity over the m:1 relation they have, using the relation between the fields: SecuredUserRole.UsrId - UserDetail.UsrId</summary>
		public virtual IEntityRelation UserDetailEntityUsingUsrId
		{
			get
			{
				// Both this relation and the VesselUser relation below join on
				// SecuredUserRole.UsrId, so one UsrId value links the row to a UserDetail row and
				// a VesselUser row at the same time.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "UserDetail", false);
				relation.AddEntityFieldPair<EntityField2>(UserDetailFields.UsrId, SecuredUserRoleFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecuredUserRoleEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets the IEntityRelation object which represents the relation between the SecuredUserRoleEntity and the VesselUserEntity over the m:1 relation they have, using the relation between the fields: SecuredUserRole.UsrId - VesselUser.UsrId</summary>
		public virtual IEntityRelation VesselUserEntityUsingUsrId
		{
			get
			{
				// The navigator is named "VesselUsers" in the plural even though the relation is
				// many-to-one; keep the name as it is, because the entity's navigator lookup uses
				// this exact string.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselUsers", false);
				// VesselUser.UsrId is treated as the primary-key side of this join.
				relation.AddEntityFieldPair<EntityField2>(VesselUserFields.UsrId, SecuredUserRoleFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecuredUserRoleEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets the InheritanceRelation object relating to this entity and the specified subtype entityname. If there is no subtype relationship with the specified name, null is returned.</summary>
		/// <param name="subTypeEntityName">Subtype entity name for which the relation object is required.</param>
		/// <returns>Related IEntityRelation object or null if there is no subtype relationship with the specified name</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There are no subtypes, so null is returned for any name.
			IEntityRelation relation = null;
			return relation;
		}
		
		/// <summary>Gets the InheritanceRelation object which relates an entity of this type to its supertype (if there is one). If there is no supertype, null is returned.</summary>
		/// <returns>InheritanceRelation object to this entity's supertype or null if there is no supertype.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticSecuredUserRoleRelations
	{
		/// <summary>
		/// These reused sync instances come from the getters when the type is first used.
		/// </summary>
		internal static readonly IEntityRelation RoleEntityUsingRoleIdentifierStatic = new SecuredUserRoleRelations().RoleEntityUsingRoleIdentifier;
		internal static readonly IEntityRelation UserDetailEntityUsingUsrIdStatic = new SecuredUserRoleRelations().UserDetailEntityUsingUsrId;
		internal static readonly IEntityRelation VesselUserEntityUsingUsrIdStatic = new SecuredUserRoleRelations().VesselUserEntityUsingUsrId;

		/// <summary>CTor</summary>
		static StaticSecuredUserRoleRelations()
		{
		}
	}
}
