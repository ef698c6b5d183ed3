namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ScheduleTask'.<br/><br/></summary>
	public partial class ScheduleTaskEntity : CommonEntityBase
	{
		/// <summary>Retrieves the related entity of type 'PpmTaskIntervalValueEntity' using a relation of type '1:n', by navigating to related entities from this entity.</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used to extend the current predicate expression with a related filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmTaskIntervalValues() 
		{
			// Each of these methods builds a new bucket on every call, holding a single equality
			// predicate, so the caller may add further predicates without affecting other callers.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter matches child rows whose PstId equals this task's PstId; if PstId has not
			// been set, the value compared is whatever the field currently holds.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmTaskIntervalValueFields.PstId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PstId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entity of type 'PpmTaskMappedRankEntity' using a relation of type '1:n', by navigating to related entities from this entity.</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used to extend the current predicate expression with a related filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmTaskMappedRanks() 
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmTaskMappedRankFields.PstId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PstId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entity of type 'PpmVesselJobSupportingNoteEntity' using a relation of type '1:n', by navigating to related entities from this entity.</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used to extend the current predicate expression with a related filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmVesselJobSupportingNotes() 
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmVesselJobSupportingNoteFields.PstId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PstId));
			return bucket;
		}

		
		/// <summary>Retrieves the related entity of type 'ScheduleTaskAttributeDetailEntity' using a relation of type '1:n', by navigating to related entities from this entity.</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used to extend the current predicate expression with a related filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoScheduleTaskAttributeDetails() 
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskAttributeDetailFields.PstId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PstId));
			return bucket;
		}
		/// <summary>Retrieves the related entity of type 'TaskSparePartEntity' using a relation of type '1:n', by navigating to related entities from this entity.</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used to extend the current predicate expression with a related filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoTaskSpareParts() 
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.TaskSparePartFields.PstId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PstId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entity of type 'CrewRankEntity' using a relation of type 'm:1', by navigating to related entities from this entity.</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used to extend the current predicate expression with a related filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewRankApprover() 
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Both CrewRank filters compare against CrewRankFields.RnkId; this one uses
			// RnkIdApprover, and the next uses RnkIdResponsibleRank, so they can resolve to the
			// same rank row when both fields hold the same value.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkIdApprover));
			return bucket;
		}
		
		/// <summary>Retrieves the related entity of type 'CrewRankEntity' using a relation of type 'm:1', by navigating to related entities from this entity.</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used to extend the current predicate expression with a related filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewRankResponsible() 
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkIdResponsibleRank));
			return bucket;
		}
		
		/// <summary>Retrieves the related entity of type 'DepartmentEntity' using a relation of type 'm:1', by navigating to related entities from this entity.</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used to extend the current predicate expression with a related filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDepartment() 
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The department is matched through DepIdResponsibleDepartment rather than a field
			// named DepId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DepIdResponsibleDepartment));
			return bucket;
		}
		
		/// <summary>Retrieves the related entity of type 'PpmCbmTaskEntity' using a relation of type '1:n', by navigating to related entities from this entity.</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used to extend the current predicate expression with a related filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmCbmTask() 
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter compares the related PpmCbmTask's CbtId with this task's CbtId, so it
			// matches on the task's own foreign key, not on PstId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmCbmTaskFields.CbtId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CbtId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entity of type 'PpmcbmthresholdTypeEntity' using a relation of type 'm:1', by navigating to related entities from this entity.</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used to extend the current predicate expression with a related filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmcbmthresholdType() 
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The threshold type is matched through this task's PttId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmcbmthresholdTypeFields.PttId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PttId));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'WorkOrderEntity' using a relation of type '1:n', by navigating to related entities from this entity.</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used to extend the current predicate expression with a related filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoWorkOrder() 
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Work orders are matched by their PstId, the same key used for the other child
			// collections.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderFields.PstId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PstId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entity of type 'VesparticularEntity' using a relation of type 'm:1', by navigating to related entities from this entity.</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used to extend the current predicate expression with a related filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesparticular() 
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The vessel particulars row is matched through this task's PtrId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularFields.PtrId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entity of type 'PpmJobAttributeLookupEntity' using a relation of type 'm:1', by navigating to related entities from this entity.</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used to extend the current predicate expression with a related filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmJobAttributeLookup() 
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The five PpmJobAttributeLookup methods all filter on JalId of the same lookup table;
			// only the source field differs, here JalIdStaffType. The numeric suffixes of the
			// following methods map to JalIdJobClass, JalIdJobIntervalType, JalIdJobSchedule and
			// JalIdScheduleBasedOn, in that order.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobAttributeLookupFields.JalId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.JalIdStaffType));
			return bucket;
		}
		
		/// <summary>Retrieves the related entity of type 'PpmJobAttributeLookupEntity' using a relation of type 'm:1', by navigating to related entities from this entity.</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used to extend the current predicate expression with a related filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmJobAttributeLookup1() 
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The suffix 1 maps to JalIdJobClass.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobAttributeLookupFields.JalId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.JalIdJobClass));
			return bucket;
		}
		
		/// <summary>Retrieves the related entity of type 'PpmJobAttributeLookupEntity' using a relation of type 'm:1', by navigating to related entities from this entity.</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used to extend the current predicate expression with a related filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmJobAttributeLookup2() 
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The suffix 2 maps to JalIdJobIntervalType.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobAttributeLookupFields.JalId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.JalIdJobIntervalType));
			return bucket;
		}
		
		/// <summary>Retrieves the related entity of type 'PpmJobAttributeLookupEntity' using a relation of type 'm:1', by navigating to related entities from this entity.</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used to extend the current predicate expression with a related filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmJobAttributeLookup3() 
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The suffix 3 maps to JalIdJobSchedule.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobAttributeLookupFields.JalId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.JalIdJobSchedule));
			return bucket;
		}
		
		/// <summary>Retrieves the related entity of type 'PpmJobAttributeLookupEntity' using a relation of type 'm:1', by navigating to related entities from this entity.</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used to extend the current predicate expression with a related filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmJobAttributeLookup4() 
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The suffix 4 maps to JalIdScheduleBasedOn.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobAttributeLookupFields.JalId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.JalIdScheduleBasedOn));
			return bucket;
		}
		/// <summary>Retrieves the related entity of type 'PpmJobEntity' using a relation of type 'm:1', by navigating to related entities from this entity.</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used to extend the current predicate expression with a related filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmjob() 
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The job is matched through this task's PjbId, using the PpmjobFields helper.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmjobFields.PjbId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PjbId));
			return bucket;
		}

		
		/// <summary>Retrieves the related entity of type 'PpmJobIntervalTypeEntity' using a relation of type 'm:1', by navigating to related entities from this entity.</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used to extend the current predicate expression with a related filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmJobIntervalType() 
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The interval type is matched through PjiIdDueDateIntervalType against PjiId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobIntervalTypeFields.PjiId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PjiIdDueDateIntervalType));
			return bucket;
		}
		
		#region Class Property Declarations

		/// <summary> Creates the entity factory for this entity type.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// The factory is taken from the shared cache keyed by the factory type, so repeated
			// calls return the cached instance instead of building a new one.
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ScheduleTaskEntityFactory));
		}

		#region Custom Entity Methods
		
		/// <summary> Adds the member collections of this entity to the Queue specified. Used by CreateDependentEntityTree.</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// The base collections are enqueued first, so this type's thirteen collections follow
			// them in the queue; GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue must read them back in exactly this order, after
			// their own base call.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Two separate collections of PpmcbmconditionalTriggerJobEntity are kept, one per
			// relation, so their positions in the queue are what tell them apart; swapping these
			// two lines would swap the relations without any type error.
			collectionsQueue.Enqueue(_ppmcbmconditionalTriggerJobs);
			collectionsQueue.Enqueue(_ppmcbmconditionalTriggerJobs1);
			collectionsQueue.Enqueue(_ppmCbmTaskParametersValues);
			collectionsQueue.Enqueue(_ppmHseVesTaskRisks);
			collectionsQueue.Enqueue(_pPMRoundJobScheduleTasks);
			collectionsQueue.Enqueue(_ppmScheduleTaskCbmThresholdValues);
			collectionsQueue.Enqueue(_ppmScheduleTaskDocuments);
			collectionsQueue.Enqueue(_ppmscheduleTaskExtraInfos);
			collectionsQueue.Enqueue(_ppmTaskIntervalValues);
			collectionsQueue.Enqueue(_ppmTaskMappedRanks);
			collectionsQueue.Enqueue(_ppmVesselJobSupportingNotes);
			collectionsQueue.Enqueue(_scheduleTaskAttributeDetails);
			collectionsQueue.Enqueue(_taskSpareParts);
		}

		/// <summary> Gets the member collections from the queue specified. Used by InitClassMembers.</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// The base call must come first because it dequeues the base class's collections;
			// calling it later would hand those items to the casts below and shift every field by
			// the number of base entries.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Each cast assumes the item at this position was enqueued for the same field; a queue
			// built in another order fails here with an InvalidCastException when the element
			// types differ, or silently mixes up the two trigger job collections, which share a
			// type.
			_ppmcbmconditionalTriggerJobs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmcbmconditionalTriggerJobEntity>)collectionsQueue.Dequeue();
			// Same element type as the line above; only the order separates the second trigger job
			// collection from the first.
			_ppmcbmconditionalTriggerJobs1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmcbmconditionalTriggerJobEntity>)collectionsQueue.Dequeue();
			_ppmCbmTaskParametersValues = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmCbmTaskParametersValueEntity>)collectionsQueue.Dequeue();
			_ppmHseVesTaskRisks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmHseVesTaskRiskEntity>)collectionsQueue.Dequeue();
			_pPMRoundJobScheduleTasks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMRoundJobScheduleTaskEntity>)collectionsQueue.Dequeue();
			_ppmScheduleTaskCbmThresholdValues = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmScheduleTaskCbmThresholdValueEntity>)collectionsQueue.Dequeue();
			_ppmScheduleTaskDocuments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmScheduleTaskDocumentEntity>)collectionsQueue.Dequeue();
			_ppmscheduleTaskExtraInfos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmscheduleTaskExtraInfoEntity>)collectionsQueue.Dequeue();
			_ppmTaskIntervalValues = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmTaskIntervalValueEntity>)collectionsQueue.Dequeue();
			_ppmTaskMappedRanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmTaskMappedRankEntity>)collectionsQueue.Dequeue();
			_ppmVesselJobSupportingNotes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmVesselJobSupportingNoteEntity>)collectionsQueue.Dequeue();
			_scheduleTaskAttributeDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ScheduleTaskAttributeDetailEntity>)collectionsQueue.Dequeue();
			// After this line the queue holds whatever a derived class enqueued after this type's
			// thirteen entries.
			_taskSpareParts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.TaskSparePartEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has any populated member collection.</summary>
		/// <returns>true if any member collection is populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// The result is true when at least one collection field has been created, not only
			// when one holds entities; an empty but instantiated collection still counts.
			bool toReturn = false;
			// The null checks use a non-short-circuit OR, so every field is tested, though the
			// first non-null field already fixes the result.
			toReturn |= _ppmcbmconditionalTriggerJobs != null;
			toReturn |= _ppmcbmconditionalTriggerJobs1 != null;
			toReturn |= _ppmCbmTaskParametersValues != null;
			toReturn |= _ppmHseVesTaskRisks != null;
			toReturn |= _pPMRoundJobScheduleTasks != null;
			toReturn |= _ppmScheduleTaskCbmThresholdValues != null;
			toReturn |= _ppmScheduleTaskDocuments != null;
			toReturn |= _ppmscheduleTaskExtraInfos != null;
			toReturn |= _ppmTaskIntervalValues != null;
			toReturn |= _ppmTaskMappedRanks != null;
			toReturn |= _ppmVesselJobSupportingNotes != null;
			toReturn |= _scheduleTaskAttributeDetails != null;
			toReturn |= _taskSpareParts != null;
			// The base check runs only when none of this type's collections exist, because the
			// conditional OR stops once the left side is true.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue, which is used by CreateTreeFromCollectionQueue.</summary>
		/// <param name="collectionsQueue">The collection queue which should be filled with the collections.</param>
		/// <param name="requiredQueue">The required queue telling whether a collection has to be filled.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			// The base call consumes the base class's flags from requiredQueue first; the thirteen
			// Dequeue calls below then line up with this type's collections in the same order used
			// by AddToMemberEntityCollectionsQueue.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each entry dequeues exactly one flag, so requiredQueue must hold at least one flag
			// per collection here; a short queue throws InvalidOperationException. A false flag
			// enqueues null so that positions stay aligned for the reader.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmcbmconditionalTriggerJobEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmcbmconditionalTriggerJobEntityFactory))) : null);
			// The flag for the second trigger job collection is the second one dequeued; its
			// collection uses the same factory as the first.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmcbmconditionalTriggerJobEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmcbmconditionalTriggerJobEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmCbmTaskParametersValueEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmCbmTaskParametersValueEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmHseVesTaskRiskEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmHseVesTaskRiskEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMRoundJobScheduleTaskEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMRoundJobScheduleTaskEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmScheduleTaskCbmThresholdValueEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmScheduleTaskCbmThresholdValueEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmScheduleTaskDocumentEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmScheduleTaskDocumentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmscheduleTaskExtraInfoEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmscheduleTaskExtraInfoEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmTaskIntervalValueEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmTaskIntervalValueEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmTaskMappedRankEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmTaskMappedRankEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmVesselJobSupportingNoteEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmVesselJobSupportingNoteEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ScheduleTaskAttributeDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ScheduleTaskAttributeDetailEntityFactory))) : null);
			// A true flag creates an empty collection bound to its entity factory; with thirteen
			// true flags and none from the base, collectionsQueue receives thirteen collections.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.TaskSparePartEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.TaskSparePartEntityFactory))) : null);
		}
		#endregion

		#endregion
	}
}
