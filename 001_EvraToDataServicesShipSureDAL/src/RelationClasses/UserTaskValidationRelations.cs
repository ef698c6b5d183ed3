using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: UserTaskValidation. </summary>
	public class UserTaskValidationRelations
	{
		/// <summary>CTor</summary>
		public UserTaskValidationRelations()
		{
		}
		
		/// <summary>Gets all relations of the UserTaskValidationEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The only link goes to the document masters that refer to this validation.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.UserTaskDocMasterEntityUsingUserTaskValidationId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between UserTaskValidationEntity and UserTaskDocMasterEntity over the 1:n relation they have, using the relation between the fields:
		/// UserTaskDocMaster.UserTaskValidationId - UserTaskValidation.Id
		/// </summary>
		public virtual IEntityRelation UserTaskDocMasterEntityUsingUserTaskValidationId
		{
			get
			{
				// "UserTaskDocMasters" is also a collection name on UserTaskType; the two are
				// separate relations on different entities.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserTaskDocMasters", true);
				// UserTaskValidationId on the document master is the FK, so the document master is
				// the many side.
				relation.AddEntityFieldPair(UserTaskValidationFields.Id, UserTaskDocMasterFields.UserTaskValidationId);
				// True for the PK side, as in the other one-to-many relations.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskValidationEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDocMasterEntity", false);
				return relation;
			}
		}
		#endregion

		/// <summary>Gets the inheritance relation based upon the specified subTypeEntityName</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>the inheritance relation object if available, otherwise null</returns>
		/// <remarks>Only available for TargetPerEntityHiearchy typed hierarchies.</remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null because the entity has no subtypes.
			return null;
		}

		/// <summary>Gets the inheritance relation for its supertype.</summary>
		/// <returns>the inheritance relation object if available, otherwise null</returns>
		/// <remarks>Only available for TargetPerEntityHiearchy typed hierarchies.</remarks>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Returns null because the entity has no supertype.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticUserTaskValidationRelations
	{
		internal static readonly IEntityRelation UserTaskDocMasterEntityUsingUserTaskValidationIdStatic;

		/// <summary>CTor</summary>
		static StaticUserTaskValidationRelations()
		{
			// Built once and shared for syncing.
			UserTaskDocMasterEntityUsingUserTaskValidationIdStatic = new UserTaskValidationRelations().UserTaskDocMasterEntityUsingUserTaskValidationId;
		}
	}
}
