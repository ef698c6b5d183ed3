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
	/// Implements the relations factory for the entity: UserTaskAdditionalData. </summary>
	public class UserTaskAdditionalDataRelations
	{
        /// <summary>
		/// Returns all IEntityRelation objects, which relate the 'UserTaskAdditionalDataEntity' to other Entity objects.
        /// </summary>
        /// <returns>List of IEntityRelation objects.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Holds exactly one relation, the link to the owning task detail.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// This is the reverse side of
			// UserTaskDetailRelations.UserTaskAdditionalDataEntityUsingTaskId; both use the same
			// field pair, so a change to one side should be matched on the other.
			toReturn.Add(this.UserTaskDetailEntityUsingTaskId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between UserTaskAdditionalDataEntity and UserTaskDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// UserTaskDetail.Id - UserTaskAdditionalData.TaskId</summary>
		public virtual IEntityRelation UserTaskDetailEntityUsingTaskId
		{
			get
			{
				// "UserTaskDetail" is the name of the navigator on this entity; false marks the
				// relation as m:1 from this side, so at most one task detail is fetched per row.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserTaskDetail", false);
				// The primary-key side field comes first and the foreign-key field second;
				// swapping them would join in the wrong direction.
				relation.AddEntityFieldPair(UserTaskDetailFields.Id, UserTaskAdditionalDataFields.TaskId);

                // The task detail holds the primary key here, so its inheritance info goes on the
                // PK side; the flag differs from the FK side call below.
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDetailEntity", false);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskAdditionalDataEntity", true);
				return relation;
			}
		}

		/// <summary>Returns null, as the UserTaskAdditionalDataEntity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns null, as the UserTaskAdditionalDataEntity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticUserTaskAdditionalDataRelations
	{
		/// <summary>
		/// Built once when the class is first used and then shared, so every user of this field
		/// sees the same relation object rather than a new one per call.
		/// </summary>
		internal static readonly IEntityRelation UserTaskDetailEntityUsingTaskIdStatic = new UserTaskAdditionalDataRelations().UserTaskDetailEntityUsingTaskId;

		/// <summary>CTor</summary>
		static StaticUserTaskAdditionalDataRelations()
		{
		}
	}
}
