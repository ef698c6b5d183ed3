using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{

[Serializable]
public partial class VesparticularEntity : CommonEntityBase
{

	#region Class Member Declarations
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogEquipmentEntity> _catalogEquipments;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueEquipmentEntity> _catalogueEquipments;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity> _defectWorkOrders;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbComponentTestDetailEntity> _elbComponentTestDetails;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselParameterEntity> _elbVesselParameters;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselTabEntity> _elbVesselTabs;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity> _envmanOzonrecords;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectComponentDefectTypeEntity> _hotelDefectComponentDefectTypes;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectEquipmentServiceLogEntity> _hotelDefectEquipmentServiceLogs;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity> _hotelDefectWorkOrders;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity> _hotelDefectWorkOrders__;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity> _hotelDefectWorkOrders_;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeComponentMappingEntity> _inspectionTypeComponentMappings;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionEntity> _vesInspectionSections;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaComponentDetailEntity> _jsaComponentDetails;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HierarchyExplorerMappingEntity> _hierarchyExplorerMappings;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMComponentHierarchyCountEntity> _pPMComponentHierarchyCounts;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmVesParticRunTimeEntity> _ppmVesParticRunTimes;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmVesParticRuntimeHistoryEntity> _ppmVesParticRuntimeHistories;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ScheduleTaskEntity> _scheduleTasks;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularAlternateDetailEntity> _vesparticularAlternateDetails;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularAttributeDetailEntity> _vesParticularAttributeDetails;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularCatalogueMappingEntity> _vesParticularCatalogueMappings;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPurchaseBasketEntity> _vesselPurchaseBaskets;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPurchaseBasketEntity> _vesselPurchaseBaskets1;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderEntity> _workOrders;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderLineEntity> _orderLines;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderServiceComponentMappingEntity> _orderServiceComponentMappings;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderServiceComponentMappingEntity> _orderServiceComponentMappings1;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity> _purchorders;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionFindingEntity> _inspectionFindings;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ParticularSpecificValueEntity> _particularSpecificValue;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryEquipEntity> _vesInventoryEquip;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceEntity> _vesPerformances;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceAirCoolerEntity> _vesPerformanceAirCoolers;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceCylinderEntity> _vesPerformanceCylinders;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceEngineReadingEntity> _vesPerformanceEngineReadings;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceTurboChargerEntity> _vesPerformanceTurboChargers;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialEntity> _vesselPerformanceTrials;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialEngineParameterDetailEntity> _vesselPerformanceTrialEngineParameterDetails;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCorrectionCargoDischargeSetupAttributeEntity> _pOSCorrectionCargoDischargeSetupAttributes;
	private AcccompanyEntity _acccompany;
	private AccountMasterEntity _accountMaster;
	private AccountMasterEntity _accountMaster_;
	private CompanyEntity _company;
	private CompanyEntity _company_;
	private DepartmentEntity _department;
	private PpmAttributeLookupEntity _ppmAttributeLookup;
	private PpmAttributeLookupEntity _ppmAttributeLookup_;
	private PpmAttributeLookupEntity _ppmAttributeLookupRequestStatus;
	private ParticularTypeEntity _particularType;
	private PpmmakerEntity _ppmmaker;
	private VesselEntity _vessel;
	private VesselComponentEntity _vesselComponent;
	private VesselPartDesignTypeEntity _vesselPartDesignType;
	private IncManReportEntity _incManReport;
	private VesParticularExtraInfoEntity _vesParticularExtraInfo;
	private ParticularClasscodeEntity _particularClasscode;
		/// <summary>
		/// Shared across all instances; filled once by the static constructor.
		/// </summary>
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;
	private bool _isValid;

	#endregion

	///<summary>
	/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.
	/// </summary>
	static VesparticularEntity()
	{
		// Custom property tables are static and shared by every instance, so they are built once
		// here before any instance exists.
		SetupCustomPropertyHashtables();
	}

	/// <summary>
	/// Sets the equipment's install date
	/// </summary>
	/// <param name="dateOfInstallation">Date the equipment was installed on</param>
	public void SetEquipmentDateOfInstallation(Nullable<DateTime> dateOfInstallation)
	{
		// Reading Value throws InvalidOperationException when the argument has no value, so
		// callers must pass a date; a null argument never clears PtrDate. The new Nullable wraps
		// the same DateTime value.
		PtrDate = new Nullable<DateTime>(dateOfInstallation.Value);
	}
	/// <summary>
	/// Copy primary VesparticularEntity component properties.
	/// </summary>
	/// <param name="destinationComponent">destination component - passed by reference</param>
	/// <param name="vesselId">the vessel id</param>
	public void SetCopyOrderProperties(VesparticularEntity destinationComponent, string vesselId)
	{
		VesId = vesselId;
		// PgrId is cleared rather than copied, so the copy starts with no value there.
		PgrId = null;
		PtrName = destinationComponent.PtrName;
		PtrModel = destinationComponent.PtrModel;
		PtrSerNo = destinationComponent.PtrSerNo;
		PtrType = destinationComponent.PtrType;
		PptId = destinationComponent.PptId;
		PtrManufacturerId = destinationComponent.PtrManufacturerId;
		EdtId = destinationComponent.EdtId;
		PtrAmos = destinationComponent.PtrAmos;
		PtrAmosDeptNo = destinationComponent.PtrAmosDeptNo;
		// The generator is resolved from the service locator at call time, so a key generator must
		// be registered before this runs or the lookup fails.
		IPrimaryKeyGenerator systemIdGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
		// The key is generated last, after every copied field is set, so a generator that reads
		// this entity's fields sees the finished copy rather than the original's values.
		this.PtrId = systemIdGenerator.GeneratePrimaryKey(this);
	}
		
		/// <summary>
		/// Maps a key to a function returning a string; starts empty for every instance.
		/// </summary>
		private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, System.Func<string>>();


	#region Class Constructors

		/// <summary> CTor</summary>
		public VesparticularEntity():base("VesparticularEntity")
		{
			// The parameterless path initializes with no validator and no preset fields.
			InitClassEmpty(null, null);
		}


		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used by QuerySpec for prefetch path fetches</remarks>
		public VesparticularEntity(IEntityFields2 fields):base("VesparticularEntity")
		{
			// The supplied fields object is passed through for initialization in place of an empty
			// one.
			InitClassEmpty(null, fields);
		}

		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this VesparticularEntity</param>
		public VesparticularEntity(IValidator validator):base("VesparticularEntity")
		{
			InitClassEmpty(validator, null);
		}

		
		/// <summary> CTor</summary>
		/// <param name="ptrId">PK value for Vesparticular which data should be fetched into this Vesparticular object</param>
		public VesparticularEntity(System.String ptrId):base("VesparticularEntity")
		{
			// Initialization runs before PtrId is assigned, so the key is set on an already
			// initialized entity rather than being overwritten by initialization.
			InitClassEmpty(null, null);
			this.PtrId = ptrId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="ptrId">PK value for Vesparticular which data should be fetched into this Vesparticular object</param>
		/// <param name="validator">The custom validator object for this VesparticularEntity</param>
		public VesparticularEntity(System.String ptrId, IValidator validator):base("VesparticularEntity")
		{
			// Same order as the key-only constructor: initialize with the validator first, then
			// set the key.
			InitClassEmpty(validator, null);
			this.PtrId = ptrId;
		}
		
		/// <summary>Protected CTor, for (de)serialization</summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected VesparticularEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary is recreated here because field initializers do not run on the
			// deserialization path, and the field is readonly so it can only be assigned in a
			// constructor.
			_validationRules = new Dictionary<string, System.Func<string>>();
			// Under Fast optimization none of the related collections or single references are
			// read back here, and FixupDeserialization is not called from this constructor either;
			// those fields stay null.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			// Each key passed to GetValue must match the name used when this entity was
			// serialized; a renamed or absent key makes GetValue throw SerializationException.
			_catalogEquipments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogEquipmentEntity>)info.GetValue("_catalogEquipments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogEquipmentEntity>));
			_catalogueEquipments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueEquipmentEntity>)info.GetValue("_catalogueEquipments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueEquipmentEntity>));
			_defectWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity>)info.GetValue("_defectWorkOrders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity>));
			_elbComponentTestDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbComponentTestDetailEntity>)info.GetValue("_elbComponentTestDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbComponentTestDetailEntity>));
			_elbVesselParameters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselParameterEntity>)info.GetValue("_elbVesselParameters", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselParameterEntity>));
			_elbVesselTabs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselTabEntity>)info.GetValue("_elbVesselTabs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselTabEntity>));
			_envmanOzonrecords = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity>)info.GetValue("_envmanOzonrecords", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity>));
			_hotelDefectComponentDefectTypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectComponentDefectTypeEntity>)info.GetValue("_hotelDefectComponentDefectTypes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectComponentDefectTypeEntity>));
			_hotelDefectEquipmentServiceLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectEquipmentServiceLogEntity>)info.GetValue("_hotelDefectEquipmentServiceLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectEquipmentServiceLogEntity>));
			_hotelDefectWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>)info.GetValue("_hotelDefectWorkOrders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>));
			// _hotelDefectWorkOrders, _hotelDefectWorkOrders_ and _hotelDefectWorkOrders__ share
			// an element type but are three separate collections, so each must be read under its
			// own key and must not be merged.
			_hotelDefectWorkOrders__ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>)info.GetValue("_hotelDefectWorkOrders__", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>));
			_hotelDefectWorkOrders_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>)info.GetValue("_hotelDefectWorkOrders_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>));
			_inspectionTypeComponentMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeComponentMappingEntity>)info.GetValue("_inspectionTypeComponentMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeComponentMappingEntity>));
			_vesInspectionSections = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionEntity>)info.GetValue("_vesInspectionSections", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionEntity>));
			_jsaComponentDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaComponentDetailEntity>)info.GetValue("_jsaComponentDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaComponentDetailEntity>));
			_hierarchyExplorerMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HierarchyExplorerMappingEntity>)info.GetValue("_hierarchyExplorerMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HierarchyExplorerMappingEntity>));
			_pPMComponentHierarchyCounts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMComponentHierarchyCountEntity>)info.GetValue("_pPMComponentHierarchyCounts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMComponentHierarchyCountEntity>));
			_ppmVesParticRunTimes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmVesParticRunTimeEntity>)info.GetValue("_ppmVesParticRunTimes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmVesParticRunTimeEntity>));
			_ppmVesParticRuntimeHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmVesParticRuntimeHistoryEntity>)info.GetValue("_ppmVesParticRuntimeHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmVesParticRuntimeHistoryEntity>));
			_scheduleTasks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ScheduleTaskEntity>)info.GetValue("_scheduleTasks", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ScheduleTaskEntity>));
			_vesparticularAlternateDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularAlternateDetailEntity>)info.GetValue("_vesparticularAlternateDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularAlternateDetailEntity>));
			_vesParticularAttributeDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularAttributeDetailEntity>)info.GetValue("_vesParticularAttributeDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularAttributeDetailEntity>));
			_vesParticularCatalogueMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularCatalogueMappingEntity>)info.GetValue("_vesParticularCatalogueMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularCatalogueMappingEntity>));
			// _vesselPurchaseBaskets and _vesselPurchaseBaskets1 share an element type but hold
			// separate collections under separate keys.
			_vesselPurchaseBaskets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPurchaseBasketEntity>)info.GetValue("_vesselPurchaseBaskets", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPurchaseBasketEntity>));
			_vesselPurchaseBaskets1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPurchaseBasketEntity>)info.GetValue("_vesselPurchaseBaskets1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPurchaseBasketEntity>));
			_workOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderEntity>)info.GetValue("_workOrders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderEntity>));
			_orderLines = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderLineEntity>)info.GetValue("_orderLines", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderLineEntity>));
			// _orderServiceComponentMappings and _orderServiceComponentMappings1 are two distinct
			// collections of the same type, each restored from its own key.
			_orderServiceComponentMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderServiceComponentMappingEntity>)info.GetValue("_orderServiceComponentMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderServiceComponentMappingEntity>));
			_orderServiceComponentMappings1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderServiceComponentMappingEntity>)info.GetValue("_orderServiceComponentMappings1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderServiceComponentMappingEntity>));
			_purchorders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity>)info.GetValue("_purchorders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity>));
			_inspectionFindings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionFindingEntity>)info.GetValue("_inspectionFindings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionFindingEntity>));
			_particularSpecificValue = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ParticularSpecificValueEntity>)info.GetValue("_particularSpecificValue", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ParticularSpecificValueEntity>));
			_vesInventoryEquip = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryEquipEntity>)info.GetValue("_vesInventoryEquip", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryEquipEntity>));
			_vesPerformances = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceEntity>)info.GetValue("_vesPerformances", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceEntity>));
			_vesPerformanceAirCoolers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceAirCoolerEntity>)info.GetValue("_vesPerformanceAirCoolers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceAirCoolerEntity>));
			_vesPerformanceCylinders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceCylinderEntity>)info.GetValue("_vesPerformanceCylinders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceCylinderEntity>));
			_vesPerformanceEngineReadings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceEngineReadingEntity>)info.GetValue("_vesPerformanceEngineReadings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceEngineReadingEntity>));
			_vesPerformanceTurboChargers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceTurboChargerEntity>)info.GetValue("_vesPerformanceTurboChargers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceTurboChargerEntity>));
			_vesselPerformanceTrials = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialEntity>)info.GetValue("_vesselPerformanceTrials", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialEntity>));
			_vesselPerformanceTrialEngineParameterDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialEngineParameterDetailEntity>)info.GetValue("_vesselPerformanceTrialEngineParameterDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialEngineParameterDetailEntity>));
			_pOSCorrectionCargoDischargeSetupAttributes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCorrectionCargoDischargeSetupAttributeEntity>)info.GetValue("_pOSCorrectionCargoDischargeSetupAttributes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCorrectionCargoDischargeSetupAttributeEntity>));
			// Each single related entity is read back and, when present, its AfterSave event is
			// hooked to OnEntityAfterSave. Event subscriptions are not carried through
			// serialization, so without this hook-up a save of the related entity would no longer
			// be seen by this entity after a round trip.
			_acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity));
			// A missing reference comes back as null; the null check is needed because subscribing
			// on a null reference throws.
			if(_acccompany!=null)
			{
				_acccompany.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
			if(_accountMaster!=null)
			{
				_accountMaster.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			// _accountMaster and _accountMaster_ are two separate references of the same type;
			// each needs its own read and its own AfterSave hook.
			_accountMaster_ = (AccountMasterEntity)info.GetValue("_accountMaster_", typeof(AccountMasterEntity));
			if(_accountMaster_!=null)
			{
				_accountMaster_.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
			if(_company!=null)
			{
				_company.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			// _company and _company_ are separate references of the same type, restored and hooked
			// independently.
			_company_ = (CompanyEntity)info.GetValue("_company_", typeof(CompanyEntity));
			if(_company_!=null)
			{
				_company_.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_department = (DepartmentEntity)info.GetValue("_department", typeof(DepartmentEntity));
			if(_department!=null)
			{
				_department.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
			if(_ppmAttributeLookup!=null)
			{
				_ppmAttributeLookup.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			// Three PpmAttributeLookupEntity references are kept apart here: _ppmAttributeLookup,
			// _ppmAttributeLookup_ and _ppmAttributeLookupRequestStatus.
			_ppmAttributeLookup_ = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup_", typeof(PpmAttributeLookupEntity));
			if(_ppmAttributeLookup_!=null)
			{
				_ppmAttributeLookup_.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_ppmAttributeLookupRequestStatus = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookupRequestStatus", typeof(PpmAttributeLookupEntity));
			if(_ppmAttributeLookupRequestStatus!=null)
			{
				_ppmAttributeLookupRequestStatus.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_particularType = (ParticularTypeEntity)info.GetValue("_particularType", typeof(ParticularTypeEntity));
			if(_particularType!=null)
			{
				_particularType.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_ppmmaker = (PpmmakerEntity)info.GetValue("_ppmmaker", typeof(PpmmakerEntity));
			if(_ppmmaker!=null)
			{
				_ppmmaker.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
			if(_vessel!=null)
			{
				_vessel.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_vesselComponent = (VesselComponentEntity)info.GetValue("_vesselComponent", typeof(VesselComponentEntity));
			if(_vesselComponent!=null)
			{
				_vesselComponent.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_vesselPartDesignType = (VesselPartDesignTypeEntity)info.GetValue("_vesselPartDesignType", typeof(VesselPartDesignTypeEntity));
			if(_vesselPartDesignType!=null)
			{
				_vesselPartDesignType.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_incManReport = (IncManReportEntity)info.GetValue("_incManReport", typeof(IncManReportEntity));
			if(_incManReport!=null)
			{
				_incManReport.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_vesParticularExtraInfo = (VesParticularExtraInfoEntity)info.GetValue("_vesParticularExtraInfo", typeof(VesParticularExtraInfoEntity));
			if(_vesParticularExtraInfo!=null)
			{
				_vesParticularExtraInfo.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_particularClasscode = (ParticularClasscodeEntity)info.GetValue("_particularClasscode", typeof(ParticularClasscodeEntity));
			if(_particularClasscode!=null)
			{
				_particularClasscode.AfterSave += new EventHandler(OnEntityAfterSave);
			}

			// This call comes after all related fields are restored, inside the non-Fast branch,
			// so the base fixup runs against fully populated references.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
	}
}
