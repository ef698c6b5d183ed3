using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PpmcbmconditionalTriggerJob. </summary>
	public class PpmcbmconditionalTriggerJobRelations
	{
		/// <summary>CTor</summary>
		public PpmcbmconditionalTriggerJobRelations()
		{
		}

		/// <summary>Gets all relations of the PpmcbmconditionalTriggerJobEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The three links are returned in the order the properties are declared, and two of
			// them target ScheduleTask.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PpmcbmtaskConditionEntityUsingTcmId);
			toReturn.Add(this.ScheduleTaskEntityUsingPstId);
			toReturn.Add(this.ScheduleTaskEntityUsingPstIdTrigger);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between PpmcbmconditionalTriggerJobEntity and PpmcbmtaskConditionEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmcbmconditionalTriggerJob.TcmId - PpmcbmtaskCondition.TcmId
		/// </summary>
		public virtual IEntityRelation PpmcbmtaskConditionEntityUsingTcmId
		{
			get
			{
				// The entity has a foreign key TcmId that points to the condition;
				// "PpmcbmtaskCondition" is the navigator name on this entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmcbmtaskCondition", false);
				relation.AddEntityFieldPair(PpmcbmtaskConditionFields.TcmId, PpmcbmconditionalTriggerJobFields.TcmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmcbmtaskConditionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmcbmconditionalTriggerJobEntity", true);
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between PpmcbmconditionalTriggerJobEntity and ScheduleTaskEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmcbmconditionalTriggerJob.PstId - ScheduleTask.PstId
		/// </summary>
		public virtual IEntityRelation ScheduleTaskEntityUsingPstId
		{
			get
			{
				// This is the first of two links to ScheduleTask. It uses PstId and the navigator
				// "ScheduleTask".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ScheduleTask", false);
				relation.AddEntityFieldPair(ScheduleTaskFields.PstId, PpmcbmconditionalTriggerJobFields.PstId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmcbmconditionalTriggerJobEntity", true);
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between PpmcbmconditionalTriggerJobEntity and ScheduleTaskEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmcbmconditionalTriggerJob.PstIdTrigger - ScheduleTask.PstId
		/// </summary>
		public virtual IEntityRelation ScheduleTaskEntityUsingPstIdTrigger
		{
			get
			{
				// This is the second link to ScheduleTask, over PstIdTrigger. It needs its own
				// navigator name, "ScheduleTask1", so that it does not clash with the PstId link
				// above.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ScheduleTask1", false);
				// The same ScheduleTask primary key field is paired with a different FK column,
				// which is the only thing that tells the two ScheduleTask relations apart.
				relation.AddEntityFieldPair(ScheduleTaskFields.PstId, PpmcbmconditionalTriggerJobFields.PstIdTrigger);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmcbmconditionalTriggerJobEntity", true);
				return relation;
			}
		}



		/// <summary>Gets the SubType relation between the passed in subTypeEntityName and the entity of this factory</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>Specified relation if found for PpmcbmconditionalTriggerJob</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are declared, so the result is always null.
			return null;
		}

		/// <summary>Gets the SuperType relation between the passed in subTypeEntityName and the entity of this factory.</summary>
		/// <returns>Specified relation if found for PpmcbmconditionalTriggerJob.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmcbmconditionalTriggerJobRelations
	{
		/// <summary>
		/// Each static field calls a fresh factory, so every cached relation is a separate object,
		/// built once.
		/// </summary>
		internal static readonly IEntityRelation PpmcbmtaskConditionEntityUsingTcmIdStatic = new PpmcbmconditionalTriggerJobRelations().PpmcbmtaskConditionEntityUsingTcmId;
		internal static readonly IEntityRelation ScheduleTaskEntityUsingPstIdStatic = new PpmcbmconditionalTriggerJobRelations().ScheduleTaskEntityUsingPstId;
		/// <summary>
		/// The cached PstIdTrigger relation has to stay separate from the PstId one; reusing one
		/// for both would mix up the two ScheduleTask references.
		/// </summary>
		internal static readonly IEntityRelation ScheduleTaskEntityUsingPstIdTriggerStatic = new PpmcbmconditionalTriggerJobRelations().ScheduleTaskEntityUsingPstIdTrigger;

		/// <summary>CTor</summary>
		static StaticPpmcbmconditionalTriggerJobRelations()
		{
		}
	}
}
