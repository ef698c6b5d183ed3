using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: SecMenu. </summary>
	public class SecMenuRelations
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="SecMenuRelations"/> class.</summary>
		public SecMenuRelations()
		{
		}

		#endregion

		#region Class Property Declarations
		/// <summary>Returns all IEntityRelation objects, which belong to this instance and which have to be used for deleting.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Role rights are the only 1:n relation here; Module and navigation type are n:1
			// relations where the menu holds the foreign key.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.SecMenuRoleRightEntityUsingSmnId);
			toReturn.Add(this.ModuleEntityUsingModuleIdentifier);
			toReturn.Add(this.SecMenuNavigationTypeEntityUsingMntId);
			return toReturn;
		}



		/// <summary>Returns the IEntityRelation object which represents the relation between the entity: SecMenu and the entity: SecMenuRoleRight over the 1:n relation they have, using the relation between the fields: SecMenu.SmnId - SecMenuRoleRight.SmnId</summary>
		public virtual IEntityRelation SecMenuRoleRightEntityUsingSmnId
		{
			get
			{

				// The menu is the primary key side, and "SecMenuRoleRights" has to match its
				// collection property.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "SecMenuRoleRights", true);

				// SmnId on SecMenu is the primary key, and role right rows hold the foreign key.
				relation.AddEntityFieldPair(SecMenuFields.SmnId, SecMenuRoleRightFields.SmnId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecMenuEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecMenuRoleRightEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation object which represents the relation between the entity: SecMenu and the entity: Module over the n:1 relation they have, using the relation between the fields: SecMenu.ModuleIdentifier - Module.ModuleIdentifier</summary>
		public virtual IEntityRelation ModuleEntityUsingModuleIdentifier
		{
			get
			{

				// The menu holds ModuleIdentifier as a foreign key, so the start flag is false.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Module", false);

				// Module's key goes first, even though the relation starts from SecMenu.
				relation.AddEntityFieldPair(ModuleFields.ModuleIdentifier, SecMenuFields.ModuleIdentifier);
				// False goes to Module because it is not the start entity; true follows on the
				// next line for SecMenu.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ModuleEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecMenuEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation object which represents the relation between the entity: SecMenu and the entity: SecMenuNavigationType over the n:1 relation they have, using the relation between the fields: SecMenu.MntId - SecMenuNavigationType.MntId</summary>
		public virtual IEntityRelation SecMenuNavigationTypeEntityUsingMntId
		{
			get
			{

				// This mirrors SecMenuNavigationTypeRelations.SecMenuEntityUsingMntId from the
				// menu side; the field pair matches but the relation type and start flag are
				// reversed.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "SecMenuNavigationType", false);

				// The navigation type's MntId goes first as the primary key side.
				relation.AddEntityFieldPair(SecMenuNavigationTypeFields.MntId, SecMenuFields.MntId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecMenuNavigationTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecMenuEntity", true);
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
