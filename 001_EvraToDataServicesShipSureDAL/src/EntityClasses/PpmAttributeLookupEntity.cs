/*
 * Defines the persistence entity for PpmAttributeLookup as a partial class over CommonEntityBase,
 * holding one EntityCollection for each relation through which another entity type refers to a
 * lookup row. Every instance constructor passes the same entity name to the base class and then
 * calls InitClassEmpty. The constructors differ only in whether they forward a validator or a
 * prepared fields object. The two string-key constructors also assign MlaId after that call
 * returns. The custom-property dictionaries are static, so all instances share them, and the
 * static constructor fills them once; each instance keeps its own dictionary of named validation
 * rules.
 */
using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'PpmAttributeLookup'.<br/><br/></summary>
	public partial class PpmAttributeLookupEntity : CommonEntityBase {

		/// <summary>
		/// Each collection holds the related rows of a single relation. When several relations
		/// reach this entity from the same entity type, as with the four PPMLandingFormBasketEntity
		/// fields, each relation gets its own collection. These are told apart only by their name
		/// suffixes, so callers must pick the collection that matches the relation they mean.
		/// </summary>
		private EntityCollection<CatalogItemEntity> _catalogItems;
		private EntityCollection<CatalogueDurationEntity> _catalogueDurations;
		private EntityCollection<EntCatalogItemEntity> _entcatalogItems;
		private EntityCollection<ElbLogBookEntity> _elbLogBooksEngineRoomCondition;
		private EntityCollection<ElbLogBookEntity> _elbLogBooksVesselCondition;
		private EntityCollection<HotelDefectJobEntity> _hotelDefectJobs;
		private EntityCollection<HotelDefectReportWorkOrderEntity> _hotelDefectReportWorkOrders;
		private EntityCollection<HotelDefectWorkOrderEntity> _hotelDefectWorkOrders;
		private EntityCollection<HotelDefectWorkOrderRescheduledEntity> _hotelDefectWorkOrderRescheduleds;
		private EntityCollection<InventoryLocationGroupEntity> _inventoryLocationGroups;
		private EntityCollection<MakerRelationEntity> _makerRelations;
		private EntityCollection<PpmAlternativePartNumberEntity> _ppmAlternativePartNumbers;
		private EntityCollection<PpmCbmOilGradeParameterEntity> _ppmCbmOilGradeParameters;
		private EntityCollection<PpmCbmTaskParametersValueEntity> _ppmCbmTaskParametersValues;
		private EntityCollection<PpmCbmTaskParametersValueEntity> _ppmCbmTaskParametersValues1;
		private EntityCollection<PPMInventoryAttributeDetailEntity> _pPMInventoryAttributeDetails;
		private EntityCollection<PpmInventoryLocationEntity> _ppmInventoryLocations;
		private EntityCollection<PpmInventoryLocationTypeEntity> _ppmInventoryLocationTypes;
		/// <summary>
		/// _ppmjobs and _ppmjobs_ are two distinct relations from PpmjobEntity; the trailing
		/// underscore is the only difference between their names.
		/// </summary>
		private EntityCollection<PpmjobEntity> _ppmjobs;
		private EntityCollection<PpmjobEntity> _ppmjobs_;
		private EntityCollection<PPMLandingFormBasketEntity> _ppmlandingFormBasketsReason;
		private EntityCollection<PPMLandingFormBasketEntity> _ppmlandingFormBasketsSource;
		private EntityCollection<PPMLandingFormBasketEntity> _ppmlandingFormBasketsStatus;
		private EntityCollection<PPMLandingFormBasketEntity> _ppmlandingFormBasketsUisource;
		private EntityCollection<PPMLandingFormDetailEntity> _pPMLandingFormDetails;
		private EntityCollection<PPMLandingFormDetailEntity> _ppmlandingFormDetails1;
		private EntityCollection<PPMLandingFormItemEntity> _pPMLandingFormItems;
		private EntityCollection<PPMLandingFormItemEntity> _ppmlandingFormItems1;
		private EntityCollection<PPMLandingFormItemEntity> _ppmlandingFormItems2;
		private EntityCollection<PPMLandingFormItemHistoryEntity> _pPMLandingFormItemHistories;
		private EntityCollection<PPMLandingFormItemHistoryEntity> _ppmlandingFormItemHistories1;
		private EntityCollection<PPMRiskAssessmentEntity> _pPMRiskAssessments;
		private EntityCollection<PPMRiskHazardEntity> _pPMRiskHazards;
		private EntityCollection<PPMRoundJobHistoryEntity> _pPMRoundJobHistories;
		private EntityCollection<PPMRoundJobParameterEntity> _pPMRoundJobParameters;
		private EntityCollection<PpmScheduleTaskDocumentEntity> _ppmScheduleTaskDocuments;
		private EntityCollection<PpmscheduleTaskExtraInfoEntity> _ppmscheduleTaskExtraInfos;
		private EntityCollection<PPMSpareSerialNumberDetailEntity> _ppmspareSerialNumberDetailsSource;
		private EntityCollection<PPMSpareSerialNumberDetailEntity> _ppmspareSerialNumberDetailsStatus;
		private EntityCollection<PPMSpareSerialNumberHistoryEntity> _pPMSpareSerialNumberHistories;
		private EntityCollection<PPMSpareSerialNumberHistoryEntity> _ppmspareSerialNumberHistoriesSource;
		private EntityCollection<PpmVesParticRuntimeHistoryEntity> _ppmVesParticRuntimeHistories;
		private EntityCollection<PPMVesPMSRequestEntity> _pPMVesPMSRequests;
		private EntityCollection<PPMVesPMSRequestEntity> _ppmvesPmsrequests1;
		private EntityCollection<PPMVesselParticularFuelTypeReadingHistoryEntity> _pPMVesselParticularFuelTypeReadingHistories;
		private EntityCollection<PPMWorkOrderBlockDetailEntity> _ppmworkOrderBlockDetailsSource;
		private EntityCollection<PPMWorkOrderBlockDetailEntity> _ppmworkOrderBlockDetailsStatus;
		private EntityCollection<PPMWorkOrderBlockedInventoryDetailEntity> _pPMWorkOrderBlockedInventoryDetails;
		private EntityCollection<PpmWorkOrderHistoryDocumentEntity> _ppmWorkOrderHistoryDocuments;
		private EntityCollection<PpmworkOrderHistoryExtraInfoEntity> _ppmworkOrderHistoryExtraInfos;
		private EntityCollection<PpmworkOrderHistoryExtraInfoEntity> _ppmworkOrderHistoryExtraInfos_;
		private EntityCollection<PpmWorkOrderRescheduledEntity> _ppmWorkOrderRescheduleds;
		private EntityCollection<PpmWorkOrderRescheduledEntity> _ppmWorkOrderRescheduleds1;
		private EntityCollection<ScheduleTaskAttributeDetailEntity> _scheduleTaskAttributeDetails;
		private EntityCollection<TaskSparePartEntity> _taskSpareParts;
		private EntityCollection<VesInventoryExtraInfoEntity> _vesInventoryExtraInfosType;
		private EntityCollection<VesInventoryValueEntity> _vesInventoryValues;
		private EntityCollection<VesInventoryValueEntity> _vesInventoryValues_;
		private EntityCollection<VesInventoryValueEntity> _vesInventoryValues1;
		private EntityCollection<VesparticularAlternateDetailEntity> _vesparticularAlternateDetails;
		private EntityCollection<VesParticularAttributeDetailEntity> _vesParticularAttributeDetails;
		private EntityCollection<VesParticularExtraInfoEntity> _vesParticularExtraInfos;
		private EntityCollection<VesParticularExtraInfoEntity> _vesParticularExtraInfos_;
		private EntityCollection<VesselPurchaseBasketEntity> _vesselPurchaseBaskets;
		private EntityCollection<WorkOrderEntity> _workOrders;
		private EntityCollection<WorkOrderHistoryEntity> _workOrderHistories;
		private EntityCollection<WorkOrderHistoryPartsUsedEntity> _workOrderHistoryPartsUseds;
		private EntityCollection<WorkOrderHistoryPartsUsedEntity> _workOrderHistoryPartsUsedsSource;
		private EntityCollection<PMSLibraryComponentAlternateDetailEntity> _pMSLibraryComponentAlternateDetails;
		private EntityCollection<PMSLibraryJobEntity> _pMSLibraryJobs;
		private EntityCollection<PMSLibraryJobParameterEntity> _pMSLibraryJobParameters;
		private EntityCollection<PmslibraryPartsConsumableEntity> _pmslibraryPartsConsumables;
		private EntityCollection<PMSLibraryPartsConsumablesAlternativeNumberEntity> _pMSLibraryPartsConsumablesAlternativeNumbers;
		private EntityCollection<PMSLibraryPartsConsumablesAttributeDetailEntity> _pMSLibraryPartsConsumablesAttributeDetails;
		private EntityCollection<PMSLibraryRoundJobParameterEntity> _pMSLibraryRoundJobParameters;
		private EntityCollection<PMSLibraryScheduleTaskEntity> _pMSLibraryScheduleTasks;
		private EntityCollection<ENTPURCHINVENTORYEntity> _eNTPURCHINVENTORies;
		private EntityCollection<ENTPURCHPARTICULAREntity> _eNTPURCHPARTICULARs;
		private EntityCollection<OrderLineEntity> _orderLinesDamagedGoodRejectReason;
		private EntityCollection<OrderLineEntity> _orderLinesIncorrectItemRejectReason;
		private EntityCollection<ProjectEntity> _projects;
		private EntityCollection<VesInventoryValueHistoryEntity> _vesInventoryValueHistories;
		private EntityCollection<VesInventoryValueHistoryEntity> _vesInventoryValueHistories1;
		private EntityCollection<ParticularSpecificValueEntity> _particularSpecificValues;
		private EntityCollection<VesInventoryEntity> _vesInventories;
		private EntityCollection<VesparticularEntity> _vesparticulars;
		/// <summary>
		/// The three VesparticularEntity collections differ only by trailing underscores, and each
		/// one backs a separate relation.
		/// </summary>
		private EntityCollection<VesparticularEntity> _vesparticulars_;
		private EntityCollection<VesparticularEntity> _vesparticulars__;
		private EntityCollection<VesselExtraInfoEntity> _vesselExtraInfos;
		/// <summary>
		/// Static, so one dictionary serves every PpmAttributeLookupEntity instance, and any change
		/// made through one instance is visible to all of them.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		/// <summary>
		/// Also static and shared. The outer dictionary maps a string key to its own inner
		/// string-to-string dictionary, giving two levels of lookup.
		/// </summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static PpmAttributeLookupEntity()
		{ 
			// The C# runtime runs a static constructor at most once per application domain, so
			// these dictionaries are filled a single time. If this call throws, later use of the
			// type fails with a TypeInitializationException instead of retrying.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public PpmAttributeLookupEntity():base("PpmAttributeLookupEntity")
		{
			// Passes null for both the validator and the fields, so InitClassEmpty receives no
			// caller-supplied choices.
			InitClassEmpty(null, null);
		}
		/// <summary>CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to use for this entity, if not empty and valid for this entity type a fields switch is created based on it</param>
		public PpmAttributeLookupEntity(IEntityFields2 fields):base("PpmAttributeLookupEntity")
		{
			// The only constructor that forwards a fields object, and it forwards it unchanged;
			// the validator stays null.
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator implementation for this entity.</param>
		public PpmAttributeLookupEntity(IValidator validator):base("PpmAttributeLookupEntity")
		{
			// Forwards the caller's validator and leaves the fields argument null, the reverse of
			// the constructor above.
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		public PpmAttributeLookupEntity(System.String mlaId):base("PpmAttributeLookupEntity")
		{
			InitClassEmpty(null, null);
			// MlaId is set only after InitClassEmpty returns, so the assignment acts on the state
			// that call prepares. Swapping these two lines would set the key before initialization
			// runs.
			this.MlaId = mlaId;
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator implementation for this entity.</param>
		public PpmAttributeLookupEntity(System.String mlaId, IValidator validator):base("PpmAttributeLookupEntity")
		{
			InitClassEmpty(validator, null);
			// The same order as the single-argument key constructor: the validator goes to
			// InitClassEmpty first, and the key is assigned afterwards.
			this.MlaId = mlaId;
		}

		/// <summary>
		/// C# runs instance field initializers before the base constructor call, so this dictionary
		/// already exists when any constructor body or InitClassEmpty executes. Each rule is stored
		/// under a string key, and its Func&lt;string&gt; produces a string when called.
		/// Dictionary.Add throws ArgumentException for a key that is already present. Reading a
		/// missing key through the indexer throws KeyNotFoundException, while TryGetValue returns
		/// false.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
	}
}
