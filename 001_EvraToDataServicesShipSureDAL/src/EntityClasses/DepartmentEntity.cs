using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>
	/// Entity class which represents the entity 'Department'.
	/// </summary>
	public partial class DepartmentEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvTemplateEntity> _fNHOBMasterInvTemplates;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceAccCompanyAPInhOriginEntity> _invoiceAccCompanyAPInhOrigins;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderEntity> _invoiceHeaders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity> _invoiceHeaderTemporaries;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceHeaderTemporaryEntity> _vessInvoiceHeaderTemporaries;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyContactEntity> _companyContacts;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCostCentreEntity> _crewCostCentres;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselRuleEntity> _crewPlanningPoolVesselRules;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRankEntity> _crewRank;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignCrewListEntity> _vesDrillCampaignCrewLists;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAutoAssignOfficeEntity> _hotelDefectAutoAssignOffices;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAutoAssignVesselEntity> _hotelDefectAutoAssignVessels;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectCrewListEntity> _hotelDefectCrewLists;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity> _hotelDefectReportWorkOrders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity> _hotelDefectWorkOrders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaCrewListEntity> _jsaCrewLists;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocCrewListEntity> _mocCrewLists;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ScheduleTaskEntity> _scheduleTasks;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderEntity> _workOrders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskEntity> _pMSLibraryScheduleTasks;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchOrderEntity> _eNTPurchOrders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity> _eNTPURCHPARTICULARs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchasingTrackerEntity> _purchasingTrackers;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity> _purchorders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserDetailEntity> _userDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FleetEntity> _fleets;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FleetDepartmentEntity> _fleetDepartments;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortPlanningActivityEntity> _pOSPortPlanningActivities;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity> _vesparticulars;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularTemplateEntity> _vesparticularTemplates;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselComponentEntity> _vesselComponents;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselResponsibilityTypeEntity> _vesselResponsibilityTypes;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselUserEntity> _vesselUsers;
		private CrewMedicalHistoryEntity _crewMedicalHistory;
		private InspectionEntity _inspection;

        private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool	_isValid;
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Sets the default values for the department fields.</summary>
		public void SetDefaultValuesForDeparments()
		{
			DepAppraisedept = false;
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed. </summary>
		static DepartmentEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public DepartmentEntity():base("DepartmentEntity")
		{
			InitClassEmpty(null, null);
		}

        /// <summary> CTor</summary>
		public DepartmentEntity(IEntityFields2 fields):base("DepartmentEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this DepartmentEntity</param>
		public DepartmentEntity(IValidator validator):base("DepartmentEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="depId">UniqueConstraint value to match</param>
		public DepartmentEntity(System.String depId):base("DepartmentEntity")
		{
			InitClassEmpty(null, null);
			this.DepId = depId;
		}

		/// <summary> CTor</summary>
		/// <param name="depId">UniqueConstraint value to match</param>
		/// <param name="validator">The validator object for this DepartmentEntity</param>
		public DepartmentEntity(System.String depId, IValidator validator):base("DepartmentEntity")
		{
			InitClassEmpty(validator, null);
			this.DepId = depId;
		}
				
				
		/// <summary> Protected CTor for deserialization</summary>
		#if !CF
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		#endif
		protected DepartmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this._validationRules = new Dictionary<string, Func<string>>();
			this.CreateValidationRules();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			    _fNHOBMasterInvTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvTemplateEntity>)info.GetValue("_fNHOBMasterInvTemplates", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvTemplateEntity>));
				_invoiceAccCompanyAPInhOrigins = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceAccCompanyAPInhOriginEntity>)info.GetValue("_invoiceAccCompanyAPInhOrigins", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceAccCompanyAPInhOriginEntity>));
				_invoiceHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderEntity>)info.GetValue("_invoiceHeaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderEntity>));
				_invoiceHeaderTemporaries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity>)info.GetValue("_invoiceHeaderTemporaries", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity>));
				_vessInvoiceHeaderTemporaries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceHeaderTemporaryEntity>)info.GetValue("_vessInvoiceHeaderTemporaries", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceHeaderTemporaryEntity>));
				_companyContacts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyContactEntity>)info.GetValue("_companyContacts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyContactEntity>));
				_crewCostCentres = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCostCentreEntity>)info.GetValue("_crewCostCentres", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCostCentreEntity>));
				_crewPlanningPoolVesselRules = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselRuleEntity>)info.GetValue("_crewPlanningPoolVesselRules", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselRuleEntity>));
				_crewRank = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRankEntity>)info.GetValue("_crewRank", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRankEntity>));
				_vesDrillCampaignCrewLists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignCrewListEntity>)info.GetValue("_vesDrillCampaignCrewLists", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignCrewListEntity>));
				_hotelDefectAutoAssignOffices = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAutoAssignOfficeEntity>)info.GetValue("_hotelDefectAutoAssignOffices", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAutoAssignOfficeEntity>));
				_hotelDefectAutoAssignVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAutoAssignVesselEntity>)info.GetValue("_hotelDefectAutoAssignVessels", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAutoAssignVesselEntity>));
				_hotelDefectCrewLists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectCrewListEntity>)info.GetValue("_hotelDefectCrewLists", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectCrewListEntity>));
				_hotelDefectReportWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>)info.GetValue("_hotelDefectReportWorkOrders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>));
				_hotelDefectWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>)info.GetValue("_hotelDefectWorkOrders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>));
				_jsaCrewLists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaCrewListEntity>)info.GetValue("_jsaCrewLists", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaCrewListEntity>));
				_mocCrewLists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocCrewListEntity>)info.GetValue("_mocCrewLists", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocCrewListEntity>));
				_scheduleTasks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ScheduleTaskEntity>)info.GetValue("_scheduleTasks", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ScheduleTaskEntity>));
				_workOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderEntity>)info.GetValue("_workOrders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderEntity>));
				_pMSLibraryScheduleTasks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskEntity>)info.GetValue("_pMSLibraryScheduleTasks", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskEntity>));
				_eNTPurchOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchOrderEntity>)info.GetValue("_eNTPurchOrders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchOrderEntity>));
				_eNTPURCHPARTICULARs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>)info.GetValue("_eNTPURCHPARTICULARs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>));
				_purchasingTrackers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchasingTrackerEntity>)info.GetValue("_purchasingTrackers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchasingTrackerEntity>));
				_purchorders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity>)info.GetValue("_purchorders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity>));
				_userDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserDetailEntity>)info.GetValue("_userDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserDetailEntity>));
				_fleets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FleetEntity>)info.GetValue("_fleets", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FleetEntity>));
				_fleetDepartments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FleetDepartmentEntity>)info.GetValue("_fleetDepartments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FleetDepartmentEntity>));
				_pOSPortPlanningActivities = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortPlanningActivityEntity>)info.GetValue("_pOSPortPlanningActivities", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortPlanningActivityEntity>));
				_vesparticulars = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>)info.GetValue("_vesparticulars", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>));
				_vesparticularTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularTemplateEntity>)info.GetValue("_vesparticularTemplates", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularTemplateEntity>));
				_vesselComponents = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselComponentEntity>)info.GetValue("_vesselComponents", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselComponentEntity>));
				_vesselResponsibilityTypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselResponsibilityTypeEntity>)info.GetValue("_vesselResponsibilityTypes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselResponsibilityTypeEntity>));
				_vesselUsers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselUserEntity>)info.GetValue("_vesselUsers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselUserEntity>));
				_crewMedicalHistory = (CrewMedicalHistoryEntity)info.GetValue("_crewMedicalHistory", typeof(CrewMedicalHistoryEntity));
				if(_crewMedicalHistory!=null)
				{
					_crewMedicalHistory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_inspection = (InspectionEntity)info.GetValue("_inspection", typeof(InspectionEntity));
				if(_inspection!=null)
				{
					_inspection.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FNHOBMasterInvTemplates":
                    ((CollectionCore<FNHOBMasterInvTemplateEntity>)FNHOBMasterInvTemplates).Add((FNHOBMasterInvTemplateEntity)entity);
					break;
				case "InvoiceAccCompanyAPInhOrigins":
                    ((CollectionCore<InvoiceAccCompanyAPInhOriginEntity>)InvoiceAccCompanyAPInhOrigins).Add((InvoiceAccCompanyAPInhOriginEntity)entity);
					break;
				case "InvoiceHeaders":
                    ((CollectionCore<InvoiceHeaderEntity>)InvoiceHeaders).Add((InvoiceHeaderEntity)entity);
					break;
				case "InvoiceHeaderTemporaries":
                    ((CollectionCore<InvoiceHeaderTemporaryEntity>)InvoiceHeaderTemporaries).Add((InvoiceHeaderTemporaryEntity)entity);
					break;
				case "VessInvoiceHeaderTemporaries":
                    ((CollectionCore<VessInvoiceHeaderTemporaryEntity>)VessInvoiceHeaderTemporaries).Add((VessInvoiceHeaderTemporaryEntity)entity);
					break;
				case "CompanyContacts":
                    ((CollectionCore<CompanyContactEntity>)CompanyContacts).Add((CompanyContactEntity)entity);
					break;
				case "CrewCostCentres":
                    ((CollectionCore<CrewCostCentreEntity>)CrewCostCentres).Add((CrewCostCentreEntity)entity);
					break;
				case "CrewPlanningPoolVesselRules":
                    ((CollectionCore<CrewPlanningPoolVesselRuleEntity>)CrewPlanningPoolVesselRules).Add((CrewPlanningPoolVesselRuleEntity)entity);
					break;
				case "CrewRank":
                    ((CollectionCore<CrewRankEntity>)CrewRank).Add((CrewRankEntity)entity);
					break;
				case "VesDrillCampaignCrewLists":
                    ((CollectionCore<VesDrillCampaignCrewListEntity>)VesDrillCampaignCrewLists).Add((VesDrillCampaignCrewListEntity)entity);
					break;
				case "HotelDefectAutoAssignOffices":
                    ((CollectionCore<HotelDefectAutoAssignOfficeEntity>)HotelDefectAutoAssignOffices).Add((HotelDefectAutoAssignOfficeEntity)entity);
					break;
				case "HotelDefectAutoAssignVessels":
                    ((CollectionCore<HotelDefectAutoAssignVesselEntity>)HotelDefectAutoAssignVessels).Add((HotelDefectAutoAssignVesselEntity)entity);
					break;
				case "HotelDefectCrewLists":
                    ((CollectionCore<HotelDefectCrewListEntity>)HotelDefectCrewLists).Add((HotelDefectCrewListEntity)entity);
					break;
				case "HotelDefectReportWorkOrders":
                    ((CollectionCore<HotelDefectReportWorkOrderEntity>)HotelDefectReportWorkOrders).Add((HotelDefectReportWorkOrderEntity)entity);
					break;
				case "HotelDefectWorkOrders":
                    ((CollectionCore<HotelDefectWorkOrderEntity>)HotelDefectWorkOrders).Add((HotelDefectWorkOrderEntity)entity);
					break;
				case "JsaCrewLists":
                    ((CollectionCore<JsaCrewListEntity>)JsaCrewLists).Add((JsaCrewListEntity)entity);
					break;
				case "MocCrewLists":
                    ((CollectionCore<MocCrewListEntity>)MocCrewLists).Add((MocCrewListEntity)entity);
					break;
				case "ScheduleTasks":
                    ((CollectionCore<ScheduleTaskEntity>)ScheduleTasks).Add((ScheduleTaskEntity)entity);
					break;
				case "WorkOrders":
                    ((CollectionCore<WorkOrderEntity>)WorkOrders).Add((WorkOrderEntity)entity);
					break;
				case "PMSLibraryScheduleTasks":
                    ((CollectionCore<PMSLibraryScheduleTaskEntity>)PMSLibraryScheduleTasks).Add((PMSLibraryScheduleTaskEntity)entity);
					break;
				case "ENTPurchOrders":
                    ((CollectionCore<ENTPurchOrderEntity>)ENTPurchOrders).Add((ENTPurchOrderEntity)entity);
					break;
				case "ENTPURCHPARTICULARs":
                    ((CollectionCore<ENTPURCHPARTICULAREntity>)ENTPURCHPARTICULARs).Add((ENTPURCHPARTICULAREntity)entity);
					break;
				case "PurchasingTrackers":
                    ((CollectionCore<PurchasingTrackerEntity>)PurchasingTrackers).Add((PurchasingTrackerEntity)entity);
					break;
				case "Purchorders":
                    ((CollectionCore<PurchorderEntity>)Purchorders).Add((PurchorderEntity)entity);
					break;
				case "UserDetails":
                    ((CollectionCore<UserDetailEntity>)UserDetails).Add((UserDetailEntity)entity);
					break;
				case "Fleets":
                    ((CollectionCore<FleetEntity>)Fleets).Add((FleetEntity)entity);
					break;
				case "FleetDepartments":
                    ((CollectionCore<FleetDepartmentEntity>)FleetDepartments).Add((FleetDepartmentEntity)entity);
					break;
				case "POSPortPlanningActivities":
                    ((CollectionCore<POSPortPlanningActivityEntity>)POSPortPlanningActivities).Add((POSPortPlanningActivityEntity)entity);
					break;
				case "Vesparticulars":
                    ((CollectionCore<VesparticularEntity>)Vesparticulars).Add((VesparticularEntity)entity);
					break;
				case "VesparticularTemplates":
                    ((CollectionCore<VesparticularTemplateEntity>)VesparticularTemplates).Add((VesparticularTemplateEntity)entity);
					break;
				case "VesselComponents":
                    ((CollectionCore<VesselComponentEntity>)VesselComponents).Add((VesselComponentEntity)entity);
					break;
				case "VesselResponsibilityTypes":
                    ((CollectionCore<VesselResponsibilityTypeEntity>)VesselResponsibilityTypes).Add((VesselResponsibilityTypeEntity)entity);
					break;
				case "VesselUsers":
                    ((CollectionCore<VesselUserEntity>)VesselUsers).Add((VesselUserEntity)entity);
					break;
				case "CrewMedicalHistory":
					this.CrewMedicalHistory = (CrewMedicalHistoryEntity)entity;
					break;
				case "Inspection":
					this.Inspection = (InspectionEntity)entity;
					break;
		    	default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
		    	break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
	}
}
