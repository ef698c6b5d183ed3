#pragma warning disable 1591

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselAttributeLookup'.<br/><br/></summary>
	public partial class VesselAttributeLookupEntity : CommonEntityBase
	{
		/// <summary>
		/// Each EntityCollection field holds entities of one type. Its field name is also the exact
		/// string key under which the deserialization constructor reads it back, so renaming a
		/// field means changing that key string to match what the serializing side wrote.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionAnswerDetailEntity> _crewAppraisalQuestionAnswerDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionAnswerListLibraryEntity> _crewAppraisalQuestionAnswerListLibraries;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EFormTemplateAttributeDetailEntity> _eFormTemplateAttributeDetails;
		/// <summary>
		/// Same element type as _eFormTemplateAttributeDetails, but a separate field read under its
		/// own key. Keep the two apart when editing: swapping them in the deserialization
		/// constructor would load each with the other's data without any error.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EFormTemplateAttributeDetailEntity> _eformTemplateAttributeDetails1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbComponentTestDetailEntity> _elbComponentTestDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateScaleEntity> _inspectionTemplateScales;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<QuestionAnswerListLibraryEntity> _questionAnswerListLibraries;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineQuestionAnswerDetailEntity> _marineQuestionAnswerDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineMaintainerAssociationEntity> _marineMaintainerAssociations;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OilGradeTypeEntity> _oilGradeTypes;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HierarchyExplorerMappingEntity> _hierarchyExplorerMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmHseVesTaskRiskEntity> _ppmHseVesTaskRisks;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryExtraInfoEntity> _vesInventoryExtraInfos;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularAttributeDetailEntity> _vesParticularAttributeDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularCatalogueMappingEntity> _vesParticularCatalogueMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity> _purchorders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<QuestionnaireLibraryEntity> _questionnaireLibraries;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineTreeNodeMappingEntity> _marineTreeNodeMappings;
		/// <summary>
		/// Second MarineTreeNodeMappingEntity collection, separate from _marineTreeNodeMappings and
		/// restored under its own key.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineTreeNodeMappingEntity> _marineTreeNodeMappings1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineVesselMappingEntity> _marineVesselMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortPlanningActivityEntity> _posportPlanningActivitiesModule;
		/// <summary>
		/// Shares the POSPortPlanningActivityEntity element type with
		/// _posportPlanningActivitiesModule; each of the two fields is stored and read
		/// independently.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortPlanningActivityEntity> _posportPlanningActivitiesStaffType;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosSeaBreakEntity> _posSeaBreaks;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TradeTypeEntity> _tradeTypes;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesContractPOValueEntity> _vesContractPOValues;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesContractSuppliersExtraInfoEntity> _vesContractSuppliersExtraInfos;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesCrewProfileEntity> _vesCrewProfiles;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDryDockIwsdetailEntity> _vesDryDockIwsdetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VeshierarchyStructureModuleMappingEntity> _veshierarchyStructureModuleMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESMaintainerAuditEventLogEntity> _vESMaintainerAuditEventLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESModuleAssociationEntity> _vESModuleAssociations;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESModuleTreeNodeMappingEntity> _vesmoduleTreeNodeMappingsCategory;
		/// <summary>
		/// Second VESModuleTreeNodeMappingEntity collection, separate from
		/// _vesmoduleTreeNodeMappingsCategory and restored under its own key.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESModuleTreeNodeMappingEntity> _vesmoduleTreeNodeMappingsMappingSource;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPcInventoryEntity> _vesPcInventories;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESRespOfficeServiceHistoryEntity> _vESRespOfficeServiceHistories;
		/// <summary>
		/// Same element type as _vESRespOfficeServiceHistories; the two names differ in case and
		/// suffix, and each is read back under its own spelling.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESRespOfficeServiceHistoryEntity> _vesrespOfficeServiceHistoriesEventType;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselBunkerEntity> _vesselBunkers;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselDocumentEntity> _vesselDocuments;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEventAuditLogEntity> _vesselEventAuditLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselExtraInfoEntity> _vesselExtraInfos;
		/// <summary>
		/// Differs from _vesselExtraInfos only by the trailing underscore, and both hold
		/// VesselExtraInfoEntity items, so any edit must keep the two field names and their
		/// serialization keys distinct.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselExtraInfoEntity> _vesselExtraInfos_;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselGenTypeCargoMappingEntity> _vesselGenTypeCargoMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity> _vesselManagementDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankLubeOilEntity> _vesselTankLubeOils;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesSewageHoldingTankEntity> _vesSewageHoldingTanks;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESSpecificAttributeEntity> _vESSpecificAttributes;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineVesselTypeMappingEntity> _marineVesselTypeMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WeeklyMinuteEntity> _weeklyMinutes;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestTransactionsCommentEntity> _workAndRestTransactionsComments;

		/// <summary>
		/// Static, so a single map serves every instance of this entity. The instance constructors
		/// never assign it; it is set up through the static constructor.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		/// <summary>
		/// Static two-level map in which each outer string key leads to its own string-to-string
		/// dictionary. Like _customProperties it is shared by every instance, so a change made
		/// through one entity is seen by all of them.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;


		/// <summary>Static ctor</summary>
		static VesselAttributeLookupEntity()
		{
			// A static constructor runs exactly once per application domain, before the first
			// instance is created or any static member is used. So this setup is finished before
			// any instance constructor below calls InitClassEmpty. If it throws, every later use
			// of the type raises TypeInitializationException.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// This initializer runs in every constructor, the deserialization one included, before the
		/// base constructor call, since none of them chain to this(...). Each instance therefore
		/// starts with its own empty map from string keys to functions returning a string. Readonly
		/// fixes only the reference, so rules can still be added or removed later.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary< string, System.Func< string > > _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary> CTor</summary>
		public VesselAttributeLookupEntity() : base("VesselAttributeLookupEntity")
		{
			// Default construction passes no validator and no preset fields, so both arguments to
			// InitClassEmpty are null.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselAttributeLookupEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("VesselAttributeLookupEntity")
		{
			// The supplied IEntityFields2 goes in as the second argument with a null validator. A
			// null fields value here reaches InitClassEmpty just as it does from the parameterless
			// constructor.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator.</param>
		public VesselAttributeLookupEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("VesselAttributeLookupEntity")
		{
			// Mirror of the fields overload: the validator goes in as the first argument and the
			// fields argument stays null.
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="vlkId">PK value for VesselAttributeLookup which data should be fetched into this entity object.</param>
		public VesselAttributeLookupEntity(System.String vlkId) : base("VesselAttributeLookupEntity")
		{
			// InitClassEmpty runs before the key is assigned, so the VlkId setter acts on an
			// entity that has already been through initialization. Moving the assignment above
			// this call would run the setter first.
			InitClassEmpty(null, null);
			// The key is handed to the VlkId setter unchecked. A null or empty string is passed on
			// as is, and nothing in this constructor reads from a database.
			this.VlkId = vlkId;
		}

		/// <summary> CTor</summary>
		/// <param name="vlkId">PK value for VesselAttributeLookup which data should be fetched into this entity object.</param>
		/// <param name="validator">The custom validator.</param>
		public VesselAttributeLookupEntity(System.String vlkId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("VesselAttributeLookupEntity")
		{
			// Same order as the key-only overload: initialize with the given validator and null
			// fields, then assign the key.
			InitClassEmpty(validator, null);
			// As in the single-argument overload, vlkId is not validated here before it reaches
			// the VlkId setter.
			this.VlkId = vlkId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected VesselAttributeLookupEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// In Fast optimization mode this whole block is skipped. None of the collection fields
			// are assigned in this constructor and FixupDeserialization is not called from it, so
			// the fields keep their default null unless base(info, context) sets them. In every
			// other mode each collection is read back by name.
			if (SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Each line reads one value by the exact field name and casts it to the field's
				// collection type. SerializationInfo.GetValue throws SerializationException if
				// that name is absent, and the cast throws InvalidCastException if the stored
				// object has another type, so a rename or type change on the writing side breaks
				// reading here. A value stored as null comes back as null, and the field stays
				// null.
				this._crewAppraisalQuestionAnswerDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionAnswerDetailEntity>)info.GetValue("_crewAppraisalQuestionAnswerDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionAnswerDetailEntity>));
				this._crewAppraisalQuestionAnswerListLibraries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionAnswerListLibraryEntity>)info.GetValue("_crewAppraisalQuestionAnswerListLibraries", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionAnswerListLibraryEntity>));
				this._eFormTemplateAttributeDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EFormTemplateAttributeDetailEntity>)info.GetValue("_eFormTemplateAttributeDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EFormTemplateAttributeDetailEntity>));
				// Read under "_eformTemplateAttributeDetails1", a different key from the line
				// above even though the element type is the same.
				this._eformTemplateAttributeDetails1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EFormTemplateAttributeDetailEntity>)info.GetValue("_eformTemplateAttributeDetails1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EFormTemplateAttributeDetailEntity>));
				this._elbComponentTestDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbComponentTestDetailEntity>)info.GetValue("_elbComponentTestDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbComponentTestDetailEntity>));
				this._inspectionTemplateScales = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateScaleEntity>)info.GetValue("_inspectionTemplateScales", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateScaleEntity>));
				this._questionAnswerListLibraries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<QuestionAnswerListLibraryEntity>)info.GetValue("_questionAnswerListLibraries", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<QuestionAnswerListLibraryEntity>));
				this._marineQuestionAnswerDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineQuestionAnswerDetailEntity>)info.GetValue("_marineQuestionAnswerDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineQuestionAnswerDetailEntity>));
				this._marineMaintainerAssociations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineMaintainerAssociationEntity>)info.GetValue("_marineMaintainerAssociations", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineMaintainerAssociationEntity>));
				this._oilGradeTypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OilGradeTypeEntity>)info.GetValue("_oilGradeTypes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OilGradeTypeEntity>));
				this._hierarchyExplorerMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HierarchyExplorerMappingEntity>)info.GetValue("_hierarchyExplorerMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HierarchyExplorerMappingEntity>));
				this._ppmHseVesTaskRisks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmHseVesTaskRiskEntity>)info.GetValue("_ppmHseVesTaskRisks", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmHseVesTaskRiskEntity>));
				this._vesInventoryExtraInfos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryExtraInfoEntity>)info.GetValue("_vesInventoryExtraInfos", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryExtraInfoEntity>));
				this._vesParticularAttributeDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularAttributeDetailEntity>)info.GetValue("_vesParticularAttributeDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularAttributeDetailEntity>));
				this._vesParticularCatalogueMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularCatalogueMappingEntity>)info.GetValue("_vesParticularCatalogueMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularCatalogueMappingEntity>));
				this._purchorders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity>)info.GetValue("_purchorders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity>));
				this._questionnaireLibraries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<QuestionnaireLibraryEntity>)info.GetValue("_questionnaireLibraries", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<QuestionnaireLibraryEntity>));
				this._marineTreeNodeMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineTreeNodeMappingEntity>)info.GetValue("_marineTreeNodeMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineTreeNodeMappingEntity>));
				// The paired MarineTreeNodeMappingEntity collection, read under its own key right
				// after the first one.
				this._marineTreeNodeMappings1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineTreeNodeMappingEntity>)info.GetValue("_marineTreeNodeMappings1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineTreeNodeMappingEntity>));
				this._marineVesselMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineVesselMappingEntity>)info.GetValue("_marineVesselMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineVesselMappingEntity>));
				this._posportPlanningActivitiesModule = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortPlanningActivityEntity>)info.GetValue("_posportPlanningActivitiesModule", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortPlanningActivityEntity>));
				// Second POSPortPlanningActivityEntity collection, restored separately from the
				// Module one on the line above.
				this._posportPlanningActivitiesStaffType = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortPlanningActivityEntity>)info.GetValue("_posportPlanningActivitiesStaffType", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortPlanningActivityEntity>));
				this._posSeaBreaks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosSeaBreakEntity>)info.GetValue("_posSeaBreaks", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosSeaBreakEntity>));
				this._tradeTypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TradeTypeEntity>)info.GetValue("_tradeTypes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TradeTypeEntity>));
				this._vesContractPOValues = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesContractPOValueEntity>)info.GetValue("_vesContractPOValues", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesContractPOValueEntity>));
				this._vesContractSuppliersExtraInfos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesContractSuppliersExtraInfoEntity>)info.GetValue("_vesContractSuppliersExtraInfos", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesContractSuppliersExtraInfoEntity>));
				this._vesCrewProfiles = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesCrewProfileEntity>)info.GetValue("_vesCrewProfiles", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesCrewProfileEntity>));
				this._vesDryDockIwsdetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDryDockIwsdetailEntity>)info.GetValue("_vesDryDockIwsdetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDryDockIwsdetailEntity>));
				this._veshierarchyStructureModuleMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VeshierarchyStructureModuleMappingEntity>)info.GetValue("_veshierarchyStructureModuleMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VeshierarchyStructureModuleMappingEntity>));
				this._vESMaintainerAuditEventLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESMaintainerAuditEventLogEntity>)info.GetValue("_vESMaintainerAuditEventLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESMaintainerAuditEventLogEntity>));
				this._vESModuleAssociations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESModuleAssociationEntity>)info.GetValue("_vESModuleAssociations", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESModuleAssociationEntity>));
				this._vesmoduleTreeNodeMappingsCategory = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESModuleTreeNodeMappingEntity>)info.GetValue("_vesmoduleTreeNodeMappingsCategory", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESModuleTreeNodeMappingEntity>));
				// Second VESModuleTreeNodeMappingEntity collection, restored separately from the
				// Category one on the line above.
				this._vesmoduleTreeNodeMappingsMappingSource = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESModuleTreeNodeMappingEntity>)info.GetValue("_vesmoduleTreeNodeMappingsMappingSource", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESModuleTreeNodeMappingEntity>));
				this._vesPcInventories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPcInventoryEntity>)info.GetValue("_vesPcInventories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPcInventoryEntity>));
				this._vESRespOfficeServiceHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESRespOfficeServiceHistoryEntity>)info.GetValue("_vESRespOfficeServiceHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESRespOfficeServiceHistoryEntity>));
				// Second VESRespOfficeServiceHistoryEntity collection, restored under the key with
				// the EventType suffix.
				this._vesrespOfficeServiceHistoriesEventType = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESRespOfficeServiceHistoryEntity>)info.GetValue("_vesrespOfficeServiceHistoriesEventType", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESRespOfficeServiceHistoryEntity>));
				this._vesselBunkers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselBunkerEntity>)info.GetValue("_vesselBunkers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselBunkerEntity>));
				this._vesselDocuments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselDocumentEntity>)info.GetValue("_vesselDocuments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselDocumentEntity>));
				this._vesselEventAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEventAuditLogEntity>)info.GetValue("_vesselEventAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEventAuditLogEntity>));
				this._vesselExtraInfos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselExtraInfoEntity>)info.GetValue("_vesselExtraInfos", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselExtraInfoEntity>));
				// The key ends in an underscore to match the field name, which keeps it apart from
				// "_vesselExtraInfos" on the line above.
				this._vesselExtraInfos_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselExtraInfoEntity>)info.GetValue("_vesselExtraInfos_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselExtraInfoEntity>));
				this._vesselGenTypeCargoMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselGenTypeCargoMappingEntity>)info.GetValue("_vesselGenTypeCargoMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselGenTypeCargoMappingEntity>));
				this._vesselManagementDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>)info.GetValue("_vesselManagementDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>));
				this._vesselTankLubeOils = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankLubeOilEntity>)info.GetValue("_vesselTankLubeOils", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankLubeOilEntity>));
				this._vesSewageHoldingTanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesSewageHoldingTankEntity>)info.GetValue("_vesSewageHoldingTanks", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesSewageHoldingTankEntity>));
				this._vESSpecificAttributes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESSpecificAttributeEntity>)info.GetValue("_vESSpecificAttributes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESSpecificAttributeEntity>));
				this._marineVesselTypeMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineVesselTypeMappingEntity>)info.GetValue("_marineVesselTypeMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineVesselTypeMappingEntity>));
				this._weeklyMinutes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WeeklyMinuteEntity>)info.GetValue("_weeklyMinutes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WeeklyMinuteEntity>));
				this._workAndRestTransactionsComments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestTransactionsCommentEntity>)info.GetValue("_workAndRestTransactionsComments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestTransactionsCommentEntity>));

				// Called only after every collection above is assigned, so the fix-up runs with
				// all restored state in place. It receives the object returned by
				// FieldInfoProviderSingleton.GetInstance(), and like the reads it sits inside the
				// non-Fast branch.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		private bool _isValid;
	}
}
#pragma warning restore 1591
