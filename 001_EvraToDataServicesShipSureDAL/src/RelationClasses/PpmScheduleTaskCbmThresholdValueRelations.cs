using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;



namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PpmScheduleTaskCbmThresholdValue. </summary>
	public class PpmScheduleTaskCbmThresholdValueRelations
	{
		/// <summary>CTor</summary>
		public PpmScheduleTaskCbmThresholdValueRelations()
		{
		}

		/// <summary>Gets all relations of the PpmScheduleTaskCbmThresholdValueEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// All four relations are many-to-one, so each threshold value row points to one
			// condition, parameter, threshold type and schedule task.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PpmcbmtaskConditionEntityUsingTcmId);
			toReturn.Add(this.PpmCbmTaskParameterEntityUsingCjpId);
			toReturn.Add(this.PpmcbmthresholdTypeEntityUsingPttId);
			toReturn.Add(this.ScheduleTaskEntityUsingPstId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PpmScheduleTaskCbmThresholdValueEntity and PpmcbmtaskConditionEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmcbmtaskCondition.TcmId - PpmScheduleTaskCbmThresholdValue.TcmId
		/// </summary>
		public virtual IEntityRelation PpmcbmtaskConditionEntityUsingTcmId
		{
			get
			{
				// The navigator name must match the property on the threshold value entity that
				// holds the related condition.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "PpmcbmtaskCondition", false);
				relation.AddEntityFieldPair(PpmcbmtaskConditionFields.TcmId, PpmScheduleTaskCbmThresholdValueFields.TcmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmcbmtaskConditionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmScheduleTaskCbmThresholdValueEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmScheduleTaskCbmThresholdValueEntity and PpmCbmTaskParameterEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmCbmTaskParameter.CjpId - PpmScheduleTaskCbmThresholdValue.CjpId
		/// </summary>
		public virtual IEntityRelation PpmCbmTaskParameterEntityUsingCjpId
		{
			get
			{
				// Links the threshold value to one task parameter through CjpId.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "PpmCbmTaskParameter", false);
				relation.AddEntityFieldPair(PpmCbmTaskParameterFields.CjpId, PpmScheduleTaskCbmThresholdValueFields.CjpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskParameterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmScheduleTaskCbmThresholdValueEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmScheduleTaskCbmThresholdValueEntity and PpmcbmthresholdTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmcbmthresholdType.PttId - PpmScheduleTaskCbmThresholdValue.PttId
		/// </summary>
		public virtual IEntityRelation PpmcbmthresholdTypeEntityUsingPttId
		{
			get
			{
				// Links the threshold value to one threshold type through PttId.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "PpmcbmthresholdType", false);
				relation.AddEntityFieldPair(PpmcbmthresholdTypeFields.PttId, PpmScheduleTaskCbmThresholdValueFields.PttId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmcbmthresholdTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmScheduleTaskCbmThresholdValueEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmScheduleTaskCbmThresholdValueEntity and ScheduleTaskEntity over the m:1 relation they have, using the relation between the fields:
		/// ScheduleTask.PstId - PpmScheduleTaskCbmThresholdValue.PstId
		/// </summary>
		public virtual IEntityRelation ScheduleTaskEntityUsingPstId
		{
			get
			{
				// Same PstId link to ScheduleTask as round-job schedule tasks use, so both
				// entities hang off the same schedule task rows.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "ScheduleTask", false);
				relation.AddEntityFieldPair(ScheduleTaskFields.PstId, PpmScheduleTaskCbmThresholdValueFields.PstId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmScheduleTaskCbmThresholdValueEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object between the specified entity and a sub-type of this entity</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null because this entity has no sub-types.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object between the sub-type of this entity and its super-type</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Null because this entity has no super-type.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmScheduleTaskCbmThresholdValueRelations
	{
		/// <summary>
		/// Static copies are shared across all callers for syncing, so they must be treated as
		/// read-only.
		/// </summary>
		internal static readonly IEntityRelation PpmcbmtaskConditionEntityUsingTcmIdStatic = new PpmScheduleTaskCbmThresholdValueRelations().PpmcbmtaskConditionEntityUsingTcmId;
		internal static readonly IEntityRelation PpmCbmTaskParameterEntityUsingCjpIdStatic = new PpmScheduleTaskCbmThresholdValueRelations().PpmCbmTaskParameterEntityUsingCjpId;
		internal static readonly IEntityRelation PpmcbmthresholdTypeEntityUsingPttIdStatic = new PpmScheduleTaskCbmThresholdValueRelations().PpmcbmthresholdTypeEntityUsingPttId;
		internal static readonly IEntityRelation ScheduleTaskEntityUsingPstIdStatic = new PpmScheduleTaskCbmThresholdValueRelations().ScheduleTaskEntityUsingPstId;
	}
}
