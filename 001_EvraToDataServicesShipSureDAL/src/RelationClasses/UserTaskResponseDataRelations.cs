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
	/// Implements the relations factory for the entity: UserTaskResponseData. </summary>
	public class UserTaskResponseDataRelations
	{
		/// <summary>CTor</summary>
		public UserTaskResponseDataRelations()
		{
		}
		
		/// <summary>Gets all relations of the UserTaskResponseDataEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Built fresh on every call, so callers may change the list without touching any
			// shared state.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Order follows the property declarations below; callers that index into this list
			// depend on it.
			toReturn.Add(this.UserTaskDetailEntityUsingTaskId);
			toReturn.Add(this.UserTaskRecipientEntityUsingRecipientId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between UserTaskResponseDataEntity and UserTaskDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// UserTaskDetail.Id - UserTaskResponseData.TaskId
		/// </summary>
		public virtual IEntityRelation UserTaskDetailEntityUsingTaskId
		{
			get
			{
				// The name "UserTaskDetail" is the navigator on the response side, and false marks
				// this side as the FK holder of a many-to-one.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserTaskDetail", false);
				// The PK field comes first and the FK field second, so TaskId is matched against
				// UserTaskDetail.Id.
				relation.AddEntityFieldPair(UserTaskDetailFields.Id, UserTaskResponseDataFields.TaskId);
				// The PK side is looked up with false and the FK side with true, the reverse of
				// the one-to-many relations elsewhere; keep each flag with its entity.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskResponseDataEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between UserTaskResponseDataEntity and UserTaskRecipientEntity over the m:1 relation they have, using the relation between the fields:
		/// UserTaskRecipient.Id - UserTaskResponseData.RecipientId
		/// </summary>
		public virtual IEntityRelation UserTaskRecipientEntityUsingRecipientId
		{
			get
			{
				// Same shape as the task link, and it leads to the recipient who gave the
				// response.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserTaskRecipient", false);
				relation.AddEntityFieldPair(UserTaskRecipientFields.Id, UserTaskResponseDataFields.RecipientId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskRecipientEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskResponseDataEntity", true);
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
			// This entity has no inheritance hierarchy, so every subtype name yields null.
			return null;
		}

		/// <summary>Gets the inheritance relation for its supertype.</summary>
		/// <returns>the inheritance relation object if available, otherwise null</returns>
		/// <remarks>Only available for TargetPerEntityHiearchy typed hierarchies.</remarks>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// With no supertype, null is the only result.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticUserTaskResponseDataRelations
	{
		internal static readonly IEntityRelation UserTaskDetailEntityUsingTaskIdStatic;
		internal static readonly IEntityRelation UserTaskRecipientEntityUsingRecipientIdStatic;

		/// <summary>CTor</summary>
		static StaticUserTaskResponseDataRelations()
		{
			// Each field gets its own relations instance, so the two cached relations never share
			// an object.
			UserTaskDetailEntityUsingTaskIdStatic = new UserTaskResponseDataRelations().UserTaskDetailEntityUsingTaskId;
			UserTaskRecipientEntityUsingRecipientIdStatic = new UserTaskResponseDataRelations().UserTaskRecipientEntityUsingRecipientId;
		}
	}
}
