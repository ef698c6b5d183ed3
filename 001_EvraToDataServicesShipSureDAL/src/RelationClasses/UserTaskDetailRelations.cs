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
	/// Implements the relations factory for the entity: UserTaskDetail. </summary>
	public class UserTaskDetailRelations
	{
        /// <summary>
		/// Returns all IEntityRelation objects, which relate the 'UserTaskDetailEntity' to other Entity objects.
        /// </summary>
        /// <returns>List of IEntityRelation objects.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Eight 1:n relations where the task detail holds the key come first, then four m:1
			// relations where it holds the foreign key.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Each property builds a new relation object per read, so this list never shares
			// instances with other callers.
			toReturn.Add(this.CrewContactHistoryEntityUsingTskId);
			toReturn.Add(this.CrewDebriefingEntityUsingTskId);
			toReturn.Add(this.CRWDocVerificationTrackerEntityUsingTskId);
			toReturn.Add(this.UserTaskDocumentTrackerEntityUsingTskId);
			toReturn.Add(this.UserTaskHistoryEntityUsingTskId);
			toReturn.Add(this.UserTaskAdditionalDataEntityUsingTaskId);
			toReturn.Add(this.UserTaskRecipientEntityUsingTaskId);
			toReturn.Add(this.UserTaskResponseDataEntityUsingTaskId);
			toReturn.Add(this.CrewDocumentEntityUsingCrdId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingAffectedCrewId);
			toReturn.Add(this.CrewPoolEntityUsingCplId);
			toReturn.Add(this.CrewServiceDetailEntityUsingServiceRecordId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between UserTaskDetailEntity and CrewContactHistoryEntity over the 1:n relation they have, using the relation between the fields:
		/// UserTaskDetail.Id - CrewContactHistory.TskId</summary>
		public virtual IEntityRelation CrewContactHistoryEntityUsingTskId
		{
			get
			{
				// "CrewContactHistories" names the collection navigator on the task detail; true
				// marks the 1:n side, so many rows may be fetched per task.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewContactHistories", true);
				// The task Id is the primary-key side and TskId the foreign key; order is PK
				// first, FK second.
				relation.AddEntityFieldPair(UserTaskDetailFields.Id, CrewContactHistoryFields.TskId);

                // The task detail is on the PK side here, the opposite of the four m:1 relations
                // below, so the flags on the two calls are reversed there.
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDetailEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactHistoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserTaskDetailEntity and CrewDebriefingEntity over the 1:n relation they have, using the relation between the fields:
		/// UserTaskDetail.Id - CrewDebriefing.TskId</summary>
		public virtual IEntityRelation CrewDebriefingEntityUsingTskId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewDebriefings", true);
				relation.AddEntityFieldPair(UserTaskDetailFields.Id, CrewDebriefingFields.TskId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDetailEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDebriefingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserTaskDetailEntity and CRWDocVerificationTrackerEntity over the 1:n relation they have, using the relation between the fields:
		/// UserTaskDetail.Id - CRWDocVerificationTracker.TskId</summary>
		public virtual IEntityRelation CRWDocVerificationTrackerEntityUsingTskId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWDocVerificationTrackers", true);
				relation.AddEntityFieldPair(UserTaskDetailFields.Id, CRWDocVerificationTrackerFields.TskId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDetailEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWDocVerificationTrackerEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserTaskDetailEntity and UserTaskDocumentTrackerEntity over the 1:n relation they have, using the relation between the fields:
		/// UserTaskDetail.Id - UserTaskDocumentTracker.TskId</summary>
		public virtual IEntityRelation UserTaskDocumentTrackerEntityUsingTskId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserTaskDocumentTrackers", true);
				relation.AddEntityFieldPair(UserTaskDetailFields.Id, UserTaskDocumentTrackerFields.TskId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDetailEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDocumentTrackerEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserTaskDetailEntity and UserTaskHistoryEntity over the 1:n relation they have, using the relation between the fields:
		/// UserTaskDetail.Id - UserTaskHistory.TskId</summary>
		public virtual IEntityRelation UserTaskHistoryEntityUsingTskId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserTaskHistories", true);
				relation.AddEntityFieldPair(UserTaskDetailFields.Id, UserTaskHistoryFields.TskId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDetailEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskHistoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserTaskDetailEntity and UserTaskAdditionalDataEntity over the 1:n relation they have, using the relation between the fields:
		/// UserTaskDetail.Id - UserTaskAdditionalData.TaskId</summary>
		public virtual IEntityRelation UserTaskAdditionalDataEntityUsingTaskId
		{
			get
			{
				// This and UserTaskAdditionalDataRelations.UserTaskDetailEntityUsingTaskId
				// describe one link from both ends; the field pair must stay the same on both.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserTaskAdditionalDatas", true);
				relation.AddEntityFieldPair(UserTaskDetailFields.Id, UserTaskAdditionalDataFields.TaskId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDetailEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskAdditionalDataEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserTaskDetailEntity and UserTaskRecipientEntity over the 1:n relation they have, using the relation between the fields:
		/// UserTaskDetail.Id - UserTaskRecipient.TaskId</summary>
		public virtual IEntityRelation UserTaskRecipientEntityUsingTaskId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserTaskRecipients", true);
				relation.AddEntityFieldPair(UserTaskDetailFields.Id, UserTaskRecipientFields.TaskId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDetailEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskRecipientEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserTaskDetailEntity and UserTaskResponseDataEntity over the 1:n relation they have, using the relation between the fields:
		/// UserTaskDetail.Id - UserTaskResponseData.TaskId</summary>
		public virtual IEntityRelation UserTaskResponseDataEntityUsingTaskId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserTaskResponseDatas", true);
				relation.AddEntityFieldPair(UserTaskDetailFields.Id, UserTaskResponseDataFields.TaskId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDetailEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskResponseDataEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserTaskDetailEntity and CrewDocumentEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewDocument.CrdId - UserTaskDetail.CrdId</summary>
		public virtual IEntityRelation CrewDocumentEntityUsingCrdId
		{
			get
			{
				// false marks an m:1 relation: each task detail points to at most one crew
				// document through CrdId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewDocument", false);
				// CrewDocument.CrdId is the primary key and the task's CrdId the foreign key; PK
				// comes first.
				relation.AddEntityFieldPair(CrewDocumentFields.CrdId, UserTaskDetailFields.CrdId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentEntity", false);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserTaskDetailEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPersonalDetail.CrwId - UserTaskDetail.AffectedCrewId</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingAffectedCrewId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				// The foreign key is AffectedCrewId, not a field named after CrwId, so joins on
				// crew use this pairing instead of matching names.
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, UserTaskDetailFields.AffectedCrewId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserTaskDetailEntity and CrewPoolEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPool.CplId - UserTaskDetail.CplId</summary>
		public virtual IEntityRelation CrewPoolEntityUsingCplId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPool", false);
				relation.AddEntityFieldPair(CrewPoolFields.CplId, UserTaskDetailFields.CplId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", false);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserTaskDetailEntity and CrewServiceDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewServiceDetail.SetId - UserTaskDetail.ServiceRecordId</summary>
		public virtual IEntityRelation CrewServiceDetailEntityUsingServiceRecordId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewServiceDetail", false);
				// The key on the crew service side is SetId, paired with the task's
				// ServiceRecordId; the names differ, so this pairing is the only link between
				// them.
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, UserTaskDetailFields.ServiceRecordId);

                // For m:1 relations the other entity is on the PK side and the task detail on the
                // FK side.
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns null, as the UserTaskDetailEntity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns null, as the UserTaskDetailEntity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticUserTaskDetailRelations
	{
		/// <summary>
		/// Each static field is created once on first use of this class and then shared, unlike the
		/// instance properties, which build a new object per read.
		/// </summary>
		internal static readonly IEntityRelation CrewContactHistoryEntityUsingTskIdStatic = new UserTaskDetailRelations().CrewContactHistoryEntityUsingTskId;
		internal static readonly IEntityRelation CrewDebriefingEntityUsingTskIdStatic = new UserTaskDetailRelations().CrewDebriefingEntityUsingTskId;
		internal static readonly IEntityRelation CRWDocVerificationTrackerEntityUsingTskIdStatic = new UserTaskDetailRelations().CRWDocVerificationTrackerEntityUsingTskId;
		internal static readonly IEntityRelation UserTaskDocumentTrackerEntityUsingTskIdStatic = new UserTaskDetailRelations().UserTaskDocumentTrackerEntityUsingTskId;
		internal static readonly IEntityRelation UserTaskHistoryEntityUsingTskIdStatic = new UserTaskDetailRelations().UserTaskHistoryEntityUsingTskId;
		internal static readonly IEntityRelation UserTaskAdditionalDataEntityUsingTaskIdStatic = new UserTaskDetailRelations().UserTaskAdditionalDataEntityUsingTaskId;
		internal static readonly IEntityRelation UserTaskRecipientEntityUsingTaskIdStatic = new UserTaskDetailRelations().UserTaskRecipientEntityUsingTaskId;
		internal static readonly IEntityRelation UserTaskResponseDataEntityUsingTaskIdStatic = new UserTaskDetailRelations().UserTaskResponseDataEntityUsingTaskId;
		internal static readonly IEntityRelation CrewDocumentEntityUsingCrdIdStatic = new UserTaskDetailRelations().CrewDocumentEntityUsingCrdId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingAffectedCrewIdStatic = new UserTaskDetailRelations().CrewPersonalDetailEntityUsingAffectedCrewId;
		internal static readonly IEntityRelation CrewPoolEntityUsingCplIdStatic = new UserTaskDetailRelations().CrewPoolEntityUsingCplId;
		internal static readonly IEntityRelation CrewServiceDetailEntityUsingServiceRecordIdStatic = new UserTaskDetailRelations().CrewServiceDetailEntityUsingServiceRecordId;

		/// <summary>CTor</summary>
		static StaticUserTaskDetailRelations()
		{
		}
	}
}
