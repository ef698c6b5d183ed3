using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: SecMenuRoleRight. </summary>
	public class SecMenuRoleRightRelations
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="SecMenuRoleRightRelations"/> class.</summary>
		public SecMenuRoleRightRelations()
		{
		}

		#endregion

		#region Class Property Declarations
		/// <summary>Returns all IEntityRelation objects, which belong to this instance and which have to be used for deleting.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both relations are n:1; a role right row holds foreign keys to both Role and
			// SecMenu.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.RoleEntityUsingRoleIdentifier);
			toReturn.Add(this.SecMenuEntityUsingSmnId);
			return toReturn;
		}



		/// <summary>Returns the IEntityRelation object which represents the relation between the entity: SecMenuRoleRight and the entity: Role over the n:1 relation they have, using the relation between the fields: SecMenuRoleRight.RoleIdentifier - Role.RoleIdentifier</summary>
		public virtual IEntityRelation RoleEntityUsingRoleIdentifier
		{
			get
			{

				// The role right holds RoleIdentifier as a foreign key, so the start flag is
				// false.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Role", false);

				// Role's key goes first as the primary key side.
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, SecMenuRoleRightFields.RoleIdentifier);
				// False goes to Role because it is not the start entity.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecMenuRoleRightEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation object which represents the relation between the entity: SecMenuRoleRight and the entity: SecMenu over the n:1 relation they have, using the relation between the fields: SecMenuRoleRight.SmnId - SecMenu.SmnId</summary>
		public virtual IEntityRelation SecMenuEntityUsingSmnId
		{
			get
			{

				// This is the reverse of SecMenuRelations.SecMenuRoleRightEntityUsingSmnId, with
				// the same field pair.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "SecMenu", false);

				// SecMenu.SmnId goes first as the primary key side.
				relation.AddEntityFieldPair(SecMenuFields.SmnId, SecMenuRoleRightFields.SmnId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecMenuEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecMenuRoleRightEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the related sub type relation for the specified sub type name. If not found, null is returned</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// With no subtypes, every name gives null.
			return null;
		}
		/// <summary>Returns the related super type entity for this instance</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// With no supertype, the result is always null.
			return null;
		}
		#endregion
	}
}
