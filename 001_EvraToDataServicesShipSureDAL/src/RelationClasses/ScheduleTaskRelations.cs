namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: ScheduleTask. </summary>
	public class ScheduleTaskRelations
	{
		/// <summary>Returns all IEntityRelation objects, which build the relations of the entity 'ScheduleTask'</summary>
		/// <returns>List with all relationobject.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each call builds and returns a new list of 27 relations, so callers may add to it or
			// remove from it freely. The order is: the 1:n relations where ScheduleTask is the
			// primary-key side, then the 1:1 WorkOrder relation, then the m:1 relations where
			// ScheduleTask holds the foreign key. A relation added to this class must also be
			// added here, or it will not appear among the relations listed for the entity.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Two entries to the same entity, using PstId and PstIdTrigger. Both are kept because
			// they join on different columns.
			toReturn.Add(this.PpmcbmconditionalTriggerJobEntityUsingPstId);
			toReturn.Add(this.PpmcbmconditionalTriggerJobEntityUsingPstIdTrigger);
			toReturn.Add(this.PpmCbmTaskParametersValueEntityUsingPstId);
			toReturn.Add(this.PpmHseVesTaskRiskEntityUsingPstId);
			toReturn.Add(this.PPMRoundJobScheduleTaskEntityUsingPstId);
			toReturn.Add(this.PpmScheduleTaskCbmThresholdValueEntityUsingPstId);
			toReturn.Add(this.PpmScheduleTaskDocumentEntityUsingPstId);
			toReturn.Add(this.PpmscheduleTaskExtraInfoEntityUsingPstId);
			toReturn.Add(this.PpmTaskIntervalValueEntityUsingPstId);
			toReturn.Add(this.PpmTaskMappedRankEntityUsingPstId);
			toReturn.Add(this.PpmVesselJobSupportingNoteEntityUsingPstId);
			toReturn.Add(this.ScheduleTaskAttributeDetailEntityUsingPstId);
			toReturn.Add(this.TaskSparePartEntityUsingPstId);
			// WorkOrder is listed apart from the 1:n group because its relation type is OneToOne.
			toReturn.Add(this.WorkOrderEntityUsingPstId);
			// CrewRank appears twice, once for the approver rank and once for the responsible
			// rank. Each entry joins on its own foreign-key column.
			toReturn.Add(this.CrewRankEntityUsingRnkIdApprover);
			toReturn.Add(this.CrewRankEntityUsingRnkIdResponsibleRank);
			toReturn.Add(this.DepartmentEntityUsingDepIdResponsibleDepartment);
			toReturn.Add(this.PpmCbmTaskEntityUsingCbtId);
			toReturn.Add(this.PpmcbmthresholdTypeEntityUsingPttId);
			toReturn.Add(this.PpmjobEntityUsingPjbId);
			// These five lookup entries all target PpmJobAttributeLookup but join on different
			// ScheduleTask columns, so none of them is a duplicate.
			toReturn.Add(this.PpmJobAttributeLookupEntityUsingJalIdStaffType);
			toReturn.Add(this.PpmJobAttributeLookupEntityUsingJalIdJobClass);
			toReturn.Add(this.PpmJobAttributeLookupEntityUsingJalIdJobIntervalType);
			toReturn.Add(this.PpmJobAttributeLookupEntityUsingJalIdJobSchedule);
			toReturn.Add(this.PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOn);
			toReturn.Add(this.PpmJobIntervalTypeEntityUsingPjiIdDueDateIntervalType);
			// The vessel relation is the last entry. Nothing in this method depends on that
			// position, because the list is rebuilt in full on every call.
			toReturn.Add(this.VesparticularEntityUsingPtrId);
			return toReturn;
		}

		#region Class Property Declarations



		/// <summary>Returns a new IEntityRelation object, between ScheduleTaskEntity and PpmcbmconditionalTriggerJobEntity over the 1:n relation they have, using the relation between the fields:
		/// ScheduleTask.PstId - PpmcbmconditionalTriggerJob.PstId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmcbmconditionalTriggerJobEntityUsingPstId
		{
			get
			{
				// Each read of this property builds a fresh relation object; nothing is cached, so
				// a caller may change the returned relation (for example, set an alias or join
				// hint) without affecting any other caller. The name
				// "PpmcbmconditionalTriggerJobs" is the navigator on ScheduleTask that this
				// relation fills, and it must stay different from "PpmcbmconditionalTriggerJobs1".
				// Both relations join the same two entities, and only the name tells the mapper
				// which collection a fetched trigger job belongs to.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmcbmconditionalTriggerJobs", true);
				// In a 1:n relation the first field passed is the primary-key side, here
				// ScheduleTask.PstId, and the second is the foreign key on the many side. Swapping
				// the two would reverse the join direction and break prefetch matching.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.PstId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmcbmconditionalTriggerJobFields.PstId);
				// The inheritance info is looked up by entity name string. A misspelled or renamed
				// entity name will not be caught when the code compiles. ScheduleTask is passed
				// with true and the related entity with false, and every relation in this class
				// follows that same pattern.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmcbmconditionalTriggerJobEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ScheduleTaskEntity and PpmcbmconditionalTriggerJobEntity over the 1:n relation they have, using the relation between the fields:
		/// ScheduleTask.PstId - PpmcbmconditionalTriggerJob.PstIdTrigger
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmcbmconditionalTriggerJobEntityUsingPstIdTrigger
		{
			get
			{
				// This is the second link between the same pair of entities. It uses the foreign
				// key PstIdTrigger rather than PstId, and the "1" suffix keeps its navigator name
				// unique. Because one trigger-job row carries both keys, a row can appear under
				// two different schedule tasks, once in each collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmcbmconditionalTriggerJobs1", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.PstId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmcbmconditionalTriggerJobFields.PstIdTrigger);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmcbmconditionalTriggerJobEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ScheduleTaskEntity and PpmCbmTaskParametersValueEntity over the 1:n relation they have, using the relation between the fields:
		/// ScheduleTask.PstId - PpmCbmTaskParametersValue.PstId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmCbmTaskParametersValueEntityUsingPstId
		{
			get
			{
				// This 1:n relation follows the same pattern as the ones above. ScheduleTask.PstId
				// is the primary-key side, and the navigator name "PpmCbmTaskParametersValues"
				// must match the collection on ScheduleTask.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmCbmTaskParametersValues", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.PstId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmCbmTaskParametersValueFields.PstId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskParametersValueEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ScheduleTaskEntity and PpmHseVesTaskRiskEntity over the 1:n relation they have, using the relation between the fields:
		/// ScheduleTask.PstId - PpmHseVesTaskRisk.PstId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmHseVesTaskRiskEntityUsingPstId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmHseVesTaskRisks", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.PstId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmHseVesTaskRiskFields.PstId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmHseVesTaskRiskEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ScheduleTaskEntity and PPMRoundJobScheduleTaskEntity over the 1:n relation they have, using the relation between the fields:
		/// ScheduleTask.PstId - PPMRoundJobScheduleTask.PstId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMRoundJobScheduleTaskEntityUsingPstId
		{
			get
			{
				// Note the capitalisation "PPMRoundJobScheduleTask" in the field class and in the
				// entity name string. It differs from the other "Ppm" types and must be kept
				// exactly as written for the inheritance lookup to find the entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMRoundJobScheduleTasks", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.PstId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMRoundJobScheduleTaskFields.PstId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRoundJobScheduleTaskEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ScheduleTaskEntity and PpmScheduleTaskCbmThresholdValueEntity over the 1:n relation they have, using the relation between the fields:
		/// ScheduleTask.PstId - PpmScheduleTaskCbmThresholdValue.PstId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmScheduleTaskCbmThresholdValueEntityUsingPstId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmScheduleTaskCbmThresholdValues", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.PstId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmScheduleTaskCbmThresholdValueFields.PstId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmScheduleTaskCbmThresholdValueEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ScheduleTaskEntity and PpmScheduleTaskDocumentEntity over the 1:n relation they have, using the relation between the fields:
		/// ScheduleTask.PstId - PpmScheduleTaskDocument.PstId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmScheduleTaskDocumentEntityUsingPstId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmScheduleTaskDocuments", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.PstId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmScheduleTaskDocumentFields.PstId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmScheduleTaskDocumentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ScheduleTaskEntity and PpmscheduleTaskExtraInfoEntity over the 1:n relation they have, using the relation between the fields:
		/// ScheduleTask.PstId - PpmscheduleTaskExtraInfo.PstId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmscheduleTaskExtraInfoEntityUsingPstId
		{
			get
			{
				// The entity name "PpmscheduleTaskExtraInfo" is spelled with a lowercase "s". The
				// inheritance lookup string below must match it exactly.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmscheduleTaskExtraInfos", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.PstId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmscheduleTaskExtraInfoFields.PstId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmscheduleTaskExtraInfoEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ScheduleTaskEntity and PpmTaskIntervalValueEntity over the 1:n relation they have, using the relation between the fields:
		/// ScheduleTask.PstId - PpmTaskIntervalValue.PstId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmTaskIntervalValueEntityUsingPstId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmTaskIntervalValues", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.PstId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmTaskIntervalValueFields.PstId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmTaskIntervalValueEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ScheduleTaskEntity and PpmTaskMappedRankEntity over the 1:n relation they have, using the relation between the fields:
		/// ScheduleTask.PstId - PpmTaskMappedRank.PstId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmTaskMappedRankEntityUsingPstId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmTaskMappedRanks", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.PstId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmTaskMappedRankFields.PstId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmTaskMappedRankEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ScheduleTaskEntity and PpmVesselJobSupportingNoteEntity over the 1:n relation they have, using the relation between the fields:
		/// ScheduleTask.PstId - PpmVesselJobSupportingNote.PstId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmVesselJobSupportingNoteEntityUsingPstId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmVesselJobSupportingNotes", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.PstId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmVesselJobSupportingNoteFields.PstId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmVesselJobSupportingNoteEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ScheduleTaskEntity and ScheduleTaskAttributeDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// ScheduleTask.PstId - ScheduleTaskAttributeDetail.PstId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ScheduleTaskAttributeDetailEntityUsingPstId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ScheduleTaskAttributeDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.PstId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskAttributeDetailFields.PstId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskAttributeDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ScheduleTaskEntity and TaskSparePartEntity over the 1:n relation they have, using the relation between the fields:
		/// ScheduleTask.PstId - TaskSparePart.PstId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TaskSparePartEntityUsingPstId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "TaskSpareParts", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.PstId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.TaskSparePartFields.PstId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TaskSparePartEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ScheduleTaskEntity and WorkOrderEntity over the 1:1 relation they have, using the relation between the fields:
		/// ScheduleTask.PstId - WorkOrder.PstId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkOrderEntityUsingPstId
		{
			get
			{
				// This is the only 1:1 relation in the class. ScheduleTask is the primary-key
				// side, and WorkOrder.PstId is the foreign key. The mapper therefore expects at
				// most one WorkOrder for each PstId and fills a single-entity navigator named
				// "WorkOrder", not a collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "WorkOrder", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.PstId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderFields.PstId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ScheduleTaskEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
		/// ScheduleTask.RnkIdApprover - CrewRank.RnkId				/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdApprover
		{
			get
			{
				// This is the first of two relations from ScheduleTask to CrewRank. Each one uses
				// its own foreign key (RnkIdApprover here, RnkIdResponsibleRank in the next), so
				// their names "CrewRankApprover" and "CrewRankResponsible" must stay distinct. The
				// false flag marks this as the side where ScheduleTask holds the foreign key,
				// which matches every other m:1 relation in this class.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRankApprover", false);
				// In m:1 relations the argument order flips compared with the 1:n block above.
				// CrewRank.RnkId is the primary-key side and comes first, and the ScheduleTask
				// column is the foreign key. Keep that order when adding new m:1 relations.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.RnkIdApprover);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ScheduleTaskEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
		/// ScheduleTask.RnkIdResponsibleRank - CrewRank.RnkId				/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdResponsibleRank
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRankResponsible", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.RnkIdResponsibleRank);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ScheduleTaskEntity and DepartmentEntity over the m:1 relation they have, using the relation between the fields:
		/// ScheduleTask.DepIdResponsibleDepartment - Department.DepId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DepartmentEntityUsingDepIdResponsibleDepartment
		{
			get
			{
				// This is m:1 on DepIdResponsibleDepartment, and the navigator name is just
				// "Department". If a second department foreign key is ever added, it will need a
				// distinct name, as the CrewRank pair has.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Department", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.DepIdResponsibleDepartment);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ScheduleTaskEntity and PpmCbmTaskEntity over the m:1 relation they have, using the relation between the fields:
		/// ScheduleTask.CbtId - PpmCbmTask.CbtId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmCbmTaskEntityUsingCbtId
		{
			get
			{
				// This is m:1 to PpmCbmTask through CbtId. ScheduleTask holds the foreign key, so
				// the flag is false.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmCbmTask", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmCbmTaskFields.CbtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.CbtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ScheduleTaskEntity and PpmcbmthresholdTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// ScheduleTask.PttId - PpmcbmthresholdType.PttId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmcbmthresholdTypeEntityUsingPttId
		{
			get
			{
				// This is m:1 to the threshold type through PttId, which follows the same
				// primary-key-first ordering as the other m:1 relations.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmcbmthresholdType", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmcbmthresholdTypeFields.PttId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.PttId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmcbmthresholdTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ScheduleTaskEntity and PpmjobEntity over the m:1 relation they have, using the relation between the fields:
		/// ScheduleTask.PjbId - Ppmjob.PjbId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmjobEntityUsingPjbId
		{
			get
			{
				// This is m:1 to Ppmjob through PjbId. Many schedule tasks can point to one job.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Ppmjob", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmjobFields.PjbId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.PjbId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmjobEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ScheduleTaskEntity and PpmJobAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// ScheduleTask.JalIdStaffType - PpmJobAttributeLookup.JalId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmJobAttributeLookupEntityUsingJalIdStaffType
		{
			get
			{
				// This is the first of five relations to PpmJobAttributeLookup, and each uses a
				// different ScheduleTask column. The names are "PpmJobAttributeLookup" followed by
				// nothing, 1, 2, 3 or 4. The suffix number only tells the relations apart, so
				// renaming one or pairing it with another column would attach the fetched lookup
				// to the wrong navigator.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobAttributeLookup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobAttributeLookupFields.JalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.JalIdStaffType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ScheduleTaskEntity and PpmJobAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// ScheduleTask.JalIdJobClass - PpmJobAttributeLookup.JalId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmJobAttributeLookupEntityUsingJalIdJobClass
		{
			get
			{
				// The suffix "1" belongs to JalIdJobClass. The number is tied to this column, not
				// to any lookup meaning.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobAttributeLookup1", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobAttributeLookupFields.JalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.JalIdJobClass);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ScheduleTaskEntity and PpmJobAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// ScheduleTask.JalIdJobIntervalType - PpmJobAttributeLookup.JalId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmJobAttributeLookupEntityUsingJalIdJobIntervalType
		{
			get
			{
				// The suffix "2" belongs to JalIdJobIntervalType.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobAttributeLookup2", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobAttributeLookupFields.JalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.JalIdJobIntervalType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ScheduleTaskEntity and PpmJobAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// ScheduleTask.JalIdJobSchedule - PpmJobAttributeLookup.JalId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmJobAttributeLookupEntityUsingJalIdJobSchedule
		{
			get
			{
				// The suffix "3" belongs to JalIdJobSchedule.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobAttributeLookup3", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobAttributeLookupFields.JalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.JalIdJobSchedule);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ScheduleTaskEntity and PpmJobAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// ScheduleTask.JalIdScheduleBasedOn - PpmJobAttributeLookup.JalId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOn
		{
			get
			{
				// The suffix "4" belongs to JalIdScheduleBasedOn.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobAttributeLookup4", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobAttributeLookupFields.JalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.JalIdScheduleBasedOn);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ScheduleTaskEntity and PpmJobIntervalTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// ScheduleTask.PjiIdDueDateIntervalType - PpmJobIntervalType.PjiId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmJobIntervalTypeEntityUsingPjiIdDueDateIntervalType
		{
			get
			{
				// The foreign key is PjiIdDueDateIntervalType, while the primary key on the other
				// side is named PjiId. The column names differ, so the pair must be given
				// explicitly and cannot be inferred from the names.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobIntervalType", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobIntervalTypeFields.PjiId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.PjiIdDueDateIntervalType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobIntervalTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ScheduleTaskEntity and VesparticularEntity over the m:1 relation they have, using the relation between the fields:
		/// ScheduleTask.PtrId - Vesparticular.PtrId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingPtrId
		{
			get
			{
				// This is m:1 to the vessel through PtrId. Many schedule tasks share one vessel
				// row.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vesparticular", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularFields.PtrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.PtrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", true);
				return relation;
			}
		}
		
		#endregion
	
		#region Utility Functions

		/// <summary>Gets a relationobject which represents a subtype in a hierarchy. This entity has no subtypes, so null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the sub type.</param>
		/// <returns>null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This returns null for every name, including null or empty ones, because ScheduleTask
			// has no subtypes. Callers must treat null as meaning there is no such relation.
			return null;
		}
		
		/// <summary>Gets a relationobject which represents the super-type in a hierarchy. This entity has no super-type, so null is returned.</summary>
		/// <returns>null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null because ScheduleTask has no supertype. There is no parent
			// table to join when fetching this entity.
			return null;
		}

		#endregion
	}
}
