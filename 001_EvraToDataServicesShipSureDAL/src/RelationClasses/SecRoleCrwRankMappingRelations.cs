using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: SecRoleCrwRankMapping. </summary>
	public class SecRoleCrwRankMappingRelations
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="SecRoleCrwRankMappingRelations"/> class.</summary>
		public SecRoleCrwRankMappingRelations()
		{
		}

		#endregion

		#region Class Property Declarations
		/// <summary>Returns all IEntityRelation objects, which belong to this instance and which have to be used for deleting.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both relations are n:1, since the mapping row holds the foreign keys to CrewRank and
			// Role.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewRankEntityUsingRnkId);
			toReturn.Add(this.RoleEntityUsingRoleIdentifier);
			return toReturn;
		}



		/// <summary>Returns the IEntityRelation object which represents the relation between the entity: SecRoleCrwRankMapping and the entity: CrewRank over the n:1 relation they have, using the relation between the fields: SecRoleCrwRankMapping.RnkId - CrewRank.RnkId</summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{

				// The mapping holds RnkId as a foreign key, so the start flag is false.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewRank", false);

				// CrewRank's RnkId goes first as the primary key side.
				relation.AddEntityFieldPair(CrewRankFields.RnkId, SecRoleCrwRankMappingFields.RnkId);
				// False goes to CrewRank because the mapping is the start entity.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecRoleCrwRankMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation object which represents the relation between the entity: SecRoleCrwRankMapping and the entity: Role over the n:1 relation they have, using the relation between the fields: SecRoleCrwRankMapping.RoleIdentifier - Role.RoleIdentifier</summary>
		public virtual IEntityRelation RoleEntityUsingRoleIdentifier
		{
			get
			{

				// This uses the same Role link as SecMenuRoleRightRelations, but starts from the
				// rank mapping entity.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Role", false);

				// Role's RoleIdentifier goes first as the primary key side.
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, SecRoleCrwRankMappingFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecRoleCrwRankMappingEntity", true);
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
