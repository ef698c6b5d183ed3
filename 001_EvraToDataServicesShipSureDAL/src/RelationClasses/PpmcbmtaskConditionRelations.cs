using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PpmcbmtaskCondition. </summary>
	public class PpmcbmtaskConditionRelations
	{
		/// <summary>CTor</summary>
		public PpmcbmtaskConditionRelations()
		{
		}

		/// <summary>Gets all relations of the PpmcbmtaskConditionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Five 1:n links keyed on this condition's TcmId come first, then the single m:1 link
			// to PpmCbmTask.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PpmcbmconditionalTriggerJobEntityUsingTcmId);
			toReturn.Add(this.PpmcbmtaskThresholdValueEntityUsingTcmId);
			toReturn.Add(this.PpmScheduleTaskCbmThresholdValueEntityUsingTcmId);
			toReturn.Add(this.PpmworkOrderHistoryExtraInfoEntityUsingTcmId);
			toReturn.Add(this.PpmworkOrderHistoryCbmdetailEntityUsingTcmId);
			toReturn.Add(this.PpmCbmTaskEntityUsingCbtId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between PpmcbmtaskConditionEntity and PpmcbmconditionalTriggerJobEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmcbmtaskCondition.TcmId - PpmcbmconditionalTriggerJob.TcmId
		/// </summary>
		public virtual IEntityRelation PpmcbmconditionalTriggerJobEntityUsingTcmId
		{
			get
			{
				// This is the reverse of the trigger job's m:1 link over TcmId; the plural
				// navigator name and the true flag mark this entity as the PK side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmcbmconditionalTriggerJobs", true);
				relation.AddEntityFieldPair(PpmcbmtaskConditionFields.TcmId, PpmcbmconditionalTriggerJobFields.TcmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmcbmtaskConditionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmcbmconditionalTriggerJobEntity", false);
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between PpmcbmtaskConditionEntity and PpmcbmtaskThresholdValueEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmcbmtaskCondition.TcmId - PpmcbmtaskThresholdValue.TcmId
		/// </summary>
		public virtual IEntityRelation PpmcbmtaskThresholdValueEntityUsingTcmId
		{
			get
			{
				// The threshold values refer to this condition through TcmId, and this side owns
				// the collection.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmcbmtaskThresholdValues", true);
				relation.AddEntityFieldPair(PpmcbmtaskConditionFields.TcmId, PpmcbmtaskThresholdValueFields.TcmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmcbmtaskConditionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmcbmtaskThresholdValueEntity", false);
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between PpmcbmtaskConditionEntity and PpmScheduleTaskCbmThresholdValueEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmcbmtaskCondition.TcmId - PpmScheduleTaskCbmThresholdValue.TcmId
		/// </summary>
		public virtual IEntityRelation PpmScheduleTaskCbmThresholdValueEntityUsingTcmId
		{
			get
			{
				// Schedule task threshold values are linked through the same TcmId key, each in
				// its own collection navigator.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmScheduleTaskCbmThresholdValues", true);
				relation.AddEntityFieldPair(PpmcbmtaskConditionFields.TcmId, PpmScheduleTaskCbmThresholdValueFields.TcmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmcbmtaskConditionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmScheduleTaskCbmThresholdValueEntity", false);
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between PpmcbmtaskConditionEntity and PpmworkOrderHistoryExtraInfoEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmcbmtaskCondition.TcmId - PpmworkOrderHistoryExtraInfo.TcmId
		/// </summary>
		public virtual IEntityRelation PpmworkOrderHistoryExtraInfoEntityUsingTcmId
		{
			get
			{
				// Work order history extra info rows refer to this condition by TcmId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmworkOrderHistoryExtraInfos", true);
				relation.AddEntityFieldPair(PpmcbmtaskConditionFields.TcmId, PpmworkOrderHistoryExtraInfoFields.TcmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmcbmtaskConditionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmworkOrderHistoryExtraInfoEntity", false);
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between PpmcbmtaskConditionEntity and PpmworkOrderHistoryCbmdetailEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmcbmtaskCondition.TcmId - PpmworkOrderHistoryCbmdetail.TcmId
		/// </summary>
		public virtual IEntityRelation PpmworkOrderHistoryCbmdetailEntityUsingTcmId
		{
			get
			{
				// Work order history detail rows refer to this condition by TcmId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmworkOrderHistoryCbmdetails", true);
				relation.AddEntityFieldPair(PpmcbmtaskConditionFields.TcmId, PpmworkOrderHistoryCbmdetailFields.TcmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmcbmtaskConditionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmworkOrderHistoryCbmdetailEntity", false);
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between PpmcbmtaskConditionEntity and PpmCbmTaskEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmcbmtaskCondition.CbtId - PpmCbmTask.CbtId
		/// </summary>
		public virtual IEntityRelation PpmCbmTaskEntityUsingCbtId
		{
			get
			{
				// This is the only m:1 link here. The condition holds CbtId as the FK to
				// PpmCbmTask, so the flags are reversed compared with the 1:n links above.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmCbmTask", false);
				// The task's CbtId, the PK, is listed before this condition's CbtId column.
				relation.AddEntityFieldPair(PpmCbmTaskFields.CbtId, PpmcbmtaskConditionFields.CbtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmcbmtaskConditionEntity", true);
				return relation;
			}
		}



		/// <summary>Gets the SubType relation between the passed in subTypeEntityName and the entity of this factory</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>Specified relation if found for PpmcbmtaskCondition</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so the result is always null.
			return null;
		}

		/// <summary>Gets the SuperType relation between the passed in subTypeEntityName and the entity of this factory.</summary>
		/// <returns>Specified relation if found for PpmcbmtaskCondition.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmcbmtaskConditionRelations
	{
		/// <summary>
		/// The six cached instances mirror the six properties; the first five share the key TcmId
		/// but target different entities.
		/// </summary>
		internal static readonly IEntityRelation PpmcbmconditionalTriggerJobEntityUsingTcmIdStatic = new PpmcbmtaskConditionRelations().PpmcbmconditionalTriggerJobEntityUsingTcmId;
		internal static readonly IEntityRelation PpmcbmtaskThresholdValueEntityUsingTcmIdStatic = new PpmcbmtaskConditionRelations().PpmcbmtaskThresholdValueEntityUsingTcmId;
		internal static readonly IEntityRelation PpmScheduleTaskCbmThresholdValueEntityUsingTcmIdStatic = new PpmcbmtaskConditionRelations().PpmScheduleTaskCbmThresholdValueEntityUsingTcmId;
		internal static readonly IEntityRelation PpmworkOrderHistoryExtraInfoEntityUsingTcmIdStatic = new PpmcbmtaskConditionRelations().PpmworkOrderHistoryExtraInfoEntityUsingTcmId;
		internal static readonly IEntityRelation PpmworkOrderHistoryCbmdetailEntityUsingTcmIdStatic = new PpmcbmtaskConditionRelations().PpmworkOrderHistoryCbmdetailEntityUsingTcmId;
		/// <summary>
		/// The cached m:1 link to PpmCbmTask over CbtId.
		/// </summary>
		internal static readonly IEntityRelation PpmCbmTaskEntityUsingCbtIdStatic = new PpmcbmtaskConditionRelations().PpmCbmTaskEntityUsingCbtId;

		/// <summary>CTor</summary>
		static StaticPpmcbmtaskConditionRelations()
		{
		}
	}
}
