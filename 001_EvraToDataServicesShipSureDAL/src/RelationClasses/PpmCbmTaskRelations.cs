using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: PPMCbmTask. </summary>
	public class PpmCbmTaskRelations
	{
		/// <summary>
		/// Returns all IEntityRelation objects, for all relations defined for this entity in the schema, including the relations of subtypes. </summary>
		/// <returns>A list with all IEntityRelation objects which apply to this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh relation for every entry, so callers may alter the returned
			// list and its relations without touching the cached instances in
			// StaticPpmCbmTaskRelations.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PpmcbmtaskConditionEntityUsingCbtId);
			toReturn.Add(this.PpmCbmTaskParameterEntityUsingCbtId);
			toReturn.Add(this.PpmCbmTaskParametersValueEntityUsingCbtId);
			toReturn.Add(this.PPMCBMtaskTemplateEntityUsingCbtId);
			toReturn.Add(this.PpmcbmthresholdTypeEntityUsingCbtId);
			toReturn.Add(this.PpmjobEntityUsingCbtId);
			toReturn.Add(this.PpmscheduleTaskExtraInfoEntityUsingCbtId);
			toReturn.Add(this.PpmworkOrderHistoryExtraInfoEntityUsingCbtId);
			toReturn.Add(this.ScheduleTaskEntityUsingCbtId);
			toReturn.Add(this.WorkOrderEntityUsingCbtId);
			toReturn.Add(this.WorkOrderHistoryEntityUsingCbtId);
			toReturn.Add(this.PMSLibraryJobEntityUsingCbtId);
			toReturn.Add(this.PMSLibraryScheduleTaskEntityUsingCbtId);
			toReturn.Add(this.PpmworkOrderHistoryCbmdetailEntityUsingCbtId);
			toReturn.Add(this.PpmJobClassEntityUsingPjcId);
			toReturn.Add(this.PpmJobGuidelineTemplateEntityUsingPgtId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PPMCbmTaskEntity and PpmcbmtaskConditionEntity over the 1:n relation they have, using the relation between the fields: PPMCbmTask.CbtId - PPMCBMtaskCondition.CbtId</summary>
		public virtual IEntityRelation PpmcbmtaskConditionEntityUsingCbtId
		{
			get
			{
				 // The string is the name of the collection member on the PK side entity that this
				 // relation fills; it has to match that member's name or fetching and syncing
				 // cannot find the collection. The third argument is true because PpmCbmTask holds
				 // the primary key in this 1:n relation.
				 IEntityRelation relation =  new EntityRelation(RelationType.OneToMany, "PpmcbmtaskConditions", true); 
				// PK field first, FK field second; every 1:n relation in this class pairs
				// PpmCbmTask.CbtId with the related entity's CbtId.
				relation.AddEntityFieldPair(PpmCbmTaskFields.CbtId, PpmcbmtaskConditionFields.CbtId);

				// Inheritance info is looked up by entity name with the PK side passed true and
				// the FK side false, matching which end this entity occupies in the relation.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmcbmtaskConditionEntity", false);
				return relation; 
			}
		}
		/// <summary>Returns a new IEntityRelation object, between PPMCbmTaskEntity and PpmCbmTaskParameterEntity over the 1:n relation they have, using the relation between the fields: PPMCbmTask.CbtId - PPMCBMTaskParameters.CbtId</summary>
		public virtual IEntityRelation PpmCbmTaskParameterEntityUsingCbtId
		{
			get
			{
				 IEntityRelation relation =  new EntityRelation(RelationType.OneToMany, "PpmCbmTaskParameters", true); 
				relation.AddEntityFieldPair(PpmCbmTaskFields.CbtId, PpmCbmTaskParameterFields.CbtId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskParameterEntity", false);
				return relation; 
			}
		}
		/// <summary>Returns a new IEntityRelation object, between PPMCbmTaskEntity and PpmCbmTaskParametersValueEntity over the 1:n relation they have, using the relation between the fields: PPMCbmTask.CbtId - PPMCbmTaskParametersValues.CbtId</summary>
		public virtual IEntityRelation PpmCbmTaskParametersValueEntityUsingCbtId
		{
			get
			{
				 IEntityRelation relation =  new EntityRelation(RelationType.OneToMany, "PpmCbmTaskParametersValues", true); 
				relation.AddEntityFieldPair(PpmCbmTaskFields.CbtId, PpmCbmTaskParametersValueFields.CbtId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskParametersValueEntity", false);
				return relation; 
			}
		}
		/// <summary>Returns a new IEntityRelation object, between PPMCbmTaskEntity and PPMCBMtaskTemplateEntity over the 1:n relation they have, using the relation between the fields: PPMCbmTask.CbtId - PPMCBMtaskTemplates.CbtId</summary>
		public virtual IEntityRelation PPMCBMtaskTemplateEntityUsingCbtId
		{
			get
			{
				 IEntityRelation relation =  new EntityRelation(RelationType.OneToMany, "PPMCBMtaskTemplates", true); 
				relation.AddEntityFieldPair(PpmCbmTaskFields.CbtId, PPMCBMtaskTemplateFields.CbtId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMCBMtaskTemplateEntity", false);
				return relation; 
			}
		}
		/// <summary>Returns a new IEntityRelation object, between PPMCbmTaskEntity and PpmcbmthresholdTypeEntity over the 1:n relation they have, using the relation between the fields: PPMCbmTask.CbtId - PPMCBMthresholdTypes.CbtId</summary>
		public virtual IEntityRelation PpmcbmthresholdTypeEntityUsingCbtId
		{
			get
			{
				 IEntityRelation relation =  new EntityRelation(RelationType.OneToMany, "PpmcbmthresholdTypes", true); 
				relation.AddEntityFieldPair(PpmCbmTaskFields.CbtId, PpmcbmthresholdTypeFields.CbtId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmcbmthresholdTypeEntity", false);
				return relation; 
			}
		}
		/// <summary>Returns a new IEntityRelation object, between PPMCbmTaskEntity and PpmjobEntity over the 1:n relation they have, using the relation between the fields: PPMCbmTask.CbtId - PPMJobs.CbtId</summary>
		public virtual IEntityRelation PpmjobEntityUsingCbtId
		{
			get
			{
				 // The member name here is "Ppmjobs", in the same casing as the related entity's
				 // generated name, not the table name PPMJobs.
				 IEntityRelation relation =  new EntityRelation(RelationType.OneToMany, "Ppmjobs", true); 
				relation.AddEntityFieldPair(PpmCbmTaskFields.CbtId, PpmjobFields.CbtId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmjobEntity", false);
				return relation; 
			}
		}
		/// <summary>Returns a new IEntityRelation object, between PPMCbmTaskEntity and PpmscheduleTaskExtraInfoEntity over the 1:n relation they have, using the relation between the fields: PPMCbmTask.CbtId - PPMScheduleTaskExtraInfo.CbtId</summary>
		public virtual IEntityRelation PpmscheduleTaskExtraInfoEntityUsingCbtId
		{
			get
			{
				 IEntityRelation relation =  new EntityRelation(RelationType.OneToMany, "PpmscheduleTaskExtraInfos", true); 
				relation.AddEntityFieldPair(PpmCbmTaskFields.CbtId, PpmscheduleTaskExtraInfoFields.CbtId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmscheduleTaskExtraInfoEntity", false);
				return relation; 
			}
		}
		/// <summary>Returns a new IEntityRelation object, between PPMCbmTaskEntity and PpmworkOrderHistoryExtraInfoEntity over the 1:n relation they have, using the relation between the fields: PPMCbmTask.CbtId - PPMWorkOrderHistoryExtraInfo.CbtId</summary>
		public virtual IEntityRelation PpmworkOrderHistoryExtraInfoEntityUsingCbtId
		{
			get
			{
				 IEntityRelation relation =  new EntityRelation(RelationType.OneToMany, "PpmworkOrderHistoryExtraInfos", true); 
				relation.AddEntityFieldPair(PpmCbmTaskFields.CbtId, PpmworkOrderHistoryExtraInfoFields.CbtId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmworkOrderHistoryExtraInfoEntity", false);
				return relation; 
			}
		}
		/// <summary>Returns a new IEntityRelation object, between PPMCbmTaskEntity and ScheduleTaskEntity over the 1:n relation they have, using the relation between the fields: PPMCbmTask.CbtId - ScheduleTask.CbtId</summary>
		public virtual IEntityRelation ScheduleTaskEntityUsingCbtId
		{
			get
			{
				 IEntityRelation relation =  new EntityRelation(RelationType.OneToMany, "ScheduleTasks", true); 
				relation.AddEntityFieldPair(PpmCbmTaskFields.CbtId, ScheduleTaskFields.CbtId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", false);
				return relation; 
			}
		}
		/// <summary>Returns a new IEntityRelation object, between PPMCbmTaskEntity and WorkOrderEntity over the 1:n relation they have, using the relation between the fields: PPMCbmTask.CbtId - WorkOrder.CbtId</summary>
		public virtual IEntityRelation WorkOrderEntityUsingCbtId
		{
			get
			{
				 IEntityRelation relation =  new EntityRelation(RelationType.OneToMany, "WorkOrders", true); 
				relation.AddEntityFieldPair(PpmCbmTaskFields.CbtId, WorkOrderFields.CbtId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", false);
				return relation; 
			}
		}
		/// <summary>Returns a new IEntityRelation object, between PPMCbmTaskEntity and WorkOrderHistoryEntity over the 1:n relation they have, using the relation between the fields: PPMCbmTask.CbtId - WorkOrderHistory.CbtId</summary>
		public virtual IEntityRelation WorkOrderHistoryEntityUsingCbtId
		{
			get
			{
				 IEntityRelation relation =  new EntityRelation(RelationType.OneToMany, "WorkOrderHistories", true); 
				relation.AddEntityFieldPair(PpmCbmTaskFields.CbtId, WorkOrderHistoryFields.CbtId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", false);
				return relation; 
			}
		}
		/// <summary>Returns a new IEntityRelation object, between PPMCbmTaskEntity and PMSLibraryJobEntity over the 1:n relation they have, using the relation between the fields: PPMCbmTask.CbtId - PMSLibraryJobs.CbtId</summary>
		public virtual IEntityRelation PMSLibraryJobEntityUsingCbtId
		{
			get
			{
				 IEntityRelation relation =  new EntityRelation(RelationType.OneToMany, "PMSLibraryJobs", true); 
				relation.AddEntityFieldPair(PpmCbmTaskFields.CbtId, PMSLibraryJobFields.CbtId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryJobEntity", false);
				return relation; 
			}
		}
		/// <summary>Returns a new IEntityRelation object, between PPMCbmTaskEntity and PMSLibraryScheduleTaskEntity over the 1:n relation they have, using the relation between the fields: PPMCbmTask.CbtId - PMSLibraryScheduleTask.CbtId</summary>
		public virtual IEntityRelation PMSLibraryScheduleTaskEntityUsingCbtId
		{
			get
			{
				 IEntityRelation relation =  new EntityRelation(RelationType.OneToMany, "PMSLibraryScheduleTasks", true); 
				relation.AddEntityFieldPair(PpmCbmTaskFields.CbtId, PMSLibraryScheduleTaskFields.CbtId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", false);
				return relation; 
			}
		}
		/// <summary>Returns a new IEntityRelation object, between PPMCbmTaskEntity and PpmworkOrderHistoryCbmdetailEntity over the 1:n relation they have, using the relation between the fields: PPMCbmTask.CbtId - PPMWOHistroyCBMdetails.CbtId</summary>
		public virtual IEntityRelation PpmworkOrderHistoryCbmdetailEntityUsingCbtId
		{
			get
			{
				 // The field class name is PpmworkOrderHistoryCbmdetailFields even though the
				 // table is listed as PPMWOHistroyCBMdetails; the generated entity name is used as
				 // it stands.
				 IEntityRelation relation =  new EntityRelation(RelationType.OneToMany, "PpmworkOrderHistoryCbmdetails", true); 
				relation.AddEntityFieldPair(PpmCbmTaskFields.CbtId, PpmworkOrderHistoryCbmdetailFields.CbtId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmworkOrderHistoryCbmdetailEntity", false);
				return relation; 
			}
		}
		/// <summary>Returns a new IEntityRelation object, between PPMCbmTaskEntity and PpmJobClassEntity over the m:1 relation they have, using the relation between the fields: PPMCbmTask.PjcId - PPMJobClass.PjcId</summary>
		public virtual IEntityRelation PpmJobClassEntityUsingPjcId
		{
			get
			{
				 // For the m:1 side the order flips: the PK side is PpmJobClass and this entity is
				 // the FK side, so the last argument is false and the field pair starts with
				 // PpmJobClassFields.PjcId.
				 IEntityRelation relation =  new EntityRelation(RelationType.ManyToOne, "PpmJobClass", false); 
				// The first field of the pair is always the primary key side; swapping the two
				// fields would make the mapper treat PpmCbmTask as the parent and join in the
				// wrong direction.
				relation.AddEntityFieldPair(PpmJobClassFields.PjcId, PpmCbmTaskFields.PjcId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobClassEntity", false);
				// This entity sits on the FK side here, so its inheritance info is fetched with
				// true while the related entity gets false, the reverse of the 1:n relations
				// above.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskEntity", true);
				return relation; 
			}
		}
		/// <summary>Returns a new IEntityRelation object, between PPMCbmTaskEntity and PpmJobGuidelineTemplateEntity over the m:1 relation they have, using the relation between the fields: PPMCbmTask.PgtId - PPMJobGuidelineTemplate.PgtId</summary>
		public virtual IEntityRelation PpmJobGuidelineTemplateEntityUsingPgtId
		{
			get
			{
				 // Same shape as the job class relation: PpmJobGuidelineTemplate is the PK side
				 // and PpmCbmTask holds PgtId as the foreign key.
				 IEntityRelation relation =  new EntityRelation(RelationType.ManyToOne, "PpmJobGuidelineTemplate", false); 
				// PK field first, then this entity's PgtId; keep this order in step with
				// RelationType.ManyToOne.
				relation.AddEntityFieldPair(PpmJobGuidelineTemplateFields.PgtId, PpmCbmTaskFields.PgtId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobGuidelineTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskEntity", true);
				return relation; 
			}
		}

		#endregion

		/// <summary>CTor</summary>
		public PpmCbmTaskRelations()
		{
		}
		/// <summary> Gets the related classes for a subtype of this entity (INTERNAL USE.)</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are defined for this entity, so there is no subtype relation to return
			// for any name.
			return null;
		}
		/// <summary> Gets the inherited relations, if any. (INTERNAL USE.)</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This entity has no supertype, so there are no inherited relations and null is
			// returned.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmCbmTaskRelations
	{
		/// <summary>
		/// Each static field creates a throwaway PpmCbmTaskRelations just to read one property; the
		/// resulting relation is built once when the class is first used and then shared for
		/// syncing, so it should not be modified by callers.
		/// </summary>
		internal static readonly IEntityRelation PpmcbmtaskConditionEntityUsingCbtIdStatic = new PpmCbmTaskRelations().PpmcbmtaskConditionEntityUsingCbtId;
		internal static readonly IEntityRelation PpmCbmTaskParameterEntityUsingCbtIdStatic = new PpmCbmTaskRelations().PpmCbmTaskParameterEntityUsingCbtId;
		internal static readonly IEntityRelation PpmCbmTaskParametersValueEntityUsingCbtIdStatic = new PpmCbmTaskRelations().PpmCbmTaskParametersValueEntityUsingCbtId;
		internal static readonly IEntityRelation PPMCBMtaskTemplateEntityUsingCbtIdStatic = new PpmCbmTaskRelations().PPMCBMtaskTemplateEntityUsingCbtId;
		internal static readonly IEntityRelation PpmcbmthresholdTypeEntityUsingCbtIdStatic = new PpmCbmTaskRelations().PpmcbmthresholdTypeEntityUsingCbtId;
		internal static readonly IEntityRelation PpmjobEntityUsingCbtIdStatic = new PpmCbmTaskRelations().PpmjobEntityUsingCbtId;
		internal static readonly IEntityRelation PpmscheduleTaskExtraInfoEntityUsingCbtIdStatic = new PpmCbmTaskRelations().PpmscheduleTaskExtraInfoEntityUsingCbtId;
		internal static readonly IEntityRelation PpmworkOrderHistoryExtraInfoEntityUsingCbtIdStatic = new PpmCbmTaskRelations().PpmworkOrderHistoryExtraInfoEntityUsingCbtId;
		internal static readonly IEntityRelation ScheduleTaskEntityUsingCbtIdStatic = new PpmCbmTaskRelations().ScheduleTaskEntityUsingCbtId;
		internal static readonly IEntityRelation WorkOrderEntityUsingCbtIdStatic = new PpmCbmTaskRelations().WorkOrderEntityUsingCbtId;
		internal static readonly IEntityRelation WorkOrderHistoryEntityUsingCbtIdStatic = new PpmCbmTaskRelations().WorkOrderHistoryEntityUsingCbtId;
		internal static readonly IEntityRelation PMSLibraryJobEntityUsingCbtIdStatic = new PpmCbmTaskRelations().PMSLibraryJobEntityUsingCbtId;
		internal static readonly IEntityRelation PMSLibraryScheduleTaskEntityUsingCbtIdStatic = new PpmCbmTaskRelations().PMSLibraryScheduleTaskEntityUsingCbtId;
		internal static readonly IEntityRelation PpmworkOrderHistoryCbmdetailEntityUsingCbtIdStatic = new PpmCbmTaskRelations().PpmworkOrderHistoryCbmdetailEntityUsingCbtId;
		/// <summary>
		/// The two m:1 relations are cached here as well, so syncing a job class or guideline
		/// template reference reuses these instances rather than building new ones.
		/// </summary>
		internal static readonly IEntityRelation PpmJobClassEntityUsingPjcIdStatic = new PpmCbmTaskRelations().PpmJobClassEntityUsingPjcId;
		internal static readonly IEntityRelation PpmJobGuidelineTemplateEntityUsingPgtIdStatic = new PpmCbmTaskRelations().PpmJobGuidelineTemplateEntityUsingPgtId;

	}
}
