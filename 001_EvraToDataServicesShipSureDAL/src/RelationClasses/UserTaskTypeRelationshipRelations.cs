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
	/// Implements the relations factory for the entity: UserTaskTypeRelationship. </summary>
	public class UserTaskTypeRelationshipRelations
	{
		/// <summary>CTor</summary>
		public UserTaskTypeRelationshipRelations()
		{
		}
		
		/// <summary>Gets all relations of the UserTaskTypeRelationshipEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both relations lead to UserTaskType, one for each FK column, which is how a row
			// links two task types.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.UserTaskTypeEntityUsingChildTaskId);
			toReturn.Add(this.UserTaskTypeEntityUsingUserTaskTypeId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between UserTaskTypeRelationshipEntity and UserTaskTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// UserTaskType.Id - UserTaskTypeRelationship.ChildTaskId
		/// </summary>
		public virtual IEntityRelation UserTaskTypeEntityUsingChildTaskId
		{
			get
			{
				// "UserTaskType" is the navigator for ChildTaskId, and it pairs with
				// UserTaskTypeRelationships on the type side.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserTaskType", false);
				// This pair must match UserTaskTypeEntityUsingChildTaskId in
				// UserTaskTypeRelations.
				relation.AddEntityFieldPair(UserTaskTypeFields.Id, UserTaskTypeRelationshipFields.ChildTaskId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskTypeRelationshipEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between UserTaskTypeRelationshipEntity and UserTaskTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// UserTaskType.Id - UserTaskTypeRelationship.UserTaskTypeId
		/// </summary>
		public virtual IEntityRelation UserTaskTypeEntityUsingUserTaskTypeId
		{
			get
			{
				// "UserTaskType1" is the navigator for UserTaskTypeId; the suffix avoids clashing
				// with the ChildTaskId navigator.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserTaskType1", false);
				// The pair must match the relation named UserTaskTypeRelationships1 on the type
				// side.
				relation.AddEntityFieldPair(UserTaskTypeFields.Id, UserTaskTypeRelationshipFields.UserTaskTypeId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskTypeRelationshipEntity", true);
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
	internal static class StaticUserTaskTypeRelationshipRelations
	{
		internal static readonly IEntityRelation UserTaskTypeEntityUsingChildTaskIdStatic;
		internal static readonly IEntityRelation UserTaskTypeEntityUsingUserTaskTypeIdStatic;

		/// <summary>CTor</summary>
		static StaticUserTaskTypeRelationshipRelations()
		{
			// Two separate cached relations are needed, because both target the same entity
			// through different fields.
			UserTaskTypeEntityUsingChildTaskIdStatic = new UserTaskTypeRelationshipRelations().UserTaskTypeEntityUsingChildTaskId;
			UserTaskTypeEntityUsingUserTaskTypeIdStatic = new UserTaskTypeRelationshipRelations().UserTaskTypeEntityUsingUserTaskTypeId;
		}
	}
}
