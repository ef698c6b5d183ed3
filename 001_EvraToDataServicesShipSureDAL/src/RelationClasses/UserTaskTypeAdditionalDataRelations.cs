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
	/// Implements the relations factory for the entity: UserTaskTypeAdditionalData. </summary>
	public class UserTaskTypeAdditionalDataRelations
	{
		/// <summary>CTor</summary>
		public UserTaskTypeAdditionalDataRelations()
		{
		}
		
		/// <summary>Gets all relations of the UserTaskTypeAdditionalDataEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The only relation here is back to the owning task type.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.UserTaskTypeEntityUsingUserTaskTypeId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between UserTaskTypeAdditionalDataEntity and UserTaskTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// UserTaskType.Id - UserTaskTypeAdditionalData.UserTaskTypeId
		/// </summary>
		public virtual IEntityRelation UserTaskTypeEntityUsingUserTaskTypeId
		{
			get
			{
				// Many additional-data rows can point to one task type, and false puts the FK on
				// this side.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserTaskType", false);
				// UserTaskTypeId must match the pair used by
				// UserTaskTypeAdditionalDataEntityUsingUserTaskTypeId in UserTaskTypeRelations.
				relation.AddEntityFieldPair(UserTaskTypeFields.Id, UserTaskTypeAdditionalDataFields.UserTaskTypeId);
				// PK lookup is false and FK lookup is true, as in every many-to-one in these
				// files.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskTypeAdditionalDataEntity", true);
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
	internal static class StaticUserTaskTypeAdditionalDataRelations
	{
		internal static readonly IEntityRelation UserTaskTypeEntityUsingUserTaskTypeIdStatic;

		/// <summary>CTor</summary>
		static StaticUserTaskTypeAdditionalDataRelations()
		{
			// Cached once and shared for syncing.
			UserTaskTypeEntityUsingUserTaskTypeIdStatic = new UserTaskTypeAdditionalDataRelations().UserTaskTypeEntityUsingUserTaskTypeId;
		}
	}
}
