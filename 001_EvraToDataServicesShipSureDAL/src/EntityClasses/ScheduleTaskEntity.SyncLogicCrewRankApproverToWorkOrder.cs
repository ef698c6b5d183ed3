///////////////////////////////////////////////////////////////////////////////////////////////////////////
// This is generated code. 
///////////////////////////////////////////////////////////////////////////////////////////////////////////

using System;
using System.ComponentModel;
using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;


using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;



namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ScheduleTask'.<br/><br/></summary>
	[Serializable]
	public partial class ScheduleTaskEntity : CommonEntityBase
	{

		/// <summary>Gets the data necessary to set up an entity with the currently set related objects and entities</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Builds a name-to-value map of every related member this entity holds, keyed by the
			// same names that the sync methods below pass as their property name, such as
			// "CrewRankApprover". A reference that is not set is stored as a null value rather
			// than left out, so the map always has one entry per member. Dictionary.Add throws on
			// a repeated key, so each name may appear only once here.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The entries from CrewRankApprover through Vesparticular are single references, each
			// kept in step by a SetupSync and DesetupSync pair in this class; all thirteen store a
			// field that the matching DesetupSync method sets back to null.
			toReturn.Add("CrewRankApprover", _crewRankApprover);
			toReturn.Add("CrewRankResponsible", _crewRankResponsible);
			toReturn.Add("Department", _department);
			toReturn.Add("PpmCbmTask", _ppmCbmTask);
			toReturn.Add("PpmcbmthresholdType", _ppmcbmthresholdType);
			toReturn.Add("Ppmjob", _ppmjob);
			toReturn.Add("PpmJobAttributeLookup", _ppmJobAttributeLookup);
			// PpmJobAttributeLookup through PpmJobAttributeLookup4 are five separate references to
			// the same entity type, each tied to a different relation and foreign-key field in its
			// sync methods, so the numbered keys must stay matched to their own fields.
			toReturn.Add("PpmJobAttributeLookup1", _ppmJobAttributeLookup1);
			toReturn.Add("PpmJobAttributeLookup2", _ppmJobAttributeLookup2);
			toReturn.Add("PpmJobAttributeLookup3", _ppmJobAttributeLookup3);
			toReturn.Add("PpmJobAttributeLookup4", _ppmJobAttributeLookup4);
			toReturn.Add("PpmJobIntervalType", _ppmJobIntervalType);
			toReturn.Add("Vesparticular", _vesparticular);
			// The entries from here on carry plural names and have no SetupSync or DesetupSync
			// pair in this class; they are added in the same way, so an unset member is stored as
			// null.
			toReturn.Add("PpmcbmconditionalTriggerJobs", _ppmcbmconditionalTriggerJobs);
			toReturn.Add("PpmcbmconditionalTriggerJobs1", _ppmcbmconditionalTriggerJobs1);
			toReturn.Add("PpmCbmTaskParametersValues", _ppmCbmTaskParametersValues);
			toReturn.Add("PpmHseVesTaskRisks", _ppmHseVesTaskRisks);
			toReturn.Add("PPMRoundJobScheduleTasks", _pPMRoundJobScheduleTasks);
			toReturn.Add("PpmScheduleTaskCbmThresholdValues", _ppmScheduleTaskCbmThresholdValues);
			toReturn.Add("PpmScheduleTaskDocuments", _ppmScheduleTaskDocuments);
			toReturn.Add("PpmscheduleTaskExtraInfos", _ppmscheduleTaskExtraInfos);
			toReturn.Add("PpmTaskIntervalValues", _ppmTaskIntervalValues);
			toReturn.Add("PpmTaskMappedRanks", _ppmTaskMappedRanks);
			toReturn.Add("PpmVesselJobSupportingNotes", _ppmVesselJobSupportingNotes);
			toReturn.Add("ScheduleTaskAttributeDetails", _scheduleTaskAttributeDetails);
			toReturn.Add("TaskSpareParts", _taskSpareParts);
			// WorkOrder is the only reference in this class whose detach call passes false both
			// for the flag that every other relation passes as true and for the foreign-key reset.
			toReturn.Add("WorkOrder", _workOrder);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Injection runs before the completion hook, so the hook sees the members as injection
			// left them; reversing the two calls would run the hook on members that are not yet
			// injected.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for use in the Entity Framework.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both static maps are replaced with new instances, so calling this again drops
			// anything already stored in them. The outer map is keyed by field name, and each
			// field gets its own empty inner map of custom properties; this entity defines no
			// entity-level custom properties, so the first map stays empty.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// One variable is reused, but a fresh dictionary is assigned before each Add, so no
			// two fields share an inner map. Adding the same instance for every field would make a
			// custom property set on one field show up on all of them.
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Add throws ArgumentException on a duplicate key, so each field name must appear
			// once; a renamed or added field needs its own pair of lines here.
			_fieldsCustomProperties.Add("CbtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepIdResponsibleDepartment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JalIdJobClass", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JalIdJobIntervalType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JalIdJobSchedule", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JalIdScheduleBasedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JalIdStaffType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjiIdDueDateIntervalType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjiIntervalTypeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjiToleranceTypeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstApplicableForControlOfWork", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstCalendarBasedDueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstCriticality", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstDueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstEstimatedManHours", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstEventsDueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstHseassessment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// Every field gets an entry, key fields such as this one included, even though all the
			// inner maps start empty.
			_fieldsCustomProperties.Add("PstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstIntervalValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstLastCompletedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstLastEvents", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstLastRevolutions", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstLastRunningHours", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstRequiredHodapproval", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstRequiredOfficeApproval", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstRescheduledDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstRevolutionDueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstRunningHoursDueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstToleranceToValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstToleranceValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstToRangeDueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PttId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// The approver and responsible-rank fields each get their own entry here; they are
			// also the foreign-key fields that the two crew-rank sync pairs pass when they detach.
			_fieldsCustomProperties.Add("RnkIdApprover", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkIdResponsibleRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// This is the last field registered; once this method returns, each name in the list
			// has exactly one empty inner map.
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewRankApprover</summary>
		private void DesetupSyncCrewRankApprover(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the current approver rank from this entity. A new delegate is built here
			// rather than a stored one; in .NET two delegates over the same instance method and
			// target compare equal, so it matches the handler built at setup.
			// "ScheduleTasksApprover" is the member name on the related side, which is told of the
			// change only when signalRelatedEntity is true. The int array lists RnkIdApprover, the
			// field that resetFKFields refers to.
			base.PerformDesetupSyncRelatedEntity( _crewRankApprover, new PropertyChangedEventHandler( OnCrewRankApproverPropertyChanged ), "CrewRankApprover", StaticScheduleTaskRelations.CrewRankEntityUsingRnkIdApproverStatic, true, signalRelatedEntity, "ScheduleTasksApprover", resetFKFields, new int[] { (int)ScheduleTaskFieldIndex.RnkIdApprover } );		
			// The field is cleared only after the base call, because that call needs the old
			// reference to detach it; clearing it first would pass null and leave the old entity
			// attached.
			_crewRankApprover = null;
		}
		
		/// <summary> setups the sync logic for member _crewRankApprover</summary>
		private void SetupSyncCrewRankApprover(IEntityCore relatedEntity)
		{
			// The comparison is by reference, so assigning the instance that is already held does
			// nothing: there is no detach, no re-attach and no reset of RnkIdApprover.
			if(_crewRankApprover!=relatedEntity)
			{		
				// Detaching has to come before the assignment, since DesetupSyncCrewRankApprover
				// works on the current field and then nulls it; assigning first would detach the
				// new entity and leave the field null. Both flags are true, so the old entity is
				// told and the foreign-key field is reset.
				DesetupSyncCrewRankApprover(true, true);
				// The cast throws InvalidCastException if a different entity type is passed; a
				// null argument casts to null, which leaves the reference cleared after the detach
				// above.
				_crewRankApprover = (CrewRankEntity)relatedEntity;
				// Attaching uses the same relation object, property name and handler as the detach
				// call, so the two calls stay symmetric; the true flag matches the one passed on
				// detach.
				base.PerformSetupSyncRelatedEntity( _crewRankApprover, new PropertyChangedEventHandler( OnCrewRankApproverPropertyChanged ), "CrewRankApprover", StaticScheduleTaskRelations.CrewRankEntityUsingRnkIdApproverStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of _crewRankApprover</summary>
		private void OnCrewRankApproverPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// Only a default case exists, so every property change on the approver rank is
			// ignored. The handler exists so that setup and detach have a matching delegate; a
			// case added here would run for that property name.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewRankResponsible</summary>
		private void DesetupSyncCrewRankResponsible(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same detach pattern as the approver rank, but bound to the RnkIdResponsibleRank
			// relation and the related-side name "ScheduleTasksResponsible". Both crew-rank
			// references point to the same entity type, so swapping these relation or field
			// arguments with the approver's would reset the wrong foreign-key field.
			base.PerformDesetupSyncRelatedEntity( _crewRankResponsible, new PropertyChangedEventHandler( OnCrewRankResponsiblePropertyChanged ), "CrewRankResponsible", StaticScheduleTaskRelations.CrewRankEntityUsingRnkIdResponsibleRankStatic, true, signalRelatedEntity, "ScheduleTasksResponsible", resetFKFields, new int[] { (int)ScheduleTaskFieldIndex.RnkIdResponsibleRank } );		
			// Nulled after the base call for the same reason as the approver: the base call needs
			// the reference it is detaching.
			_crewRankResponsible = null;
		}
		
		/// <summary> setups the sync logic for member _crewRankResponsible</summary>
		private void SetupSyncCrewRankResponsible(IEntityCore relatedEntity)
		{
			// A reference check only, so assigning the same rank again leaves the subscription and
			// RnkIdResponsibleRank untouched.
			if(_crewRankResponsible!=relatedEntity)
			{		
				// The old rank is detached with notification and a reset of RnkIdResponsibleRank
				// before the new one is stored.
				DesetupSyncCrewRankResponsible(true, true);
				_crewRankResponsible = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRankResponsible, new PropertyChangedEventHandler( OnCrewRankResponsiblePropertyChanged ), "CrewRankResponsible", StaticScheduleTaskRelations.CrewRankEntityUsingRnkIdResponsibleRankStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of _crewRankResponsible</summary>
		private void OnCrewRankResponsiblePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the responsible rank is acted on; the switch falls through to its
			// default case for every name.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _department</summary>
		private void DesetupSyncDepartment(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the department through the DepIdResponsibleDepartment relation; the related
			// side is addressed by its "ScheduleTasks" member name, and DepIdResponsibleDepartment
			// is the field reset when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", StaticScheduleTaskRelations.DepartmentEntityUsingDepIdResponsibleDepartmentStatic, true, signalRelatedEntity, "ScheduleTasks", resetFKFields, new int[] { (int)ScheduleTaskFieldIndex.DepIdResponsibleDepartment } );		
			_department = null;
		}
		
		/// <summary> setups the sync logic for member _department</summary>
		private void SetupSyncDepartment(IEntityCore relatedEntity)
		{
			// Reassigning the same department is a no-op; only a different instance, or null while
			// one is held, triggers the detach and attach steps.
			if(_department!=relatedEntity)
			{		
				// The old department is released and its foreign-key field reset before the new
				// reference is stored and attached below.
				DesetupSyncDepartment(true, true);
				_department = (DepartmentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", StaticScheduleTaskRelations.DepartmentEntityUsingDepIdResponsibleDepartmentStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of _department</summary>
		private void OnDepartmentPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _ppmCbmTask</summary>
		private void DesetupSyncPpmCbmTask(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the condition-based task linked through CbtId; CbtId is the only field
			// listed for reset.
			base.PerformDesetupSyncRelatedEntity( _ppmCbmTask, new PropertyChangedEventHandler( OnPpmCbmTaskPropertyChanged ), "PpmCbmTask", StaticScheduleTaskRelations.PpmCbmTaskEntityUsingCbtIdStatic, true, signalRelatedEntity, "ScheduleTasks", resetFKFields, new int[] { (int)ScheduleTaskFieldIndex.CbtId } );		
			_ppmCbmTask = null;
		}
		
		/// <summary> setups the sync logic for member _ppmCbmTask</summary>
		private void SetupSyncPpmCbmTask(IEntityCore relatedEntity)
		{
			// Same reference-only guard as the other references: attach and detach run only when
			// the instance actually changes.
			if(_ppmCbmTask!=relatedEntity)
			{		
				// The detach is called with both flags true, so the previous task is told and
				// CbtId is reset before the swap.
				DesetupSyncPpmCbmTask(true, true);
				_ppmCbmTask = (PpmCbmTaskEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmCbmTask, new PropertyChangedEventHandler( OnPpmCbmTaskPropertyChanged ), "PpmCbmTask", StaticScheduleTaskRelations.PpmCbmTaskEntityUsingCbtIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of _ppmCbmTask</summary>
		private void OnPpmCbmTaskPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _ppmcbmthresholdType</summary>
		private void DesetupSyncPpmcbmthresholdType(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the threshold type through the PttId relation; PttId is the field that
			// resetFKFields clears.
			base.PerformDesetupSyncRelatedEntity( _ppmcbmthresholdType, new PropertyChangedEventHandler( OnPpmcbmthresholdTypePropertyChanged ), "PpmcbmthresholdType", StaticScheduleTaskRelations.PpmcbmthresholdTypeEntityUsingPttIdStatic, true, signalRelatedEntity, "ScheduleTasks", resetFKFields, new int[] { (int)ScheduleTaskFieldIndex.PttId } );		
			_ppmcbmthresholdType = null;
		}
		
		/// <summary> setups the sync logic for member _ppmcbmthresholdType</summary>
		private void SetupSyncPpmcbmthresholdType(IEntityCore relatedEntity)
		{
			// A repeat assignment of the same threshold type leaves PttId and the handler
			// subscription as they are.
			if(_ppmcbmthresholdType!=relatedEntity)
			{		
				DesetupSyncPpmcbmthresholdType(true, true);
				_ppmcbmthresholdType = (PpmcbmthresholdTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmcbmthresholdType, new PropertyChangedEventHandler( OnPpmcbmthresholdTypePropertyChanged ), "PpmcbmthresholdType", StaticScheduleTaskRelations.PpmcbmthresholdTypeEntityUsingPttIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of _ppmcbmthresholdType</summary>
		private void OnPpmcbmthresholdTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _ppmjob</summary>
		private void DesetupSyncPpmjob(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the job linked through PjbId; "ScheduleTasks" is the member name on the job
			// side.
			base.PerformDesetupSyncRelatedEntity( _ppmjob, new PropertyChangedEventHandler( OnPpmjobPropertyChanged ), "Ppmjob", StaticScheduleTaskRelations.PpmjobEntityUsingPjbIdStatic, true, signalRelatedEntity, "ScheduleTasks", resetFKFields, new int[] { (int)ScheduleTaskFieldIndex.PjbId } );		
			_ppmjob = null;
		}
		
		/// <summary> setups the sync logic for member _ppmjob</summary>
		private void SetupSyncPpmjob(IEntityCore relatedEntity)
		{
			// Only a different job instance leads to the detach, cast and attach sequence below.
			if(_ppmjob!=relatedEntity)
			{		
				DesetupSyncPpmjob(true, true);
				_ppmjob = (PpmjobEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmjob, new PropertyChangedEventHandler( OnPpmjobPropertyChanged ), "Ppmjob", StaticScheduleTaskRelations.PpmjobEntityUsingPjbIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of _ppmjob</summary>
		private void OnPpmjobPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _ppmJobAttributeLookup</summary>
		private void DesetupSyncPpmJobAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The first of five lookup references, tied to JalIdStaffType and to the related-side
			// name "ScheduleTasks". The other four use JalIdJobClass, JalIdJobIntervalType,
			// JalIdJobSchedule and JalIdScheduleBasedOn with "ScheduleTasks1" through
			// "ScheduleTasks4", so each detach resets only its own field.
			base.PerformDesetupSyncRelatedEntity( _ppmJobAttributeLookup, new PropertyChangedEventHandler( OnPpmJobAttributeLookupPropertyChanged ), "PpmJobAttributeLookup", StaticScheduleTaskRelations.PpmJobAttributeLookupEntityUsingJalIdStaffTypeStatic, true, signalRelatedEntity, "ScheduleTasks", resetFKFields, new int[] { (int)ScheduleTaskFieldIndex.JalIdStaffType } );		
			_ppmJobAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _ppmJobAttributeLookup</summary>
		private void SetupSyncPpmJobAttributeLookup(IEntityCore relatedEntity)
		{
			// Because the five lookup fields share an entity type, the same lookup instance can be
			// held in several of them; this check compares only against this field, so setting it
			// here does not affect the others.
			if(_ppmJobAttributeLookup!=relatedEntity)
			{		
				DesetupSyncPpmJobAttributeLookup(true, true);
				_ppmJobAttributeLookup = (PpmJobAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmJobAttributeLookup, new PropertyChangedEventHandler( OnPpmJobAttributeLookupPropertyChanged ), "PpmJobAttributeLookup", StaticScheduleTaskRelations.PpmJobAttributeLookupEntityUsingJalIdStaffTypeStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of _ppmJobAttributeLookup</summary>
		private void OnPpmJobAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _ppmJobAttributeLookup1</summary>
		private void DesetupSyncPpmJobAttributeLookup1(bool signalRelatedEntity, bool resetFKFields)
		{
			// Bound to JalIdJobClass and the related-side name "ScheduleTasks1"; only
			// JalIdJobClass is reset on detach.
			base.PerformDesetupSyncRelatedEntity( _ppmJobAttributeLookup1, new PropertyChangedEventHandler( OnPpmJobAttributeLookup1PropertyChanged ), "PpmJobAttributeLookup1", StaticScheduleTaskRelations.PpmJobAttributeLookupEntityUsingJalIdJobClassStatic, true, signalRelatedEntity, "ScheduleTasks1", resetFKFields, new int[] { (int)ScheduleTaskFieldIndex.JalIdJobClass } );		
			_ppmJobAttributeLookup1 = null;
		}
		
		/// <summary> setups the sync logic for member _ppmJobAttributeLookup1</summary>
		private void SetupSyncPpmJobAttributeLookup1(IEntityCore relatedEntity)
		{
			// A different instance is needed to trigger the swap, just as for the other lookup
			// references.
			if(_ppmJobAttributeLookup1!=relatedEntity)
			{		
				DesetupSyncPpmJobAttributeLookup1(true, true);
				_ppmJobAttributeLookup1 = (PpmJobAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmJobAttributeLookup1, new PropertyChangedEventHandler( OnPpmJobAttributeLookup1PropertyChanged ), "PpmJobAttributeLookup1", StaticScheduleTaskRelations.PpmJobAttributeLookupEntityUsingJalIdJobClassStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of _ppmJobAttributeLookup1</summary>
		private void OnPpmJobAttributeLookup1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _ppmJobAttributeLookup2</summary>
		private void DesetupSyncPpmJobAttributeLookup2(bool signalRelatedEntity, bool resetFKFields)
		{
			// Bound to JalIdJobIntervalType and "ScheduleTasks2"; detaching resets only
			// JalIdJobIntervalType.
			base.PerformDesetupSyncRelatedEntity( _ppmJobAttributeLookup2, new PropertyChangedEventHandler( OnPpmJobAttributeLookup2PropertyChanged ), "PpmJobAttributeLookup2", StaticScheduleTaskRelations.PpmJobAttributeLookupEntityUsingJalIdJobIntervalTypeStatic, true, signalRelatedEntity, "ScheduleTasks2", resetFKFields, new int[] { (int)ScheduleTaskFieldIndex.JalIdJobIntervalType } );		
			_ppmJobAttributeLookup2 = null;
		}
		
		/// <summary> setups the sync logic for member _ppmJobAttributeLookup2</summary>
		private void SetupSyncPpmJobAttributeLookup2(IEntityCore relatedEntity)
		{
			if(_ppmJobAttributeLookup2!=relatedEntity)
			{		
				DesetupSyncPpmJobAttributeLookup2(true, true);
				_ppmJobAttributeLookup2 = (PpmJobAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmJobAttributeLookup2, new PropertyChangedEventHandler( OnPpmJobAttributeLookup2PropertyChanged ), "PpmJobAttributeLookup2", StaticScheduleTaskRelations.PpmJobAttributeLookupEntityUsingJalIdJobIntervalTypeStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of _ppmJobAttributeLookup2</summary>
		private void OnPpmJobAttributeLookup2PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _ppmJobAttributeLookup3</summary>
		private void DesetupSyncPpmJobAttributeLookup3(bool signalRelatedEntity, bool resetFKFields)
		{
			// Bound to JalIdJobSchedule and "ScheduleTasks3"; only that field is reset.
			base.PerformDesetupSyncRelatedEntity( _ppmJobAttributeLookup3, new PropertyChangedEventHandler( OnPpmJobAttributeLookup3PropertyChanged ), "PpmJobAttributeLookup3", StaticScheduleTaskRelations.PpmJobAttributeLookupEntityUsingJalIdJobScheduleStatic, true, signalRelatedEntity, "ScheduleTasks3", resetFKFields, new int[] { (int)ScheduleTaskFieldIndex.JalIdJobSchedule } );		
			_ppmJobAttributeLookup3 = null;
		}
		
		/// <summary> setups the sync logic for member _ppmJobAttributeLookup3</summary>
		private void SetupSyncPpmJobAttributeLookup3(IEntityCore relatedEntity)
		{
			if(_ppmJobAttributeLookup3!=relatedEntity)
			{		
				DesetupSyncPpmJobAttributeLookup3(true, true);
				_ppmJobAttributeLookup3 = (PpmJobAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmJobAttributeLookup3, new PropertyChangedEventHandler( OnPpmJobAttributeLookup3PropertyChanged ), "PpmJobAttributeLookup3", StaticScheduleTaskRelations.PpmJobAttributeLookupEntityUsingJalIdJobScheduleStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of _ppmJobAttributeLookup3</summary>
		private void OnPpmJobAttributeLookup3PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _ppmJobAttributeLookup4</summary>
		private void DesetupSyncPpmJobAttributeLookup4(bool signalRelatedEntity, bool resetFKFields)
		{
			// Bound to JalIdScheduleBasedOn and "ScheduleTasks4", the last of the five lookup
			// references.
			base.PerformDesetupSyncRelatedEntity( _ppmJobAttributeLookup4, new PropertyChangedEventHandler( OnPpmJobAttributeLookup4PropertyChanged ), "PpmJobAttributeLookup4", StaticScheduleTaskRelations.PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOnStatic, true, signalRelatedEntity, "ScheduleTasks4", resetFKFields, new int[] { (int)ScheduleTaskFieldIndex.JalIdScheduleBasedOn } );		
			_ppmJobAttributeLookup4 = null;
		}
		
		/// <summary> setups the sync logic for member _ppmJobAttributeLookup4</summary>
		private void SetupSyncPpmJobAttributeLookup4(IEntityCore relatedEntity)
		{
			if(_ppmJobAttributeLookup4!=relatedEntity)
			{		
				DesetupSyncPpmJobAttributeLookup4(true, true);
				_ppmJobAttributeLookup4 = (PpmJobAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmJobAttributeLookup4, new PropertyChangedEventHandler( OnPpmJobAttributeLookup4PropertyChanged ), "PpmJobAttributeLookup4", StaticScheduleTaskRelations.PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOnStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of _ppmJobAttributeLookup4</summary>
		private void OnPpmJobAttributeLookup4PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _ppmJobIntervalType</summary>
		private void DesetupSyncPpmJobIntervalType(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the interval type through PjiIdDueDateIntervalType, which is the only field
			// reset. PjiIntervalTypeId and PjiToleranceTypeId are not listed and are left alone.
			base.PerformDesetupSyncRelatedEntity( _ppmJobIntervalType, new PropertyChangedEventHandler( OnPpmJobIntervalTypePropertyChanged ), "PpmJobIntervalType", StaticScheduleTaskRelations.PpmJobIntervalTypeEntityUsingPjiIdDueDateIntervalTypeStatic, true, signalRelatedEntity, "ScheduleTasks", resetFKFields, new int[] { (int)ScheduleTaskFieldIndex.PjiIdDueDateIntervalType } );		
			_ppmJobIntervalType = null;
		}
		
		/// <summary> setups the sync logic for member _ppmJobIntervalType</summary>
		private void SetupSyncPpmJobIntervalType(IEntityCore relatedEntity)
		{
			// Only a change of instance runs the detach, which resets PjiIdDueDateIntervalType,
			// and the attach.
			if(_ppmJobIntervalType!=relatedEntity)
			{		
				DesetupSyncPpmJobIntervalType(true, true);
				_ppmJobIntervalType = (PpmJobIntervalTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmJobIntervalType, new PropertyChangedEventHandler( OnPpmJobIntervalTypePropertyChanged ), "PpmJobIntervalType", StaticScheduleTaskRelations.PpmJobIntervalTypeEntityUsingPjiIdDueDateIntervalTypeStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of _ppmJobIntervalType</summary>
		private void OnPpmJobIntervalTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vesparticular</summary>
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the particular linked through PtrId; PtrId is the field reset when
			// resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", StaticScheduleTaskRelations.VesparticularEntityUsingPtrIdStatic, true, signalRelatedEntity, "ScheduleTasks", resetFKFields, new int[] { (int)ScheduleTaskFieldIndex.PtrId } );		
			_vesparticular = null;
		}
		
		/// <summary> setups the sync logic for member _vesparticular</summary>
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			// Reassigning the same particular skips the detach and keeps PtrId unchanged.
			if(_vesparticular!=relatedEntity)
			{		
				DesetupSyncVesparticular(true, true);
				_vesparticular = (VesparticularEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", StaticScheduleTaskRelations.VesparticularEntityUsingPtrIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of _vesparticular</summary>
		private void OnVesparticularPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _workOrder</summary>
		private void DesetupSyncWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unlike every other detach in this class, the flag after the relation is false and
			// the foreign-key reset is a literal false, so the resetFKFields argument is ignored
			// and PstId is never reset here. The related side is addressed by the singular name
			// "ScheduleTask". Only signalRelatedEntity from the caller still takes effect.
			base.PerformDesetupSyncRelatedEntity( _workOrder, new PropertyChangedEventHandler( OnWorkOrderPropertyChanged ), "WorkOrder", StaticScheduleTaskRelations.WorkOrderEntityUsingPstIdStatic, false, signalRelatedEntity, "ScheduleTask", false, new int[] { (int)ScheduleTaskFieldIndex.PstId } );		
			// Cleared after the base call, as in the other detach methods, so the base call still
			// receives the work order being detached.
			_workOrder = null;
		}
	}
}
