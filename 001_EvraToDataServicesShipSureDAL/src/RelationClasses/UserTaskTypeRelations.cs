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
	/// Implements the relations factory for the entity: UserTaskType. </summary>
	public class UserTaskTypeRelations
	{
		/// <summary>CTor</summary>
		public UserTaskTypeRelations()
		{
		}
		
		/// <summary>Gets all relations of the UserTaskTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Five one-to-many relations; two of them lead to UserTaskTypeRelationship through
			// different FK columns.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The order of entries sets the order callers of GetAllRelations see.
			toReturn.Add(this.UserTaskTemplateMapEntityUsingUttId);
			toReturn.Add(this.UserTaskDocMasterEntityUsingUserTaskTypeId);
			toReturn.Add(this.UserTaskTypeAdditionalDataEntityUsingUserTaskTypeId);
			toReturn.Add(this.UserTaskTypeRelationshipEntityUsingChildTaskId);
			toReturn.Add(this.UserTaskTypeRelationshipEntityUsingUserTaskTypeId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between UserTaskTypeEntity and UserTaskTemplateMapEntity over the 1:n relation they have, using the relation between the fields:
		/// UserTaskTemplateMap.UttId - UserTaskType.Id
		/// </summary>
		public virtual IEntityRelation UserTaskTemplateMapEntityUsingUttId
		{
			get
			{
				// The collection is named "UserTaskTemplateMaps", the same name used by the
				// template's relation, but each belongs to its own entity.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserTaskTemplateMaps", true);
				// Id here pairs with the map's UttId, as in UserTaskTemplateMapRelations.
				relation.AddEntityFieldPair(UserTaskTypeFields.Id, UserTaskTemplateMapFields.UttId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskTemplateMapEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between UserTaskTypeEntity and UserTaskDocMasterEntity over the 1:n relation they have, using the relation between the fields:
		/// UserTaskDocMaster.UserTaskTypeId - UserTaskType.Id
		/// </summary>
		public virtual IEntityRelation UserTaskDocMasterEntityUsingUserTaskTypeId
		{
			get
			{
				// Document masters hang off a task type; UserTaskValidation has its own link to
				// the same entity.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserTaskDocMasters", true);
				relation.AddEntityFieldPair(UserTaskTypeFields.Id, UserTaskDocMasterFields.UserTaskTypeId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDocMasterEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between UserTaskTypeEntity and UserTaskTypeAdditionalDataEntity over the 1:n relation they have, using the relation between the fields:
		/// UserTaskTypeAdditionalData.UserTaskTypeId - UserTaskType.Id
		/// </summary>
		public virtual IEntityRelation UserTaskTypeAdditionalDataEntityUsingUserTaskTypeId
		{
			get
			{
				// The collection navigator is "UserTaskTypeAdditionalDatas".
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserTaskTypeAdditionalDatas", true);
				relation.AddEntityFieldPair(UserTaskTypeFields.Id, UserTaskTypeAdditionalDataFields.UserTaskTypeId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskTypeAdditionalDataEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between UserTaskTypeEntity and UserTaskTypeRelationshipEntity over the 1:n relation they have, using the relation between the fields:
		/// UserTaskTypeRelationship.ChildTaskId - UserTaskType.Id
		/// </summary>
		public virtual IEntityRelation UserTaskTypeRelationshipEntityUsingChildTaskId
		{
			get
			{
				// The collection is reached by ChildTaskId, so it holds the relationship rows
				// where this type is the child.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserTaskTypeRelationships", true);
				// The pairing with ChildTaskId must stay distinct from the UserTaskTypeId relation
				// below.
				relation.AddEntityFieldPair(UserTaskTypeFields.Id, UserTaskTypeRelationshipFields.ChildTaskId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskTypeRelationshipEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between UserTaskTypeEntity and UserTaskTypeRelationshipEntity over the 1:n relation they have, using the relation between the fields:
		/// UserTaskTypeRelationship.UserTaskTypeId - UserTaskType.Id
		/// </summary>
		public virtual IEntityRelation UserTaskTypeRelationshipEntityUsingUserTaskTypeId
		{
			get
			{
				// The suffix "1" keeps the navigator name unique, because a second FK column
				// points to the same entity.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserTaskTypeRelationships1", true);
				// The collection is reached by UserTaskTypeId, the other end of the
				// self-referencing link.
				relation.AddEntityFieldPair(UserTaskTypeFields.Id, UserTaskTypeRelationshipFields.UserTaskTypeId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskTypeRelationshipEntity", false);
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
	internal static class StaticUserTaskTypeRelations
	{
		internal static readonly IEntityRelation UserTaskTemplateMapEntityUsingUttIdStatic;
		internal static readonly IEntityRelation UserTaskDocMasterEntityUsingUserTaskTypeIdStatic;
		internal static readonly IEntityRelation UserTaskTypeAdditionalDataEntityUsingUserTaskTypeIdStatic;
		internal static readonly IEntityRelation UserTaskTypeRelationshipEntityUsingChildTaskIdStatic;
		internal static readonly IEntityRelation UserTaskTypeRelationshipEntityUsingUserTaskTypeIdStatic;

		/// <summary>CTor</summary>
		static StaticUserTaskTypeRelations()
		{
			// Each static field is built from a fresh instance when the type is first accessed.
			UserTaskTemplateMapEntityUsingUttIdStatic = new UserTaskTypeRelations().UserTaskTemplateMapEntityUsingUttId;
			UserTaskDocMasterEntityUsingUserTaskTypeIdStatic = new UserTaskTypeRelations().UserTaskDocMasterEntityUsingUserTaskTypeId;
			UserTaskTypeAdditionalDataEntityUsingUserTaskTypeIdStatic = new UserTaskTypeRelations().UserTaskTypeAdditionalDataEntityUsingUserTaskTypeId;
			UserTaskTypeRelationshipEntityUsingChildTaskIdStatic = new UserTaskTypeRelations().UserTaskTypeRelationshipEntityUsingChildTaskId;
			UserTaskTypeRelationshipEntityUsingUserTaskTypeIdStatic = new UserTaskTypeRelations().UserTaskTypeRelationshipEntityUsingUserTaskTypeId;
		}
	}
}
