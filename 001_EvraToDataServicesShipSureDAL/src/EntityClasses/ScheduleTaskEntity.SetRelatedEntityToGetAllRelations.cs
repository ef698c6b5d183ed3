using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ScheduleTask'.<br /><br /></summary>
	public partial class ScheduleTaskEntity : CommonEntityBase
	{
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property to set the related entity to.</param>
		/// <remarks>Used by data-binding and by entity fetching. Fetching uses this method to prefetch entity graphs.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Single-valued relations go through the SetupSync helpers, while 1:n relations are
			// appended to their collection. A field name not listed here matches no case and is
			// ignored without error, so every new relation needs its own case.
			switch(fieldName)
			{
				case "CrewRankApprover":
					SetupSyncCrewRankApprover(relatedEntity);
					break;
				case "CrewRankResponsible":
					SetupSyncCrewRankResponsible(relatedEntity);
					break;
				case "Department":
					SetupSyncDepartment(relatedEntity);
					break;
				case "PpmCbmTask":
					SetupSyncPpmCbmTask(relatedEntity);
					break;
				case "PpmcbmthresholdType":
					SetupSyncPpmcbmthresholdType(relatedEntity);
					break;
				case "Ppmjob":
					SetupSyncPpmjob(relatedEntity);
					break;
				case "PpmJobAttributeLookup":
					SetupSyncPpmJobAttributeLookup(relatedEntity);
					break;
				case "PpmJobAttributeLookup1":
					SetupSyncPpmJobAttributeLookup1(relatedEntity);
					break;
				case "PpmJobAttributeLookup2":
					SetupSyncPpmJobAttributeLookup2(relatedEntity);
					break;
				case "PpmJobAttributeLookup3":
					SetupSyncPpmJobAttributeLookup3(relatedEntity);
					break;
				case "PpmJobAttributeLookup4":
					SetupSyncPpmJobAttributeLookup4(relatedEntity);
					break;
				case "PpmJobIntervalType":
					SetupSyncPpmJobIntervalType(relatedEntity);
					break;
				case "Vesparticular":
					SetupSyncVesparticular(relatedEntity);
					break;
				case "PpmcbmconditionalTriggerJobs":
					// This collection and PpmcbmconditionalTriggerJobs1 hold the same entity type
					// in two roles. The field name alone decides which collection receives the
					// entity.
					this.PpmcbmconditionalTriggerJobs.Add((PpmcbmconditionalTriggerJobEntity)relatedEntity);
					break;
				case "PpmcbmconditionalTriggerJobs1":
					this.PpmcbmconditionalTriggerJobs1.Add((PpmcbmconditionalTriggerJobEntity)relatedEntity);
					break;
				case "PpmCbmTaskParametersValues":
					this.PpmCbmTaskParametersValues.Add((PpmCbmTaskParametersValueEntity)relatedEntity);
					break;
				case "PpmHseVesTaskRisks":
					this.PpmHseVesTaskRisks.Add((PpmHseVesTaskRiskEntity)relatedEntity);
					break;
				case "PPMRoundJobScheduleTasks":
					this.PPMRoundJobScheduleTasks.Add((PPMRoundJobScheduleTaskEntity)relatedEntity);
					break;
				case "PpmScheduleTaskCbmThresholdValues":
					this.PpmScheduleTaskCbmThresholdValues.Add((PpmScheduleTaskCbmThresholdValueEntity)relatedEntity);
					break;
				case "PpmScheduleTaskDocuments":
					this.PpmScheduleTaskDocuments.Add((PpmScheduleTaskDocumentEntity)relatedEntity);
					break;
				case "PpmscheduleTaskExtraInfos":
					this.PpmscheduleTaskExtraInfos.Add((PpmscheduleTaskExtraInfoEntity)relatedEntity);
					break;
				case "PpmTaskIntervalValues":
					this.PpmTaskIntervalValues.Add((PpmTaskIntervalValueEntity)relatedEntity);
					break;
				case "PpmTaskMappedRanks":
					this.PpmTaskMappedRanks.Add((PpmTaskMappedRankEntity)relatedEntity);
					break;
				case "PpmVesselJobSupportingNotes":
					this.PpmVesselJobSupportingNotes.Add((PpmVesselJobSupportingNoteEntity)relatedEntity);
					break;
				case "ScheduleTaskAttributeDetails":
					this.ScheduleTaskAttributeDetails.Add((ScheduleTaskAttributeDetailEntity)relatedEntity);
					break;
				case "TaskSpareParts":
					this.TaskSpareParts.Add((TaskSparePartEntity)relatedEntity);
					break;
				case "WorkOrder":
					SetupSyncWorkOrder(relatedEntity);
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which points to the entity passed in. If the property is a collection, it will remove the entity from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		/// <remarks>Used by data-binding and by entity fetching. Fetching uses this method to prefetch entity graphs.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Each case must use the same field name as its counterpart in SetRelatedEntity.
			// Otherwise an entity that was set could never be unset.
			switch(fieldName)
			{
				case "CrewRankApprover":
					// For single-valued relations, signalRelatedEntityManyToOne is not passed on;
					// every one of these cases uses the fixed arguments (false, true).
					DesetupSyncCrewRankApprover(false, true);
					break;
				case "CrewRankResponsible":
					DesetupSyncCrewRankResponsible(false, true);
					break;
				case "Department":
					DesetupSyncDepartment(false, true);
					break;
				case "PpmCbmTask":
					DesetupSyncPpmCbmTask(false, true);
					break;
				case "PpmcbmthresholdType":
					DesetupSyncPpmcbmthresholdType(false, true);
					break;
				case "Ppmjob":
					DesetupSyncPpmjob(false, true);
					break;
				case "PpmJobAttributeLookup":
					DesetupSyncPpmJobAttributeLookup(false, true);
					break;
				case "PpmJobAttributeLookup1":
					DesetupSyncPpmJobAttributeLookup1(false, true);
					break;
				case "PpmJobAttributeLookup2":
					DesetupSyncPpmJobAttributeLookup2(false, true);
					break;
				case "PpmJobAttributeLookup3":
					DesetupSyncPpmJobAttributeLookup3(false, true);
					break;
				case "PpmJobAttributeLookup4":
					DesetupSyncPpmJobAttributeLookup4(false, true);
					break;
				case "PpmJobIntervalType":
					DesetupSyncPpmJobIntervalType(false, true);
					break;
				case "Vesparticular":
					DesetupSyncVesparticular(false, true);
					break;
				case "PpmcbmconditionalTriggerJobs":
					// Only the collection cases forward signalRelatedEntityManyToOne, and they
					// remove the given entity from its own collection.
					this.PerformRelatedEntityRemoval(this.PpmcbmconditionalTriggerJobs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmcbmconditionalTriggerJobs1":
					this.PerformRelatedEntityRemoval(this.PpmcbmconditionalTriggerJobs1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmCbmTaskParametersValues":
					this.PerformRelatedEntityRemoval(this.PpmCbmTaskParametersValues, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmHseVesTaskRisks":
					this.PerformRelatedEntityRemoval(this.PpmHseVesTaskRisks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMRoundJobScheduleTasks":
					this.PerformRelatedEntityRemoval(this.PPMRoundJobScheduleTasks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmScheduleTaskCbmThresholdValues":
					this.PerformRelatedEntityRemoval(this.PpmScheduleTaskCbmThresholdValues, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmScheduleTaskDocuments":
					this.PerformRelatedEntityRemoval(this.PpmScheduleTaskDocuments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmscheduleTaskExtraInfos":
					this.PerformRelatedEntityRemoval(this.PpmscheduleTaskExtraInfos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmTaskIntervalValues":
					this.PerformRelatedEntityRemoval(this.PpmTaskIntervalValues, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmTaskMappedRanks":
					this.PerformRelatedEntityRemoval(this.PpmTaskMappedRanks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmVesselJobSupportingNotes":
					this.PerformRelatedEntityRemoval(this.PpmVesselJobSupportingNotes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ScheduleTaskAttributeDetails":
					this.PerformRelatedEntityRemoval(this.ScheduleTaskAttributeDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "TaskSpareParts":
					this.PerformRelatedEntityRemoval(this.TaskSpareParts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "WorkOrder":
					DesetupSyncWorkOrder(false, true);
					break;
			}
		}

		/// <summary> Gets a List of all entity references made by this entity, which are entity fields which have an attribute specifying their use bound to the FieldType value 'FK'.</summary>
		/// <returns>List with IEntity2 instances.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// WorkOrder is the only single-valued relation listed here. All the other
			// single-valued relations are returned by GetDependentRelatedEntities instead. A
			// relation listed in both methods, or in the wrong one, would change the order in
			// which related entities are handled.
			List<IEntity2> toReturn = new List<IEntity2>();
			// FK only related entities.
			if (_workOrder!=null)
			{
				// Only a WorkOrder that is already loaded or assigned is included. If there is
				// none, the list is empty rather than null.
				toReturn.Add(_workOrder);
			}
			return toReturn;
		}

		/// <summary> Gets a List of all entity references made to this entity's actual entity fields which have an attribute specifying their use bound to the FieldType value 'FK'</summary>
		/// <returns>List with IEntity2 instances.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Null references are skipped, so the list holds only the related entities currently
			// attached. It may be empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			// FK only related entities.
			if (_crewRankApprover!=null)
			{
				toReturn.Add(_crewRankApprover);
			}
			if (_crewRankResponsible!=null)
			{
				toReturn.Add(_crewRankResponsible);
			}
			if (_department!=null)
			{
				toReturn.Add(_department);
			}
			if (_ppmCbmTask!=null)
			{
				toReturn.Add(_ppmCbmTask);
			}
			if (_ppmcbmthresholdType!=null)
			{
				toReturn.Add(_ppmcbmthresholdType);
			}
			if (_ppmjob!=null)
			{
				toReturn.Add(_ppmjob);
			}
			if (_ppmJobAttributeLookup!=null)
			{
				toReturn.Add(_ppmJobAttributeLookup);
			}
			if (_ppmJobAttributeLookup1!=null)
			{
				toReturn.Add(_ppmJobAttributeLookup1);
			}
			if (_ppmJobAttributeLookup2!=null)
			{
				toReturn.Add(_ppmJobAttributeLookup2);
			}
			if (_ppmJobAttributeLookup3!=null)
			{
				toReturn.Add(_ppmJobAttributeLookup3);
			}
			if (_ppmJobAttributeLookup4!=null)
			{
				toReturn.Add(_ppmJobAttributeLookup4);
			}
			if (_ppmJobIntervalType!=null)
			{
				toReturn.Add(_ppmJobIntervalType);
			}
			if (_vesparticular!=null)
			{
				toReturn.Add(_vesparticular);
			}
			return toReturn;
		}

		/// <summary> Gets a List of all EntityCollections binding to this entity, which can be used for cascaded deletes/updates. Only 1:n collections are returned which have no IRelationPredicateBucket instance.</summary>
		/// <returns>List with references to IEntityCollection2 objects, which are the EntityCollections for this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Every 1:n collection property is listed here; a new collection left out of this list
			// would be missed wherever this list is used for cascaded deletes or updates. The
			// properties are read here, not the backing fields.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.PpmcbmconditionalTriggerJobs);
			toReturn.Add(this.PpmcbmconditionalTriggerJobs1);
			toReturn.Add(this.PpmCbmTaskParametersValues);
			toReturn.Add(this.PpmHseVesTaskRisks);
			toReturn.Add(this.PPMRoundJobScheduleTasks);
			toReturn.Add(this.PpmScheduleTaskCbmThresholdValues);
			toReturn.Add(this.PpmScheduleTaskDocuments);
			toReturn.Add(this.PpmscheduleTaskExtraInfos);
			toReturn.Add(this.PpmTaskIntervalValues);
			toReturn.Add(this.PpmTaskMappedRanks);
			toReturn.Add(this.PpmVesselJobSupportingNotes);
			toReturn.Add(this.ScheduleTaskAttributeDetails);
			toReturn.Add(this.TaskSpareParts);

			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// With Fast optimization none of these members are written here, and only the base
			// class serializes the entity.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it exists, holds at least one entity and this
				// entity is not marked for deletion. In every other case null is stored under the
				// key. An empty collection therefore comes back as null, not as an empty
				// collection.
				info.AddValue("_ppmcbmconditionalTriggerJobs", ((_ppmcbmconditionalTriggerJobs!=null) && (_ppmcbmconditionalTriggerJobs.Count>0) && !this.MarkedForDeletion?_ppmcbmconditionalTriggerJobs:null));
				info.AddValue("_ppmcbmconditionalTriggerJobs1", ((_ppmcbmconditionalTriggerJobs1!=null) && (_ppmcbmconditionalTriggerJobs1.Count>0) && !this.MarkedForDeletion?_ppmcbmconditionalTriggerJobs1:null));
				info.AddValue("_ppmCbmTaskParametersValues", ((_ppmCbmTaskParametersValues!=null) && (_ppmCbmTaskParametersValues.Count>0) && !this.MarkedForDeletion?_ppmCbmTaskParametersValues:null));
				info.AddValue("_ppmHseVesTaskRisks", ((_ppmHseVesTaskRisks!=null) && (_ppmHseVesTaskRisks.Count>0) && !this.MarkedForDeletion?_ppmHseVesTaskRisks:null));
				info.AddValue("_pPMRoundJobScheduleTasks", ((_pPMRoundJobScheduleTasks!=null) && (_pPMRoundJobScheduleTasks.Count>0) && !this.MarkedForDeletion?_pPMRoundJobScheduleTasks:null));
				info.AddValue("_ppmScheduleTaskCbmThresholdValues", ((_ppmScheduleTaskCbmThresholdValues!=null) && (_ppmScheduleTaskCbmThresholdValues.Count>0) && !this.MarkedForDeletion?_ppmScheduleTaskCbmThresholdValues:null));
				info.AddValue("_ppmScheduleTaskDocuments", ((_ppmScheduleTaskDocuments!=null) && (_ppmScheduleTaskDocuments.Count>0) && !this.MarkedForDeletion?_ppmScheduleTaskDocuments:null));
				info.AddValue("_ppmscheduleTaskExtraInfos", ((_ppmscheduleTaskExtraInfos!=null) && (_ppmscheduleTaskExtraInfos.Count>0) && !this.MarkedForDeletion?_ppmscheduleTaskExtraInfos:null));
				info.AddValue("_ppmTaskIntervalValues", ((_ppmTaskIntervalValues!=null) && (_ppmTaskIntervalValues.Count>0) && !this.MarkedForDeletion?_ppmTaskIntervalValues:null));
				info.AddValue("_ppmTaskMappedRanks", ((_ppmTaskMappedRanks!=null) && (_ppmTaskMappedRanks.Count>0) && !this.MarkedForDeletion?_ppmTaskMappedRanks:null));
				info.AddValue("_ppmVesselJobSupportingNotes", ((_ppmVesselJobSupportingNotes!=null) && (_ppmVesselJobSupportingNotes.Count>0) && !this.MarkedForDeletion?_ppmVesselJobSupportingNotes:null));
				info.AddValue("_scheduleTaskAttributeDetails", ((_scheduleTaskAttributeDetails!=null) && (_scheduleTaskAttributeDetails.Count>0) && !this.MarkedForDeletion?_scheduleTaskAttributeDetails:null));
				// The key strings match the field names. They must stay unchanged, because the
				// same keys are used when the stored values are read back during deserialization.
				info.AddValue("_taskSpareParts", ((_taskSpareParts!=null) && (_taskSpareParts.Count>0) && !this.MarkedForDeletion?_taskSpareParts:null));
				// Single-valued references are written whenever the entity is not marked for
				// deletion, including when they are null. An entity marked for deletion serializes
				// with all its related references set to null.
				info.AddValue("_crewRankApprover", (!this.MarkedForDeletion?_crewRankApprover:null));
				info.AddValue("_crewRankResponsible", (!this.MarkedForDeletion?_crewRankResponsible:null));
				info.AddValue("_department", (!this.MarkedForDeletion?_department:null));
				info.AddValue("_ppmCbmTask", (!this.MarkedForDeletion?_ppmCbmTask:null));
				info.AddValue("_ppmcbmthresholdType", (!this.MarkedForDeletion?_ppmcbmthresholdType:null));
				info.AddValue("_ppmjob", (!this.MarkedForDeletion?_ppmjob:null));
				info.AddValue("_ppmJobAttributeLookup", (!this.MarkedForDeletion?_ppmJobAttributeLookup:null));
				info.AddValue("_ppmJobAttributeLookup1", (!this.MarkedForDeletion?_ppmJobAttributeLookup1:null));
				info.AddValue("_ppmJobAttributeLookup2", (!this.MarkedForDeletion?_ppmJobAttributeLookup2:null));
				info.AddValue("_ppmJobAttributeLookup3", (!this.MarkedForDeletion?_ppmJobAttributeLookup3:null));
				info.AddValue("_ppmJobAttributeLookup4", (!this.MarkedForDeletion?_ppmJobAttributeLookup4:null));
				info.AddValue("_ppmJobIntervalType", (!this.MarkedForDeletion?_ppmJobIntervalType:null));
				info.AddValue("_vesparticular", (!this.MarkedForDeletion?_vesparticular:null));
				info.AddValue("_workOrder", (!this.MarkedForDeletion?_workOrder:null));
			}
			// The base implementation always runs, after the members of this class, whatever the
			// optimization setting.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the ScheduleTaskEntity</summary>
		/// <returns>List with all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new ScheduleTaskRelations instance is created on each call, so every caller gets
			// its own list.
			return new ScheduleTaskRelations().GetAllRelations();
		}

		#region GetRelationInfo methods
		/// <summary>Gets the relation info for Ppmcbmconditional Trigger Jobs. This bucket contains all information to relate the contained collection to the collection which is specified in this bucket</summary>
		/// <returns>Relation bucket to traverse this relationship</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmcbmconditionalTriggerJobs() 
		{

			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses this entity's current PstId value when the method is called. A
			// bucket built before PstId is set or changed keeps the old value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmcbmconditionalTriggerJobFields.PstId, null, ComparisonOperator.Equal, this.PstId));
			return bucket;
		}

		/// <summary>Gets the relation info for Ppmcbmconditional Trigger Jobs. This bucket contains all information to relate the contained collection to the collection which is specified in this bucket</summary>
		/// <returns>Relation bucket to traverse this relationship</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmcbmconditionalTriggerJobs1() 
		{

			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This relation matches PstIdTrigger rather than PstId. It selects trigger jobs that
			// refer to this task in their trigger role, whereas
			// GetRelationInfoPpmcbmconditionalTriggerJobs selects those that refer to it through
			// PstId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmcbmconditionalTriggerJobFields.PstIdTrigger, null, ComparisonOperator.Equal, this.PstId));
			return bucket;
		}

		/// <summary>Gets the relation info for Ppm Cbm Task Parameters Values. This bucket contains all information to relate the contained collection to the collection which is specified in this bucket</summary>
		/// <returns>Relation bucket to traverse this relationship</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmCbmTaskParametersValues() 
		{

			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Like the other GetRelationInfo methods, this one filters only on the child's PstId
			// equal to this task's PstId, with no other condition.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmCbmTaskParametersValueFields.PstId, null, ComparisonOperator.Equal, this.PstId));
			return bucket;
		}

		/// <summary>Gets the relation info for Ppm Hse Ves Task Risk. This bucket contains all information to relate the contained collection to the collection which is specified in this bucket</summary>
		/// <returns>Relation bucket to traverse this relationship</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmHseVesTaskRisks() 
		{

			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The bucket holds a single equality predicate and no relations. Callers may add
			// further predicates to the returned bucket.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmHseVesTaskRiskFields.PstId, null, ComparisonOperator.Equal, this.PstId));
			return bucket;
		}

		/// <summary>Gets the relation info for PPM Round Job Schedule Task. This bucket contains all information to relate the contained collection to the collection which is specified in this bucket</summary>
		/// <returns>Relation bucket to traverse this relationship</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMRoundJobScheduleTasks() 
		{

			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Each call returns a new bucket, so changes a caller makes to one bucket do not
			// affect later calls.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMRoundJobScheduleTaskFields.PstId, null, ComparisonOperator.Equal, this.PstId));
			return bucket;
		}

		/// <summary>Gets the relation info for Ppm Schedule Task Cbm Threshold Values. This bucket contains all information to relate the contained collection to the collection which is specified in this bucket</summary>
		/// <returns>Relation bucket to traverse this relationship</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmScheduleTaskCbmThresholdValues() 
		{

			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This matches threshold values on PstId alone.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmScheduleTaskCbmThresholdValueFields.PstId, null, ComparisonOperator.Equal, this.PstId));
			return bucket;
		}

		/// <summary>Gets the relation info for Ppm Schedule Task Document. This bucket contains all information to relate the contained collection to the collection which is specified in this bucket</summary>
		/// <returns>Relation bucket to traverse this relationship</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmScheduleTaskDocuments() 
		{

			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This matches documents on PstId alone.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmScheduleTaskDocumentFields.PstId, null, ComparisonOperator.Equal, this.PstId));
			return bucket;
		}

		/// <summary>Gets the relation info for Ppm Schedule Task Extra Info. This bucket contains all information to relate the contained collection to the collection which is specified in this bucket</summary>
		/// <returns>Relation bucket to traverse this relationship</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmscheduleTaskExtraInfos() 
		{

			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This matches extra info rows on PstId alone.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmscheduleTaskExtraInfoFields.PstId, null, ComparisonOperator.Equal, this.PstId));
			return bucket;
		}

		#endregion

	}
}
