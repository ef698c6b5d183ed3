using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data.SqlTypes;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DefectWorkOrder'.<br/><br/></summary>
	public partial class DefectWorkOrderEntity : CommonEntityBase
	{

		/// <summary>Returns a new IEntityFactory2 instance which can create entities of the type which is related to this entity.</summary>
		/// <returns>A new IEntityFactory2 instance which can create entities of the type which is related to this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory() 
		{
			// The factory is fetched from EntityFactoryCache2 by factory type. Callers should
			// treat it as shared and avoid keeping per-entity state on it.
			return EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderEntityFactory));
		}


		/// <summary> Adds the member entity collections to the collections queue: _defectActionTakens</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// The base class enqueues its collections before this class does, and the matching
			// methods dequeue in that same base-first order.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of these fourteen enqueues is a contract shared with
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue. A field
			// that is still null is enqueued as null, so it keeps its slot and the later positions
			// stay aligned.
			collectionsQueue.Enqueue((IEntityCollection2)_defectActionTakens);
			collectionsQueue.Enqueue((IEntityCollection2)_defectAuditLogs);
			collectionsQueue.Enqueue((IEntityCollection2)_defectTaskWorkOrders);
			collectionsQueue.Enqueue((IEntityCollection2)_defectWorkOrderAccessoryWorks);
			collectionsQueue.Enqueue((IEntityCollection2)_defectWorkOrderCocDetails);
			collectionsQueue.Enqueue((IEntityCollection2)_defectWorkOrderDocuments);
			collectionsQueue.Enqueue((IEntityCollection2)_defectWorkOrderRelatedJobs);
			collectionsQueue.Enqueue((IEntityCollection2)_defectWorkOrderRequisitions);
			collectionsQueue.Enqueue((IEntityCollection2)_defectWorkOrderRescheduleds);
			collectionsQueue.Enqueue((IEntityCollection2)_defectWorkOrderSpecificationDetails);
			collectionsQueue.Enqueue((IEntityCollection2)_hotelDefectWorkOrders);
			collectionsQueue.Enqueue((IEntityCollection2)_findingActions);
			collectionsQueue.Enqueue((IEntityCollection2)_inspectionActionLogs);
			collectionsQueue.Enqueue((IEntityCollection2)_inspectionFindings);
		}


		/// <summary> Gets the from member entity collections queue: _defectActionTakens</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Each dequeue must match, position for position, the enqueue order in
			// AddToMemberEntityCollectionsQueue. The base class dequeues its own collections
			// first, so this entity's collections start right after them. If a line is moved in
			// one method but not the other, a collection lands in the wrong field, and the cast
			// throws InvalidCastException when the element types differ.
			_defectActionTakens = (EntityCollection<DefectActionTakenEntity>)collectionsQueue.Dequeue();
			_defectAuditLogs = (EntityCollection<DefectAuditLogEntity>)collectionsQueue.Dequeue();
			_defectTaskWorkOrders = (EntityCollection<DefectTaskWorkOrderEntity>)collectionsQueue.Dequeue();
			_defectWorkOrderAccessoryWorks = (EntityCollection<DefectWorkOrderAccessoryWorkEntity>)collectionsQueue.Dequeue();
			_defectWorkOrderCocDetails = (EntityCollection<DefectWorkOrderCocDetailEntity>)collectionsQueue.Dequeue();
			_defectWorkOrderDocuments = (EntityCollection<DefectWorkOrderDocumentEntity>)collectionsQueue.Dequeue();
			_defectWorkOrderRelatedJobs = (EntityCollection<DefectWorkOrderRelatedJobEntity>)collectionsQueue.Dequeue();
			_defectWorkOrderRequisitions = (EntityCollection<DefectWorkOrderRequisitionEntity>)collectionsQueue.Dequeue();
			_defectWorkOrderRescheduleds = (EntityCollection<DefectWorkOrderRescheduledEntity>)collectionsQueue.Dequeue();
			_defectWorkOrderSpecificationDetails = (EntityCollection<DefectWorkOrderSpecificationDetailEntity>)collectionsQueue.Dequeue();
			_hotelDefectWorkOrders = (EntityCollection<HotelDefectWorkOrderEntity>)collectionsQueue.Dequeue();
			_findingActions = (EntityCollection<FindingActionEntity>)collectionsQueue.Dequeue();
			_inspectionActionLogs = (EntityCollection<InspectionActionLogEntity>)collectionsQueue.Dequeue();
			_inspectionFindings = (EntityCollection<InspectionFindingEntity>)collectionsQueue.Dequeue();
		}


		/// <summary>Returns true if the entity has any entity collections which were previously populated with related entities</summary>
		/// <returns>true if the entity has any entity collections which were previously populated with related entities</returns>
		protected override bool HasPopulatedMemberEntityCollections() 
		{
			bool hasAnyPopulatedEntityCollection = false;
			// A collection counts as populated as soon as its field is non-null, even if it has
			// zero items. Because |= does not short-circuit, every field is checked. The base
			// class is consulted only when none of these fields is set.
			hasAnyPopulatedEntityCollection |= _defectActionTakens!=null;
			hasAnyPopulatedEntityCollection |= _defectAuditLogs!=null;
			hasAnyPopulatedEntityCollection |= _defectTaskWorkOrders!=null;
			hasAnyPopulatedEntityCollection |= _defectWorkOrderAccessoryWorks!=null;
			hasAnyPopulatedEntityCollection |= _defectWorkOrderCocDetails!=null;
			hasAnyPopulatedEntityCollection |= _defectWorkOrderDocuments!=null;
			hasAnyPopulatedEntityCollection |= _defectWorkOrderRelatedJobs!=null;
			hasAnyPopulatedEntityCollection |= _defectWorkOrderRequisitions!=null;
			hasAnyPopulatedEntityCollection |= _defectWorkOrderRescheduleds!=null;
			hasAnyPopulatedEntityCollection |= _defectWorkOrderSpecificationDetails!=null;
			hasAnyPopulatedEntityCollection |= _hotelDefectWorkOrders!=null;
			hasAnyPopulatedEntityCollection |= _findingActions!=null;
			hasAnyPopulatedEntityCollection |= _inspectionActionLogs!=null;
			hasAnyPopulatedEntityCollection |= _inspectionFindings!=null;
			// When every field here is null, the answer comes entirely from the base class.
			return hasAnyPopulatedEntityCollection || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Creates the entity collections for the collections stored in the queue and stores them in the appropriate field.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The queue containing info about membercollection required state.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// The base consumes its own flags from requiredQueue before any of these fourteen are
			// read.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue,requiredQueue);
			// requiredQueue holds one bool per collection, in the same order as the enqueues in
			// AddToMemberEntityCollectionsQueue. When the flag is false, null is enqueued instead
			// of skipping the slot, so the positions stay aligned. If requiredQueue holds fewer
			// flags than the base and this class consume, Dequeue throws
			// InvalidOperationException.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DefectActionTakenEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectActionTakenEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DefectAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectAuditLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DefectTaskWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectTaskWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DefectWorkOrderAccessoryWorkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderAccessoryWorkEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DefectWorkOrderCocDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderCocDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DefectWorkOrderDocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderDocumentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DefectWorkOrderRelatedJobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderRelatedJobEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DefectWorkOrderRequisitionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderRequisitionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DefectWorkOrderRescheduledEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderRescheduledEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DefectWorkOrderSpecificationDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderSpecificationDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<HotelDefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FindingActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FindingActionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InspectionActionLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionActionLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InspectionFindingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionFindingEntityFactory))) : null);
		}

		/// <summary>Gets a dictionary of the related entities, stored by it's role name. Should be used with care: only when you really need all the related entities.</summary>
		/// <returns>Dictionary with related entities, stored by role name</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Single-entity relations are listed first, followed by the collection relations.
			// Entries with a null value are still added, so the key set stays the same whatever
			// has been loaded.
			toReturn.Add("AccountMaster", _accountMaster);
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("Currency", _currency);
			toReturn.Add("DefectAttributeLookup", _defectAttributeLookup);
			// The keys are role names and must be unique, because Dictionary.Add throws
			// ArgumentException on a duplicate key. The underscore and digit suffixes separate
			// distinct relations to the same lookup type, and each one uses its own FK field, such
			// as DalIdCategory. Any value may be null when that relation was never loaded or
			// assigned.
			toReturn.Add("DefectAttributeLookup_", _defectAttributeLookup_);
			toReturn.Add("DefectAttributeLookup__", _defectAttributeLookup__);
			toReturn.Add("DefectAttributeLookup1", _defectAttributeLookup1);
			toReturn.Add("DefectAttributeLookup2", _defectAttributeLookup2);
			toReturn.Add("DefectAttributeLookup3", _defectAttributeLookup3);
			toReturn.Add("DefectAttributeLookup4", _defectAttributeLookup4);
			toReturn.Add("PpmJobLayout", _ppmJobLayout);
			toReturn.Add("Project", _project);
			toReturn.Add("RiskAssessmentArea", _riskAssessmentArea);
			toReturn.Add("PosAttributeLookup", _posAttributeLookup);
			toReturn.Add("SystemAreaSubCategory", _systemAreaSubCategory);
			toReturn.Add("Vesparticular", _vesparticular);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselComponent", _vesselComponent);
			toReturn.Add("DefectActionTakens", _defectActionTakens);
			toReturn.Add("DefectAuditLogs", _defectAuditLogs);
			toReturn.Add("DefectTaskWorkOrders", _defectTaskWorkOrders);
			toReturn.Add("DefectWorkOrderAccessoryWorks", _defectWorkOrderAccessoryWorks);
			toReturn.Add("DefectWorkOrderCocDetails", _defectWorkOrderCocDetails);
			toReturn.Add("DefectWorkOrderDocuments", _defectWorkOrderDocuments);
			toReturn.Add("DefectWorkOrderRelatedJobs", _defectWorkOrderRelatedJobs);
			toReturn.Add("DefectWorkOrderRequisitions", _defectWorkOrderRequisitions);
			toReturn.Add("DefectWorkOrderRescheduleds", _defectWorkOrderRescheduleds);
			toReturn.Add("DefectWorkOrderSpecificationDetails", _defectWorkOrderSpecificationDetails);
			toReturn.Add("HotelDefectWorkOrders", _hotelDefectWorkOrders);
			toReturn.Add("FindingActions", _findingActions);
			toReturn.Add("InspectionActionLogs", _inspectionActionLogs);
			toReturn.Add("InspectionFindings", _inspectionFindings);
			// These last two roles come from fields that are not part of the collections queue, so
			// their values pass through here unchanged.
			toReturn.Add("DefectReportWorkOrders", _defectReportWorkOrders);
			toReturn.Add("WorkOrder", _workOrder);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so code attached to
			// OnInitClassMembersComplete can already use the injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		/// <summary> Initializes the hashtables for the 'custom properties' and 'field custom properties'. Properties which are custom are mainly added to support
		/// extra functionality in the generated code, for example the HvrIncluded property is a custom property to indicate if the field is included in an HVR monitor filter.
		/// It is added so the runtime library uses the property for filters which include HVR fields. Other custom properties are so-called 'persistence info providers',
		/// for example for several properties, informing the runtime core system that some property should be persisted in a different field.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both dictionaries are replaced on every call. Running this again discards any custom
			// properties that were added earlier rather than merging with them.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			// Each field gets its own new dictionary instance, so adding a custom property to one
			// field never shows up on another. Each key must match a field name exactly and appear
			// only once, because a repeated name makes Dictionary.Add throw ArgumentException.
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DalIdCategory", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DalIdImpactOfDefect", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DalIdOffhirePeriod", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DalIdPriority", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DalIdSiteType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DalIdStaffType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DalIdStatus", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoApprovalRequired", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoCanReportWorkDone", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoCanReschedule", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoComment", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoCritical", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoDamageFormNumber", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoDamageNumberSortIndex", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoDefectDescription", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoDefectNumberSortIndex", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoDispensationInPlace", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoEstimatedCompletionDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoEstimatedCost", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoEstimatedPeriod", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoFoundDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoGuaranteeClaimNumber", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoGuaranteeClaimRequired", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoGuaranteeNumberSortIndex", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoIncludeInDamageForm", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoInvestigationAnalysis", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoInvestigationConclusion", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoIsBlocked", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoIsGasFree", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoIsJsarequired", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoIsMocrequired", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoIsOffHire", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoLastCompletedDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoNumber", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoOffHireHours", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoOffHireMin", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoOriginalDueDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoOriginator", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoProposedStartDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoRegulatoryAuthority", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoRepairSpecification", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoReportWorkDoneAlertMsg", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoRescheduleAlertMsg", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoRescheduleCount", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoRescheduleDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoYardGuaranteeClaimNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MaxRiskFactorRatId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("NtyId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgrId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjlId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdOffHireType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrjId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Every field is registered with an empty property set. Lookups by field name succeed,
			// but they return no custom properties.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsaId", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _accountMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			// The handler is rebuilt from the same method on the same instance that was used when
			// the link was set up, and delegates with the same target and method compare equal.
			// That is what allows the subscription to be removed. "DefectWorkOrders" is the role
			// name on the AccountMaster side. When resetFKFields is true, only the AccId field
			// listed in the array is reset.
			base.PerformDesetupSyncRelatedEntity(_accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.AccountMasterEntityUsingAccIdStatic, true, signalRelatedEntity, "DefectWorkOrders", resetFKFields, new int[] { (int)DefectWorkOrderFieldIndex.AccId } );		
			// The field is cleared after the base call, because that call needs the current
			// instance to unhook and signal it.
			_accountMaster = null;
		}
	
		/// <summary>setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			// This is a reference comparison. Assigning the instance that is already linked does
			// nothing, so the existing link and its FK value are not torn down and rebuilt.
			if(_accountMaster!=relatedEntity)
			{		
				// The old link has to be removed before the field is overwritten.
				// DesetupSyncAccountMaster works on the current value of _accountMaster and then
				// sets it to null, so reversing these steps would unhook the new entity instead of
				// the old one. Passing true signals the old entity and resets AccId.
				DesetupSyncAccountMaster(true, true);
				_accountMaster = (AccountMasterEntity)relatedEntity;
				// The empty string array means no fields of the related entity are mapped onto
				// this entity when it is linked.
				base.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.AccountMasterEntityUsingAccIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities via the delegates we set them up with</summary>
		/// <param name="sender">Sender of the notification, the related entity</param>
		/// <param name="e">Event arguments which hold the name of the changed property and the old and new values</param>
		private void OnAccountMasterPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// The related entity's property name is read here, but no change on the related side
			// alters this entity's fields.
			string propertyName = e.PropertyName;
		}


		/// <summary>Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			// The handler passed here must be the same method used in SetupSyncCrewRank so that
			// the subscription can be removed. The int array limits the FK reset to RnkId.
			base.PerformDesetupSyncRelatedEntity(_crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "DefectWorkOrders", resetFKFields, new int[] { (int)DefectWorkOrderFieldIndex.RnkId } );		
			_crewRank = null;
		}
	
		/// <summary>setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			// A reference comparison means that reassigning the same CrewRank instance leaves the
			// link and RnkId untouched.
			if(_crewRank!=relatedEntity)
			{		
				// The old rank is unlinked first, with the related entity signalled and RnkId
				// reset, because DesetupSyncCrewRank reads _crewRank before setting it to null.
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities via the delegates we set them up with</summary>
		/// <param name="sender">Sender of the notification, the related entity</param>
		/// <param name="e">Event arguments which hold the name of the changed property and the old and new values</param>
		private void OnCrewRankPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// A change on the linked CrewRank is received here, but it does not update RnkId or
			// any other field of this entity.
			string propertyName = e.PropertyName;
		}


		/// <summary>Removes the sync logic for member _currency</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCurrency(bool signalRelatedEntity, bool resetFKFields)
		{
			// Only CurId is listed, so resetFKFields clears that field and no other.
			// "DefectWorkOrders" names the reverse role on the Currency side.
			base.PerformDesetupSyncRelatedEntity(_currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.CurrencyEntityUsingCurIdStatic, true, signalRelatedEntity, "DefectWorkOrders", resetFKFields, new int[] { (int)DefectWorkOrderFieldIndex.CurId } );		
			_currency = null;
		}
	
		/// <summary>setups the sync logic for member _currency</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCurrency(IEntityCore relatedEntity)
		{
			// Reassigning the same Currency instance is a no-op, which avoids a needless unlink
			// and an FK reset.
			if(_currency!=relatedEntity)
			{		
				// The old currency is unlinked before the field is replaced, and CurId is reset
				// unless the new link sets it again.
				DesetupSyncCurrency(true, true);
				_currency = (CurrencyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.CurrencyEntityUsingCurIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities via the delegates we set them up with</summary>
		/// <param name="sender">Sender of the notification, the related entity</param>
		/// <param name="e">Event arguments which hold the name of the changed property and the old and new values</param>
		private void OnCurrencyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// A change on the linked Currency is received here, but it does not update CurId or
			// any other field of this entity.
			string propertyName = e.PropertyName;
		}


		/// <summary>Removes the sync logic for member _defectAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDefectAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// This relation uses DalIdCategory. The other DefectAttributeLookup roles use
			// different FK fields, so desetting this role leaves them untouched.
			base.PerformDesetupSyncRelatedEntity(_defectAttributeLookup, new PropertyChangedEventHandler( OnDefectAttributeLookupPropertyChanged ), "DefectAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.DefectAttributeLookupEntityUsingDalIdCategoryStatic, true, signalRelatedEntity, "DefectWorkOrders", resetFKFields, new int[] { (int)DefectWorkOrderFieldIndex.DalIdCategory } );		
			// The field is nulled only after the base call has used it to unhook the handler.
			_defectAttributeLookup = null;
		}
	}
}
