/////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System.Collections.Generic;


using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;



using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: UserTaskDocAdditionalData. </summary>
	public class UserTaskDocAdditionalDataRelations
	{
        /// <summary>
		/// Returns all IEntityRelation objects, which relate the 'UserTaskDocAdditionalDataEntity' to other Entity objects.
        /// </summary>
        /// <returns>List of IEntityRelation objects.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Holds one relation, the link to the owning document master.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.UserTaskDocMasterEntityUsingUserTaskDocMasterId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between UserTaskDocAdditionalDataEntity and UserTaskDocMasterEntity over the m:1 relation they have, using the relation between the fields:
		/// UserTaskDocMaster.Id - UserTaskDocAdditionalData.UserTaskDocMasterId</summary>
		public virtual IEntityRelation UserTaskDocMasterEntityUsingUserTaskDocMasterId
		{
			get
			{
				// false marks the m:1 side: each additional data row points to at most one
				// document master.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserTaskDocMaster", false);
				// UserTaskDocMaster.Id is the primary key and UserTaskDocMasterId the foreign key;
				// the PK field must come first.
				relation.AddEntityFieldPair(UserTaskDocMasterFields.Id, UserTaskDocAdditionalDataFields.UserTaskDocMasterId);

                // The document master holds the key, so its inheritance info is set on the PK side
                // and this entity's on the FK side.
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDocMasterEntity", false);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDocAdditionalDataEntity", true);
				return relation;
			}
		}

		/// <summary>Returns null, as the UserTaskDocAdditionalDataEntity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns null, as the UserTaskDocAdditionalDataEntity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticUserTaskDocAdditionalDataRelations
	{
		/// <summary>
		/// Created once when the class is first used and then shared, so all users see one relation
		/// instance.
		/// </summary>
		internal static readonly IEntityRelation UserTaskDocMasterEntityUsingUserTaskDocMasterIdStatic = new UserTaskDocAdditionalDataRelations().UserTaskDocMasterEntityUsingUserTaskDocMasterId;

		/// <summary>CTor</summary>
		static StaticUserTaskDocAdditionalDataRelations()
		{
		}
	}
}
