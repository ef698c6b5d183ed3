/*
 * Adds LLBLGen Pro adapter plumbing for the one-to-many relations of the VesselAttributeLookup
 * entity. Each GetRelationInfo method builds a predicate bucket that selects the rows of one
 * related entity whose lookup field equals this entity's VlkId, for use when fetching that
 * relation. CreateEntityFactory gives the framework the cached factory for this entity type.
 * AddToMemberEntityCollectionsQueue and GetFromMemberEntityCollectionsQueue move the 49
 * related-entity collection fields into and out of a shared queue. They must handle those fields
 * in the same order, and always after the base class's own entries.
 * HasPopulatedMemberEntityCollections reports whether any of those fields, or any field in the
 * base class, holds a collection.
 */
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselAttributeLookup'.<br/><br/></summary>
	public partial class VesselAttributeLookupEntity : CommonEntityBase	
	{

		/// <summary>
		/// Builds the filter for VesselExtraInfo rows whose VlkIdIceclassType field points at this
		/// lookup. VesselExtraInfoEntity is related to this entity twice, as _vesselExtraInfos and
		/// _vesselExtraInfos_ show, so the trailing underscore keeps this relation's name apart
		/// from the other one. Pointing this predicate at a different field would return the other
		/// relation's rows.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselExtraInfos_()
		{
			// A new bucket is created on every call, so a caller can add its own predicates or
			// relations to the returned bucket without changing what later calls return.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Compares the foreign-key field with this entity's VlkId using Equal. The null second
			// argument is the field's persistence info, which the adapter resolves when the bucket
			// is used in a fetch. For example, an entity with VlkId 12 gives a bucket that selects
			// VesselExtraInfo rows with VlkIdIceclassType = 12.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselExtraInfoFields.VlkIdIceclassType, null, ComparisonOperator.Equal, VlkId));
			return bucket;
		}


		/// <summary>
		/// Same pattern for VesselGenTypeCargoMapping. Each related entity reaches this lookup
		/// through its own differently named field, so the field has to be chosen per relation and
		/// cannot be assumed to be called VlkId. The method is virtual, so a subclass can override
		/// it to narrow or replace the filter.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselGenTypeCargoMappings()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// VlkIdSpecification is the VesselGenTypeCargoMapping field that holds this lookup's
			// VlkId. Only rows whose value equals the current VlkId fall into the bucket.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselGenTypeCargoMappingFields.VlkIdSpecification, null, ComparisonOperator.Equal, VlkId));
			return bucket;
		}


		/// <summary>
		/// Filter for VesselManagementDetail rows that reference this lookup through their
		/// VlkIdInvoiceType field.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselManagementDetails()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The match is a single equality, so a detail row is included only when its
			// VlkIdInvoiceType equals this entity's VlkId. Other fields of the row play no part in
			// the match.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementDetailFields.VlkIdInvoiceType, null, ComparisonOperator.Equal, VlkId));
			return bucket;
		}


		/// <summary>
		/// Filter for VesselTankLubeOil rows that reference this lookup through their
		/// VlkIdLubOiltype field.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselTankLubeOils()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The field name's casing, VlkIdLubOiltype, is taken exactly as it appears in
			// VesselTankLubeOilFields. A differently cased name would not compile.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselTankLubeOilFields.VlkIdLubOiltype, null, ComparisonOperator.Equal, VlkId));
			return bucket;
		}


		/// <summary>
		/// Filter for VesSewageHoldingTank rows that reference this lookup through their
		/// VlkIdTankType field.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesSewageHoldingTanks()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesSewageHoldingTankFields.VlkIdTankType, null, ComparisonOperator.Equal, VlkId));
			return bucket;
		}


		/// <summary>
		/// Filter for VESSpecificAttribute rows that reference this lookup through their
		/// VlkIdLookupCode field.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVESSpecificAttributes()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESSpecificAttributeFields.VlkIdLookupCode, null, ComparisonOperator.Equal, VlkId));
			return bucket;
		}


		/// <summary>
		/// Filter for MarineVesselTypeMapping rows that reference this lookup through their
		/// VlkIdAssociationType field.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMarineVesselTypeMappings()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MarineVesselTypeMappingFields.VlkIdAssociationType, null, ComparisonOperator.Equal, VlkId));
			return bucket;
		}


		/// <summary>
		/// Filter for WeeklyMinute rows that reference this lookup through their VlkIdStatus field.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoWeeklyMinutes()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WeeklyMinuteFields.VlkIdStatus, null, ComparisonOperator.Equal, VlkId));
			return bucket;
		}


		/// <summary>
		/// Filter for WorkAndRestTransactionsComment rows. Unlike the fields used above, this
		/// entity's field is named VlkSourceTypeId, with Vlk at the front and Id at the end, so a
		/// search for names starting with VlkId will not find it.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoWorkAndRestTransactionsComments()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The value compared is still this entity's VlkId. Only the name of the field on the
			// related side differs from the other relations.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkAndRestTransactionsCommentFields.VlkSourceTypeId, null, ComparisonOperator.Equal, VlkId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// Looks up the factory by its type in EntityFactoryCache2. Entities of this type
			// therefore share one cached factory instead of each call constructing a new one.
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselAttributeLookupEntityFactory));
		}

		/// <summary>Adds the dependents Entity collections of this instance to the passed in queue</summary>
		/// <param name="collectionsQueue">queue of collectionsQueue</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// The base class's entries go in first. Because a Queue is first-in first-out, the
			// base class must also take its entries out first, which is what the first line of
			// GetFromMemberEntityCollectionsQueue does.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Every field is enqueued even when it is null, since Queue<T> accepts null. This
			// keeps each slot in place, so the matching Dequeue line reads the right value. The
			// order here must match GetFromMemberEntityCollectionsQueue line for line.
			collectionsQueue.Enqueue(this._crewAppraisalQuestionAnswerDetails);
			collectionsQueue.Enqueue(this._crewAppraisalQuestionAnswerListLibraries);
			collectionsQueue.Enqueue(this._eFormTemplateAttributeDetails);
			// _eFormTemplateAttributeDetails and _eformTemplateAttributeDetails1 hold the same
			// entity type. If their order were swapped in only one of the two methods, no cast
			// would fail; the two relations would silently trade contents.
			collectionsQueue.Enqueue(this._eformTemplateAttributeDetails1);
			collectionsQueue.Enqueue(this._elbComponentTestDetails);
			collectionsQueue.Enqueue(this._inspectionTemplateScales);
			collectionsQueue.Enqueue(this._questionAnswerListLibraries);
			collectionsQueue.Enqueue(this._marineQuestionAnswerDetails);
			collectionsQueue.Enqueue(this._marineMaintainerAssociations);
			collectionsQueue.Enqueue(this._oilGradeTypes);
			collectionsQueue.Enqueue(this._hierarchyExplorerMappings);
			collectionsQueue.Enqueue(this._ppmHseVesTaskRisks);
			collectionsQueue.Enqueue(this._vesInventoryExtraInfos);
			collectionsQueue.Enqueue(this._vesParticularAttributeDetails);
			collectionsQueue.Enqueue(this._vesParticularCatalogueMappings);
			collectionsQueue.Enqueue(this._purchorders);
			collectionsQueue.Enqueue(this._questionnaireLibraries);
			collectionsQueue.Enqueue(this._marineTreeNodeMappings);
			collectionsQueue.Enqueue(this._marineTreeNodeMappings1);
			collectionsQueue.Enqueue(this._marineVesselMappings);
			collectionsQueue.Enqueue(this._posportPlanningActivitiesModule);
			collectionsQueue.Enqueue(this._posportPlanningActivitiesStaffType);
			collectionsQueue.Enqueue(this._posSeaBreaks);
			collectionsQueue.Enqueue(this._tradeTypes);
			collectionsQueue.Enqueue(this._vesContractPOValues);
			collectionsQueue.Enqueue(this._vesContractSuppliersExtraInfos);
			collectionsQueue.Enqueue(this._vesCrewProfiles);
			collectionsQueue.Enqueue(this._vesDryDockIwsdetails);
			collectionsQueue.Enqueue(this._veshierarchyStructureModuleMappings);
			collectionsQueue.Enqueue(this._vESMaintainerAuditEventLogs);
			collectionsQueue.Enqueue(this._vESModuleAssociations);
			collectionsQueue.Enqueue(this._vesmoduleTreeNodeMappingsCategory);
			collectionsQueue.Enqueue(this._vesmoduleTreeNodeMappingsMappingSource);
			collectionsQueue.Enqueue(this._vesPcInventories);
			collectionsQueue.Enqueue(this._vESRespOfficeServiceHistories);
			collectionsQueue.Enqueue(this._vesrespOfficeServiceHistoriesEventType);
			collectionsQueue.Enqueue(this._vesselBunkers);
			collectionsQueue.Enqueue(this._vesselDocuments);
			collectionsQueue.Enqueue(this._vesselEventAuditLogs);
			// _vesselExtraInfos and _vesselExtraInfos_ are two separate collections of
			// VesselExtraInfoEntity. Their relative order matters for the same reason as the other
			// same-typed pairs.
			collectionsQueue.Enqueue(this._vesselExtraInfos);
			collectionsQueue.Enqueue(this._vesselExtraInfos_);
			collectionsQueue.Enqueue(this._vesselGenTypeCargoMappings);
			collectionsQueue.Enqueue(this._vesselManagementDetails);
			collectionsQueue.Enqueue(this._vesselTankLubeOils);
			collectionsQueue.Enqueue(this._vesSewageHoldingTanks);
			collectionsQueue.Enqueue(this._vESSpecificAttributes);
			collectionsQueue.Enqueue(this._marineVesselTypeMappings);
			collectionsQueue.Enqueue(this._weeklyMinutes);
			// This is the last entry. A new collection field must be added here, at the same
			// position in GetFromMemberEntityCollectionsQueue, and to
			// HasPopulatedMemberEntityCollections.
			collectionsQueue.Enqueue(this._workAndRestTransactionsComments);
		}

		/// <summary>Gets the dependent entity collections from the passed in queue and stores them in the relevant member variables.</summary>
		/// <param name="collectionsQueue">queue of collectionsQueue</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// Takes the base class's entries off first, mirroring
			// AddToMemberEntityCollectionsQueue. After this, the next Dequeue returns the first
			// collection this class enqueued.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Each dequeued item is cast back to its concrete EntityCollection<T>. A null that was
			// enqueued comes back as null, because casting a null reference succeeds. A collection
			// of the wrong type throws InvalidCastException, which is the usual sign that the two
			// methods have drifted out of order. If the queue runs out early, Dequeue throws
			// InvalidOperationException.
			this._crewAppraisalQuestionAnswerDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalQuestionAnswerDetailEntity>)collectionsQueue.Dequeue();
			this._crewAppraisalQuestionAnswerListLibraries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalQuestionAnswerListLibraryEntity>)collectionsQueue.Dequeue();
			this._eFormTemplateAttributeDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EFormTemplateAttributeDetailEntity>)collectionsQueue.Dequeue();
			this._eformTemplateAttributeDetails1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EFormTemplateAttributeDetailEntity>)collectionsQueue.Dequeue();
			this._elbComponentTestDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbComponentTestDetailEntity>)collectionsQueue.Dequeue();
			this._inspectionTemplateScales = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionTemplateScaleEntity>)collectionsQueue.Dequeue();
			this._questionAnswerListLibraries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.QuestionAnswerListLibraryEntity>)collectionsQueue.Dequeue();
			this._marineQuestionAnswerDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MarineQuestionAnswerDetailEntity>)collectionsQueue.Dequeue();
			this._marineMaintainerAssociations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MarineMaintainerAssociationEntity>)collectionsQueue.Dequeue();
			this._oilGradeTypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OilGradeTypeEntity>)collectionsQueue.Dequeue();
			this._hierarchyExplorerMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HierarchyExplorerMappingEntity>)collectionsQueue.Dequeue();
			this._ppmHseVesTaskRisks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmHseVesTaskRiskEntity>)collectionsQueue.Dequeue();
			this._vesInventoryExtraInfos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesInventoryExtraInfoEntity>)collectionsQueue.Dequeue();
			this._vesParticularAttributeDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesParticularAttributeDetailEntity>)collectionsQueue.Dequeue();
			this._vesParticularCatalogueMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesParticularCatalogueMappingEntity>)collectionsQueue.Dequeue();
			this._purchorders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchorderEntity>)collectionsQueue.Dequeue();
			this._questionnaireLibraries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.QuestionnaireLibraryEntity>)collectionsQueue.Dequeue();
			this._marineTreeNodeMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MarineTreeNodeMappingEntity>)collectionsQueue.Dequeue();
			// Like the other same-typed pairs (_posportPlanningActivities*,
			// _vesmoduleTreeNodeMappings*, the two office service history fields and the two
			// _vesselExtraInfos fields), a mix-up between _marineTreeNodeMappings and
			// _marineTreeNodeMappings1 passes the cast unnoticed.
			this._marineTreeNodeMappings1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MarineTreeNodeMappingEntity>)collectionsQueue.Dequeue();
			this._marineVesselMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MarineVesselMappingEntity>)collectionsQueue.Dequeue();
			this._posportPlanningActivitiesModule = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.POSPortPlanningActivityEntity>)collectionsQueue.Dequeue();
			this._posportPlanningActivitiesStaffType = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.POSPortPlanningActivityEntity>)collectionsQueue.Dequeue();
			this._posSeaBreaks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosSeaBreakEntity>)collectionsQueue.Dequeue();
			this._tradeTypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.TradeTypeEntity>)collectionsQueue.Dequeue();
			this._vesContractPOValues = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesContractPOValueEntity>)collectionsQueue.Dequeue();
			this._vesContractSuppliersExtraInfos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesContractSuppliersExtraInfoEntity>)collectionsQueue.Dequeue();
			this._vesCrewProfiles = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesCrewProfileEntity>)collectionsQueue.Dequeue();
			this._vesDryDockIwsdetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesDryDockIwsdetailEntity>)collectionsQueue.Dequeue();
			this._veshierarchyStructureModuleMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VeshierarchyStructureModuleMappingEntity>)collectionsQueue.Dequeue();
			this._vESMaintainerAuditEventLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VESMaintainerAuditEventLogEntity>)collectionsQueue.Dequeue();
			this._vESModuleAssociations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VESModuleAssociationEntity>)collectionsQueue.Dequeue();
			this._vesmoduleTreeNodeMappingsCategory = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VESModuleTreeNodeMappingEntity>)collectionsQueue.Dequeue();
			this._vesmoduleTreeNodeMappingsMappingSource = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VESModuleTreeNodeMappingEntity>)collectionsQueue.Dequeue();
			this._vesPcInventories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesPcInventoryEntity>)collectionsQueue.Dequeue();
			this._vESRespOfficeServiceHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VESRespOfficeServiceHistoryEntity>)collectionsQueue.Dequeue();
			this._vesrespOfficeServiceHistoriesEventType = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VESRespOfficeServiceHistoryEntity>)collectionsQueue.Dequeue();
			this._vesselBunkers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselBunkerEntity>)collectionsQueue.Dequeue();
			this._vesselDocuments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselDocumentEntity>)collectionsQueue.Dequeue();
			this._vesselEventAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselEventAuditLogEntity>)collectionsQueue.Dequeue();
			this._vesselExtraInfos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselExtraInfoEntity>)collectionsQueue.Dequeue();
			this._vesselExtraInfos_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselExtraInfoEntity>)collectionsQueue.Dequeue();
			this._vesselGenTypeCargoMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselGenTypeCargoMappingEntity>)collectionsQueue.Dequeue();
			this._vesselManagementDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselManagementDetailEntity>)collectionsQueue.Dequeue();
			this._vesselTankLubeOils = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselTankLubeOilEntity>)collectionsQueue.Dequeue();
			this._vesSewageHoldingTanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesSewageHoldingTankEntity>)collectionsQueue.Dequeue();
			this._vESSpecificAttributes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VESSpecificAttributeEntity>)collectionsQueue.Dequeue();
			this._marineVesselTypeMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MarineVesselTypeMappingEntity>)collectionsQueue.Dequeue();
			this._weeklyMinutes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.WeeklyMinuteEntity>)collectionsQueue.Dequeue();
			// This is the last read for this entity. Anything still in the queue after this line
			// is left for whoever put it there, beyond this class's and the base class's entries.
			this._workAndRestTransactionsComments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.WorkAndRestTransactionsCommentEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Returns true if the entity has any non-null member entity collections, false otherwise. Used by lazy loading to determine if a collection has to be refetched from the db.</summary>
		/// <returns>true if the entity has any non-null member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Starts at false and ORs in every field with |=. Unlike ||, the |= operator evaluates
			// every check. A collection that is non-null but empty still counts as populated.
			bool toReturn = false;
			toReturn |= (this._crewAppraisalQuestionAnswerDetails != null);
			toReturn |= (this._crewAppraisalQuestionAnswerListLibraries != null);
			toReturn |= (this._eFormTemplateAttributeDetails != null);
			toReturn |= (this._eformTemplateAttributeDetails1 != null);
			toReturn |= (this._elbComponentTestDetails != null);
			toReturn |= (this._inspectionTemplateScales != null);
			toReturn |= (this._questionAnswerListLibraries != null);
			toReturn |= (this._marineQuestionAnswerDetails != null);
			toReturn |= (this._marineMaintainerAssociations != null);
			toReturn |= (this._oilGradeTypes != null);
			toReturn |= (this._hierarchyExplorerMappings != null);
			toReturn |= (this._ppmHseVesTaskRisks != null);
			toReturn |= (this._vesInventoryExtraInfos != null);
			toReturn |= (this._vesParticularAttributeDetails != null);
			toReturn |= (this._vesParticularCatalogueMappings != null);
			toReturn |= (this._purchorders != null);
			toReturn |= (this._questionnaireLibraries != null);
			toReturn |= (this._marineTreeNodeMappings != null);
			toReturn |= (this._marineTreeNodeMappings1 != null);
			toReturn |= (this._marineVesselMappings != null);
			toReturn |= (this._posportPlanningActivitiesModule != null);
			toReturn |= (this._posportPlanningActivitiesStaffType != null);
			toReturn |= (this._posSeaBreaks != null);
			toReturn |= (this._tradeTypes != null);
			toReturn |= (this._vesContractPOValues != null);
			toReturn |= (this._vesContractSuppliersExtraInfos != null);
			toReturn |= (this._vesCrewProfiles != null);
			toReturn |= (this._vesDryDockIwsdetails != null);
			toReturn |= (this._veshierarchyStructureModuleMappings != null);
			toReturn |= (this._vESMaintainerAuditEventLogs != null);
			toReturn |= (this._vESModuleAssociations != null);
			toReturn |= (this._vesmoduleTreeNodeMappingsCategory != null);
			toReturn |= (this._vesmoduleTreeNodeMappingsMappingSource != null);
			toReturn |= (this._vesPcInventories != null);
			toReturn |= (this._vESRespOfficeServiceHistories != null);
			toReturn |= (this._vesrespOfficeServiceHistoriesEventType != null);
			toReturn |= (this._vesselBunkers != null);
			toReturn |= (this._vesselDocuments != null);
			toReturn |= (this._vesselEventAuditLogs != null);
			toReturn |= (this._vesselExtraInfos != null);
			toReturn |= (this._vesselExtraInfos_ != null);
			toReturn |= (this._vesselGenTypeCargoMappings != null);
			toReturn |= (this._vesselManagementDetails != null);
			toReturn |= (this._vesselTankLubeOils != null);
			toReturn |= (this._vesSewageHoldingTanks != null);
			toReturn |= (this._vESSpecificAttributes != null);
			toReturn |= (this._marineVesselTypeMappings != null);
			toReturn |= (this._weeklyMinutes != null);
			toReturn |= (this._workAndRestTransactionsComments != null);
			// The || here short-circuits, so the base check is skipped as soon as any field above
			// is non-null. For example, if only _weeklyMinutes is set, toReturn is true and the
			// method returns true without calling the base. If all 49 fields are null, the result
			// is whatever the base class reports.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
	}
}
