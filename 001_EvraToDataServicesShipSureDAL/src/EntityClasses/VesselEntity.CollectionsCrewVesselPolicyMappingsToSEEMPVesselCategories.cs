using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Vessel'.<br/><br/>
	/// 
	/// </summary>
	public partial class VesselEntity : CommonEntityBase
	{
		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'CrewVesselPolicyMappingEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(CrewVesselPolicyMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselPolicyMappingEntity> CrewVesselPolicyMappings
		{
			// The string "Vessel" names the navigator on the related entity that points back to
			// this vessel, so items added here are tied to this vessel through that navigator. The
			// false flag matches the 1:n relation; a many-to-many collection would need it set the
			// other way. The collection is created on first read and stored in the field passed by
			// ref, so later reads return that same instance instead of a fresh one. Any change
			// made to the returned collection therefore stays visible to every other caller that
			// holds this vessel.
			get { return GetOrCreateEntityCollection<CrewVesselPolicyMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewVesselPolicyMappingEntityFactory>("Vessel", true, false, ref _crewVesselPolicyMappings); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'CrwmobilisationCheckListTypeExclusionEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(CrwmobilisationCheckListTypeExclusionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwmobilisationCheckListTypeExclusionEntity> CrwmobilisationCheckListTypeExclusions
		{
			// Same pattern as the crew policy mappings: the "Vessel" navigator links each
			// exclusion back to this vessel, and the collection is created once and kept in its
			// field. If the navigator string were renamed without matching the related entity,
			// items added here would not be linked back to this vessel.
			get { return GetOrCreateEntityCollection<CrwmobilisationCheckListTypeExclusionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwmobilisationCheckListTypeExclusionEntityFactory>("Vessel", true, false, ref _crwmobilisationCheckListTypeExclusions); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'CrwVesselDefaultStopEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(CrwVesselDefaultStopEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwVesselDefaultStopEntity> CrwVesselDefaultStops
		{
			// The default stops collection is created on first read and then reused; callers that
			// add or remove stops are changing the instance this vessel keeps.
			get { return GetOrCreateEntityCollection<CrwVesselDefaultStopEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwVesselDefaultStopEntityFactory>("Vessel", true, false, ref _crwVesselDefaultStops); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'PositionListAssumptionEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(PositionListAssumptionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PositionListAssumptionEntity> PositionListAssumptions
		{
			// Position list assumptions share the cached-collection rule: the first read creates
			// the collection and stores it in the field, and every later read returns that stored
			// object.
			get { return GetOrCreateEntityCollection<PositionListAssumptionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PositionListAssumptionEntityFactory>("Vessel", true, false, ref _positionListAssumptions); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'PrlPayScaleVesselMapEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(PrlPayScaleVesselMapEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPayScaleVesselMapEntity> PrlPayScaleVesselMaps
		{
			// The "Vessel" name must match the back-reference on the pay scale map entity, because
			// that name is what links each added map to this vessel.
			get { return GetOrCreateEntityCollection<PrlPayScaleVesselMapEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlPayScaleVesselMapEntityFactory>("Vessel", true, false, ref _prlPayScaleVesselMaps); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'VesselCrewConfigurationEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(VesselCrewConfigurationEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCrewConfigurationEntity> VesselCrewConfigurations
		{
			// Crew configurations are kept in one collection per vessel instance; replacing the
			// field elsewhere would detach callers that still hold the earlier collection.
			get { return GetOrCreateEntityCollection<VesselCrewConfigurationEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselCrewConfigurationEntityFactory>("Vessel", true, false, ref _vesselCrewConfigurations); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'VesselOMTemplateMappingEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(VesselOMTemplateMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselOMTemplateMappingEntity> VesselOMTemplateMappings
		{
			// The template mappings collection is built through its own factory type, so the
			// factory and the element type must stay in step; pairing a factory with a different
			// entity type would create the wrong kind of item.
			get { return GetOrCreateEntityCollection<VesselOMTemplateMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselOMTemplateMappingEntityFactory>("Vessel", true, false, ref _vesselOMTemplateMappings); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'CrewAppraisalQuestionAnswerDetailEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(CrewAppraisalQuestionAnswerDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionAnswerDetailEntity> CrewAppraisalQuestionAnswerDetails
		{
			// Appraisal answer details are a 1:n collection, which is why the many-to-many flag is
			// false; the instance is created once and kept in its field.
			get { return GetOrCreateEntityCollection<CrewAppraisalQuestionAnswerDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalQuestionAnswerDetailEntityFactory>("Vessel", true, false, ref _crewAppraisalQuestionAnswerDetails); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'CrewAppraisalQuestionAnswerListEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(CrewAppraisalQuestionAnswerListEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionAnswerListEntity> CrewAppraisalQuestionAnswerLists
		{
			// Appraisal answer lists follow the same cached 1:n pattern, with "Vessel" as the
			// back-reference that ties each list to this vessel.
			get { return GetOrCreateEntityCollection<CrewAppraisalQuestionAnswerListEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalQuestionAnswerListEntityFactory>("Vessel", true, false, ref _crewAppraisalQuestionAnswerLists); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'CrewTempDocEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(CrewTempDocEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTempDocEntity> CrewTempDocs
		{
			// Temporary crew documents are kept in a lazily created collection; the first access
			// creates it and stores it in the field passed by ref.
			get { return GetOrCreateEntityCollection<CrewTempDocEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTempDocEntityFactory>("Vessel", true, false, ref _crewTempDocs); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'CRWOBAppraisalEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(CRWOBAppraisalEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalEntity> CRWOBAppraisals
		{
			// The appraisal collection is created on first read and reused afterwards, so edits
			// made through one caller are seen by all others.
			get { return GetOrCreateEntityCollection<CRWOBAppraisalEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAppraisalEntityFactory>("Vessel", true, false, ref _cRWOBAppraisals); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'CRWOBAuditEventLogEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(CRWOBAuditEventLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAuditEventLogEntity> CRWOBAuditEventLogs
		{
			// Audit event log entries are reached through the same cached collection; the "Vessel"
			// navigator on each entry must point back to this vessel.
			get { return GetOrCreateEntityCollection<CRWOBAuditEventLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAuditEventLogEntityFactory>("Vessel", true, false, ref _cRWOBAuditEventLogs); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'CRWOBTeamBerthAccessEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(CRWOBTeamBerthAccessEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamBerthAccessEntity> CRWOBTeamBerthAccesses
		{
			// Berth access rows are created through their own factory and kept in one collection
			// per vessel instance.
			get { return GetOrCreateEntityCollection<CRWOBTeamBerthAccessEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBTeamBerthAccessEntityFactory>("Vessel", true, false, ref _cRWOBTeamBerthAccesses); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'CRWOBTeamCrewDetailEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(CRWOBTeamCrewDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamCrewDetailEntity> CRWOBTeamCrewDetails
		{
			// Team crew details use the 1:n setting and the shared field cache; a second read
			// never builds a new collection.
			get { return GetOrCreateEntityCollection<CRWOBTeamCrewDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBTeamCrewDetailEntityFactory>("Vessel", true, false, ref _cRWOBTeamCrewDetails); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'CRWOBTeamDetailEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(CRWOBTeamDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamDetailEntity> CRWOBTeamDetails
		{
			// Team details are held in a collection created once and stored in its field; the
			// "Vessel" string must match the related entity's navigator.
			get { return GetOrCreateEntityCollection<CRWOBTeamDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBTeamDetailEntityFactory>("Vessel", true, false, ref _cRWOBTeamDetails); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'CRWOBTeamHierarchyEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(CRWOBTeamHierarchyEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamHierarchyEntity> CRWOBTeamHierarchies
		{
			// Team hierarchy rows follow the same rule: one cached collection per vessel, linked
			// back through the "Vessel" navigator.
			get { return GetOrCreateEntityCollection<CRWOBTeamHierarchyEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBTeamHierarchyEntityFactory>("Vessel", true, false, ref _cRWOBTeamHierarchies); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'CRWOBVesselTransactionMappingEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(CRWOBVesselTransactionMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBVesselTransactionMappingEntity> CRWOBVesselTransactionMappings
		{
			// Transaction mappings are a 1:n collection, created on first access and returned
			// unchanged on later reads.
			get { return GetOrCreateEntityCollection<CRWOBVesselTransactionMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBVesselTransactionMappingEntityFactory>("Vessel", true, false, ref _cRWOBVesselTransactionMappings); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'DefectAuditLogEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(DefectAuditLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectAuditLogEntity> DefectAuditLogs
		{
			// Defect audit log entries share the lazily created collection pattern; items added
			// here are linked to this vessel through "Vessel".
			get { return GetOrCreateEntityCollection<DefectAuditLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectAuditLogEntityFactory>("Vessel", true, false, ref _defectAuditLogs); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'DefectReportWorkOrderHseassessmentEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(DefectReportWorkOrderHseassessmentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderHseassessmentEntity> DefectReportWorkOrderHseassessments
		{
			// The work order assessment collection pairs its element type with the matching
			// factory; both must refer to the same entity type.
			get { return GetOrCreateEntityCollection<DefectReportWorkOrderHseassessmentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectReportWorkOrderHseassessmentEntityFactory>("Vessel", true, false, ref _defectReportWorkOrderHseassessments); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'DefectTaskListEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(DefectTaskListEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectTaskListEntity> DefectTaskLists
		{
			// Defect task lists are stored in one collection per vessel instance, created the
			// first time this property is read.
			get { return GetOrCreateEntityCollection<DefectTaskListEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectTaskListEntityFactory>("Vessel", true, false, ref _defectTaskLists); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'DefectWorkOrderEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(DefectWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity> DefectWorkOrders
		{
			// Defect work orders are reached through a collection that is created once and then
			// reused, so changes made through it persist for later callers.
			get { return GetOrCreateEntityCollection<DefectWorkOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectWorkOrderEntityFactory>("Vessel", true, false, ref _defectWorkOrders); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'DocAttachmentEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(DocAttachmentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocAttachmentEntity> DocAttachments
		{
			// Document attachments use the 1:n setting; the many-to-many flag stays false for this
			// relation.
			get { return GetOrCreateEntityCollection<DocAttachmentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DocAttachmentEntityFactory>("Vessel", true, false, ref _docAttachments); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'DocManSubscriptionVesselEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(DocManSubscriptionVesselEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManSubscriptionVesselEntity> DocManSubscriptionVessels
		{
			// Subscription rows are linked back through the "Vessel" navigator and kept in a
			// cached collection field.
			get { return GetOrCreateEntityCollection<DocManSubscriptionVesselEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DocManSubscriptionVesselEntityFactory>("Vessel", true, false, ref _docManSubscriptionVessels); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'DocManCloudFileEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(DocManCloudFileEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileEntity> DocManCloudFiles
		{
			// Cloud files are held in a collection created on first read; later reads return that
			// same stored instance.
			get { return GetOrCreateEntityCollection<DocManCloudFileEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DocManCloudFileEntityFactory>("Vessel", true, false, ref _docManCloudFiles); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'DocManCloudFileCommentEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(DocManCloudFileCommentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileCommentEntity> DocManCloudFileComments
		{
			// File comments follow the same one-collection-per-vessel rule, built by their own
			// factory.
			get { return GetOrCreateEntityCollection<DocManCloudFileCommentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DocManCloudFileCommentEntityFactory>("Vessel", true, false, ref _docManCloudFileComments); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'DocManCloudFileRequestLogEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(DocManCloudFileRequestLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileRequestLogEntity> DocManCloudFileRequestLogs
		{
			// Request log entries are kept in a lazily created collection tied to this vessel
			// through "Vessel".
			get { return GetOrCreateEntityCollection<DocManCloudFileRequestLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DocManCloudFileRequestLogEntityFactory>("Vessel", true, false, ref _docManCloudFileRequestLogs); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'DocManCloudFileTagEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(DocManCloudFileTagEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileTagEntity> DocManCloudFileTags
		{
			// File tags share the cached 1:n collection pattern used throughout this class.
			get { return GetOrCreateEntityCollection<DocManCloudFileTagEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DocManCloudFileTagEntityFactory>("Vessel", true, false, ref _docManCloudFileTags); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'DocManCloudFileViewLogEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(DocManCloudFileViewLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileViewLogEntity> DocManCloudFileViewLogs
		{
			// View log entries are collected once per vessel instance; replacing the field would
			// split callers across two collections.
			get { return GetOrCreateEntityCollection<DocManCloudFileViewLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DocManCloudFileViewLogEntityFactory>("Vessel", true, false, ref _docManCloudFileViewLogs); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'DocManDetailEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(DocManDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManDetailEntity> DocManDetails
		{
			// Document detail rows are created through their factory and cached in their field on
			// first access.
			get { return GetOrCreateEntityCollection<DocManDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DocManDetailEntityFactory>("Vessel", true, false, ref _docManDetails); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'DocManDetailsSubscriptionLogEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(DocManDetailsSubscriptionLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManDetailsSubscriptionLogEntity> DocManDetailsSubscriptionLogs
		{
			// Subscription log entries use the same "Vessel" back-reference and one shared
			// collection.
			get { return GetOrCreateEntityCollection<DocManDetailsSubscriptionLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DocManDetailsSubscriptionLogEntityFactory>("Vessel", true, false, ref _docManDetailsSubscriptionLogs); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'DocManVesselWhitelistEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(DocManVesselWhitelistEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManVesselWhitelistEntity> DocManVesselWhitelists
		{
			// Whitelist rows are kept in a collection created on first read and reused afterwards.
			get { return GetOrCreateEntityCollection<DocManVesselWhitelistEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DocManVesselWhitelistEntityFactory>("Vessel", true, false, ref _docManVesselWhitelists); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'VesDrillCampaignDetailEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(VesDrillCampaignDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity> VesDrillCampaignDetails
		{
			// Drill campaign details form a 1:n collection, created once and kept in its field.
			get { return GetOrCreateEntityCollection<VesDrillCampaignDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignDetailEntityFactory>("Vessel", true, false, ref _vesDrillCampaignDetails); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'VesDrillCampaignHistoryEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(VesDrillCampaignHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignHistoryEntity> VesDrillCampaignHistories
		{
			// Drill campaign history is reached through the same cached collection pattern, linked
			// back through "Vessel".
			get { return GetOrCreateEntityCollection<VesDrillCampaignHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignHistoryEntityFactory>("Vessel", true, false, ref _vesDrillCampaignHistories); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'VesDrillCampaignVesTypeFleetMappingEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(VesDrillCampaignVesTypeFleetMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignVesTypeFleetMappingEntity> VesDrillCampaignVesTypeFleetMappings
		{
			// Fleet mapping rows are created by their own factory and held in one collection per
			// vessel instance.
			get { return GetOrCreateEntityCollection<VesDrillCampaignVesTypeFleetMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignVesTypeFleetMappingEntityFactory>("Vessel", true, false, ref _vesDrillCampaignVesTypeFleetMappings); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'EfmEformTemplateVesselEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(EfmEformTemplateVesselEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EfmEformTemplateVesselEntity> EfmEformTemplateVessels
		{
			// Template links are kept in a lazily created collection; the element type and factory
			// must match.
			get { return GetOrCreateEntityCollection<EfmEformTemplateVesselEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EfmEformTemplateVesselEntityFactory>("Vessel", true, false, ref _efmEformTemplateVessels); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'ElbComponentTestDetailEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(ElbComponentTestDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbComponentTestDetailEntity> ElbComponentTestDetails
		{
			// Component test details share the cached 1:n collection rule used by every property
			// here.
			get { return GetOrCreateEntityCollection<ElbComponentTestDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbComponentTestDetailEntityFactory>("Vessel", true, false, ref _elbComponentTestDetails); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'ElbLogBookEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(ElbLogBookEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbLogBookEntity> ElbLogBooks
		{
			// Logbooks are stored in one collection per vessel, created the first time this
			// property is read.
			get { return GetOrCreateEntityCollection<ElbLogBookEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbLogBookEntityFactory>("Vessel", true, false, ref _elbLogBooks); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'ElbVesselLogBookSetupEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(ElbVesselLogBookSetupEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselLogBookSetupEntity> ElbVesselLogBookSetups
		{
			// Logbook setup rows use the "Vessel" navigator to tie each added setup to this
			// vessel.
			get { return GetOrCreateEntityCollection<ElbVesselLogBookSetupEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbVesselLogBookSetupEntityFactory>("Vessel", true, false, ref _elbVesselLogBookSetups); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'ElbVesselParameterEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(ElbVesselParameterEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselParameterEntity> ElbVesselParameters
		{
			// Vessel parameters are held in a collection created once and returned unchanged on
			// later reads.
			get { return GetOrCreateEntityCollection<ElbVesselParameterEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbVesselParameterEntityFactory>("Vessel", true, false, ref _elbVesselParameters); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'RENTEVIAAuditLogEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(RENTEVIAAuditLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RENTEVIAAuditLogEntity> RENTEVIAAuditLogs
		{
			// Audit log entries follow the same lazily created, cached collection pattern.
			get { return GetOrCreateEntityCollection<RENTEVIAAuditLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RENTEVIAAuditLogEntityFactory>("Vessel", true, false, ref _renteViaAuditLogs); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'RenteviaDetailEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(RenteviaDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaDetailEntity> RenteviaDetails
		{
			// Detail rows are a 1:n collection, so the many-to-many flag stays false.
			get { return GetOrCreateEntityCollection<RenteviaDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RenteviaDetailEntityFactory>("Vessel", true, false, ref _renteviaDetails); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'RenteviaEquipmentDetailEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(RenteviaEquipmentDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaEquipmentDetailEntity> RenteviaEquipmentDetails
		{
			// Equipment details are created through their factory and kept in their field after
			// first access.
			get { return GetOrCreateEntityCollection<RenteviaEquipmentDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RenteviaEquipmentDetailEntityFactory>("Vessel", true, false, ref _renteviaEquipmentDetails); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'EnvmanAdditionalDetailResponseEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(EnvmanAdditionalDetailResponseEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdditionalDetailResponseEntity> EnvmanAdditionalDetailResponses
		{
			// Additional detail responses share one cached collection per vessel instance.
			get { return GetOrCreateEntityCollection<EnvmanAdditionalDetailResponseEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAdditionalDetailResponseEntityFactory>("Vessel", true, false, ref _envmanAdditionalDetailResponses); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'EnvmanAdvnotificationheaderEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(EnvmanAdvnotificationheaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity> EnvmanAdvnotificationheaders
		{
			// Notification headers are reached through a collection created on first read and
			// reused afterwards.
			get { return GetOrCreateEntityCollection<EnvmanAdvnotificationheaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAdvnotificationheaderEntityFactory>("Vessel", true, false, ref _envmanAdvnotificationheaders); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'EnvmanAuditlogEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(EnvmanAuditlogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAuditlogEntity> EnvmanAuditlogs
		{
			// Audit log rows are tied back to this vessel through the "Vessel" navigator.
			get { return GetOrCreateEntityCollection<EnvmanAuditlogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAuditlogEntityFactory>("Vessel", true, false, ref _envmanAuditlogs); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'EnvmanGarbrecordEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(EnvmanGarbrecordEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbrecordEntity> EnvmanGarbrecords
		{
			// Garbage records are held in one collection per vessel, created lazily and then
			// reused.
			get { return GetOrCreateEntityCollection<EnvmanGarbrecordEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanGarbrecordEntityFactory>("Vessel", true, false, ref _envmanGarbrecords); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'EnvmanInadportheaderEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(EnvmanInadportheaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportheaderEntity> EnvmanInadportheaders
		{
			// Port header rows follow the same cached 1:n collection pattern.
			get { return GetOrCreateEntityCollection<EnvmanInadportheaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanInadportheaderEntityFactory>("Vessel", true, false, ref _envmanInadportheaders); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'ENVMANLogbookSignOffDetailEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(ENVMANLogbookSignOffDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffDetailEntity> ENVMANLogbookSignOffDetails
		{
			// Sign-off details are kept in a collection created once and stored in the field
			// passed by ref.
			get { return GetOrCreateEntityCollection<ENVMANLogbookSignOffDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENVMANLogbookSignOffDetailEntityFactory>("Vessel", true, false, ref _eNVMANLogbookSignOffDetails); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'ENVMANLogbookSignOffStatusDetailEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(ENVMANLogbookSignOffStatusDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffStatusDetailEntity> ENVMANLogbookSignOffStatusDetails
		{
			// Sign-off status details share the same rule: one cached collection, linked back
			// through "Vessel".
			get { return GetOrCreateEntityCollection<ENVMANLogbookSignOffStatusDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENVMANLogbookSignOffStatusDetailEntityFactory>("Vessel", true, false, ref _eNVMANLogbookSignOffStatusDetails); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'EnvmanOilheaderEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(EnvmanOilheaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilheaderEntity> EnvmanOilheaders
		{
			// Oil record headers are created by their own factory and reused on every later read.
			get { return GetOrCreateEntityCollection<EnvmanOilheaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOilheaderEntityFactory>("Vessel", true, false, ref _envmanOilheaders); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'EnvmanOzonrecordEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(EnvmanOzonrecordEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity> EnvmanOzonrecords
		{
			// Ozone records use the 1:n setting and the shared field cache.
			get { return GetOrCreateEntityCollection<EnvmanOzonrecordEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOzonrecordEntityFactory>("Vessel", true, false, ref _envmanOzonrecords); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'EnvmanSewagerecordEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(EnvmanSewagerecordEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanSewagerecordEntity> EnvmanSewagerecords
		{
			// Sewage records are held in one lazily created collection per vessel instance.
			get { return GetOrCreateEntityCollection<EnvmanSewagerecordEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanSewagerecordEntityFactory>("Vessel", true, false, ref _envmanSewagerecords); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'SEEMPHeaderEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(SEEMPHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SEEMPHeaderEntity> SEEMPHeaders
		{
			// Header rows are stored in a collection created on first access; the "Vessel" string
			// must match the related entity's navigator.
			get { return GetOrCreateEntityCollection<SEEMPHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SEEMPHeaderEntityFactory>("Vessel", true, false, ref _sEEMPHeaders); }
		}

		/// <summary>
		/// Gets the EntityCollection with the related entities of type 'SEEMPVesselCategoryEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// If the EntityCollection has already been fetched and is directly accessible, the content of that collection is returned.<br/>
		/// If it hasn't been fetched yet, or is out-of-sync, a fetch query is automatically executed.<br/>
		/// If it's out-of-sync, related entities are refetched from the database.<br/><br/>
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(SEEMPVesselCategoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SEEMPVesselCategoryEntity> SEEMPVesselCategories
		{
			// Category rows follow the same pattern as every property in this class: created once,
			// cached in the field and linked back through "Vessel".
			get { return GetOrCreateEntityCollection<SEEMPVesselCategoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SEEMPVesselCategoryEntityFactory>("Vessel", true, false, ref _sEEMPVesselCategories); }
		}

	}
}
