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
	/// Implements the relations factory for the entity: UserTaskTemplateMap. </summary>
	public class UserTaskTemplateMapRelations
	{
		/// <summary>CTor</summary>
		public UserTaskTemplateMapRelations()
		{
		}
		
		/// <summary>Gets all relations of the UserTaskTemplateMapEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list on each call; it holds the template link and the type link, so a map row
			// stands between one template and one task type.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.UserTaskTemplateEntityUsingUtpId);
			toReturn.Add(this.UserTaskTypeEntityUsingUttId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between UserTaskTemplateMapEntity and UserTaskTemplateEntity over the m:1 relation they have, using the relation between the fields:
		/// UserTaskTemplate.UtpId - UserTaskTemplateMap.UtpId
		/// </summary>
		public virtual IEntityRelation UserTaskTemplateEntityUsingUtpId
		{
			get
			{
				// The map row holds the FK, so the relation is many-to-one and the flag is false.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserTaskTemplate", false);
				// Both sides use UtpId, the same pair as UserTaskTemplateRelations uses from the
				// other end; changing one without the other would break syncing.
				relation.AddEntityFieldPair(UserTaskTemplateFields.UtpId, UserTaskTemplateMapFields.UtpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskTemplateMapEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between UserTaskTemplateMapEntity and UserTaskTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// UserTaskType.Id - UserTaskTemplateMap.UttId
		/// </summary>
		public virtual IEntityRelation UserTaskTypeEntityUsingUttId
		{
			get
			{
				// The navigator "UserTaskType" is singular because each map row points to one
				// type.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserTaskType", false);
				// UttId on the map matches UserTaskType.Id; UserTaskTypeRelations mirrors this
				// pair.
				relation.AddEntityFieldPair(UserTaskTypeFields.Id, UserTaskTemplateMapFields.UttId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskTemplateMapEntity", true);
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
	internal static class StaticUserTaskTemplateMapRelations
	{
		internal static readonly IEntityRelation UserTaskTemplateEntityUsingUtpIdStatic;
		internal static readonly IEntityRelation UserTaskTypeEntityUsingUttIdStatic;

		/// <summary>CTor</summary>
		static StaticUserTaskTemplateMapRelations()
		{
			// Built once when the type is first used, and shared read-only after that for syncing.
			UserTaskTemplateEntityUsingUtpIdStatic = new UserTaskTemplateMapRelations().UserTaskTemplateEntityUsingUtpId;
			UserTaskTypeEntityUsingUttIdStatic = new UserTaskTemplateMapRelations().UserTaskTypeEntityUsingUttId;
		}
	}
}
