using System;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Port'.<br/><br/></summary>
	public partial class PortEntity : CommonEntityBase
{
		#region Class Member Declarations
		/// <summary>
		/// Each collection field is written under a key equal to its own name, so renaming a field
		/// means changing the matching GetValue key in the deserialization constructor as well.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSupplierEntity> _catalogSuppliers;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyPortEntity> _companyPorts;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity> _crewAppraisals;
		/// <summary>
		/// Several related types appear twice, for example crew appraisals, purchase orders,
		/// voyages and EU MRV voyage details. Each field is a separate collection with its own
		/// serialization key below. They must stay distinct and must not be merged, even though
		/// they hold the same entity type.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity> _crewAppraisals1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewLineupEntity> _crwLineUps;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity> _crewServiceDetailsDisport;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity> _crewServiceDetailsLoadPort;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwportAirportMappingEntity> _crwportAirportMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwVesselDefaultStopEntity> _crwVesselDefaultStops;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PortExtenstionEntity> _portExtenstions;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PositionListAssumptionEntity> _positionListAssumptions;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountDetailEntity> _cRWOBAccountDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaDetailEntity> _renteviaDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity> _envmanAdvnotificationheaders;
		/// <summary>
		/// The advance notification headers are held in five separate collections of the same type.
		/// Each one is written and read under its own name, so the set must change together in the
		/// declarations and in the deserialization constructor.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity> _envmanAdvnotificationheadersLastDelPort;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity> _envmanAdvnotificationheadersLastPort;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity> _envmanAdvnotificationheadersNextDelPort;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity> _envmanAdvnotificationheadersNextPort;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationrecordEntity> _envmanAdvnotificationrecords;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportheaderEntity> _envmanInadportheaders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity> _envmanInternalWasteDischarges;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilheaderEntity> _envmanOilheaders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity> _envmanOzonrecords;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanSewagerecordEntity> _envmanSewagerecord;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity> _pPMLandingFormDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PortAlertEntity> _portAlerts;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PortServiceEntity> _portServices;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity> _purchorder;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity> _purchorder1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHSmartSplitApplicableVesselEntity> _pURCHSmartSplitApplicableVessels;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHSmartSplitApplicableVesselEntity> _purchsmartSplitApplicableVessels_;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierOrderEntity> _supplierOrders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVVoyageDetailEntity> _eUMRVVoyageDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVVoyageDetailEntity> _eumrvvoyageDetails1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimsEntity> _insuranceClaims;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimsEntity> _insuranceClaims_;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoslistEntity> _poslistFromPorts;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoslistEntity> _poslistPortTo;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDryDockIwsdetailEntity> _vesDryDockIwsdetails;
		/// <summary>
		/// Vessels linked to this port, held like the other collections and restored under the key
		/// "_vessels".
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity> _vessels;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VoyageEntity> _voyages;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VoyageEntity> _voyages1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsTempEntity> _crewPersonalDetailsTempSignOffPort;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsTempEntity> _crewPersonalDetailsTempSignOnPort;
		/// <summary>
		/// Single related entities, unlike the collections above, are rehooked to OnEntityAfterSave
		/// when they are restored from a serialization stream.
		/// </summary>
		private CountryEntity _country;
		/// <summary>
		/// Some related types are held in up to three separate reference fields, each restored and
		/// rehooked on its own.
		/// </summary>
		private IncManDetAccReportEntity _incManDetAccReport;
		private IncManDetAccReportEntity _incManDetAccReport1;
		private IncManDetPassAccReportEntity _incManDetPassAccReport;
		private IncManDetPassAccReportEntity _incManDetPassAccReport1;
		private IncManDetPassAccReportEntity _incManDetPassAccReport2;
		private IncManReportEntity _incManReport;
		private InspectionEntity _inspection;
		private InspectionEntity _inspection1;
		private PosseapassageEntity _posseapassage;
		private PosseapassageEntity _posseapassage1;
		private VescertificateEntity _vescertificate;
		#endregion

		/// <summary>Initializes a new instance of the <see cref="PortEntity"/> class.</summary>
		public PortEntity()
			: base("PortEntity")
		{
			// Both arguments are null, so the entity starts with no custom validator and no
			// supplied fields object.
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PortEntity"/> class</summary>
		/// <param name="fields">Fields object to use for the entity</param>
        /// <remarks>For framework usage.</remarks>
        public PortEntity(IEntityFields2 fields)
			: base("PortEntity")
		{
			// The supplied fields object is handed to initialisation unchanged, with no validator.
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="PortEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this PortEntity</param>
		public PortEntity(IValidator validator)
			: base("PortEntity")
		{
			// Only the validator is supplied; the fields are left for initialisation to create.
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="PortEntity"/> class</summary>
		/// <param name="prtId">PK value for Port which data should be fetched into this Port object</param>
		public PortEntity(System.String prtId):base("PortEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after InitClassEmpty so that the initialisation step cannot
			// overwrite it. This constructor only sets the key value; nothing in it fetches data.
			this.PrtId = prtId;
		}

		/// <summary>Initializes a new instance of the <see cref="PortEntity"/> class</summary>
		/// <param name="prtId">PK value for Port which data should be fetched into this Port object</param>
		/// <param name="validator">The custom validator object for this PortEntity</param>
		public PortEntity(System.String prtId, IValidator validator):base("PortEntity")
		{
			InitClassEmpty(validator, null);
			// Same order as the key-only constructor: initialise first, then set the key, with the
			// given validator passed into initialisation.
			this.PrtId = prtId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PortEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// A restored entity gets its own empty rule table, whatever the serialization mode.
			_validationRules = new Dictionary<string, Func<string>>();
			// Related records are read back only when the serialization mode is not Fast. In Fast
			// mode this constructor assigns none of the collections or single references below,
			// and FixupDeserialization is not called here either, so any code that reads these
			// members after a Fast round trip must cope with them being unset.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Every key passed to GetValue must match, character for character, the name used
				// when the entity was written. SerializationInfo.GetValue throws a
				// SerializationException when a name is missing, so renaming a field here without
				// renaming the written key breaks reading of existing serialized ports.
				_catalogSuppliers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSupplierEntity>)info.GetValue("_catalogSuppliers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSupplierEntity>));
				_companyPorts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyPortEntity>)info.GetValue("_companyPorts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyPortEntity>));
				_crewAppraisals = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity>)info.GetValue("_crewAppraisals", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity>));
				_crewAppraisals1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity>)info.GetValue("_crewAppraisals1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity>));
				_crwLineUps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewLineupEntity>)info.GetValue("_crwLineUps", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewLineupEntity>));
				_crewServiceDetailsDisport = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity>)info.GetValue("_crewServiceDetailsDisport", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity>));
				_crewServiceDetailsLoadPort = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity>)info.GetValue("_crewServiceDetailsLoadPort", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity>));
				_crwportAirportMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwportAirportMappingEntity>)info.GetValue("_crwportAirportMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwportAirportMappingEntity>));
				_crwVesselDefaultStops = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwVesselDefaultStopEntity>)info.GetValue("_crwVesselDefaultStops", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwVesselDefaultStopEntity>));
				_portExtenstions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PortExtenstionEntity>)info.GetValue("_portExtenstions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PortExtenstionEntity>));
				_positionListAssumptions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PositionListAssumptionEntity>)info.GetValue("_positionListAssumptions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PositionListAssumptionEntity>));
				_cRWOBAccountDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountDetailEntity>)info.GetValue("_cRWOBAccountDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountDetailEntity>));
				_renteviaDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaDetailEntity>)info.GetValue("_renteviaDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaDetailEntity>));
				_envmanAdvnotificationheaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity>)info.GetValue("_envmanAdvnotificationheaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity>));
				_envmanAdvnotificationheadersLastDelPort = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity>)info.GetValue("_envmanAdvnotificationheadersLastDelPort", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity>));
				_envmanAdvnotificationheadersLastPort = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity>)info.GetValue("_envmanAdvnotificationheadersLastPort", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity>));
				_envmanAdvnotificationheadersNextDelPort = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity>)info.GetValue("_envmanAdvnotificationheadersNextDelPort", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity>));
				_envmanAdvnotificationheadersNextPort = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity>)info.GetValue("_envmanAdvnotificationheadersNextPort", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity>));
				_envmanAdvnotificationrecords = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationrecordEntity>)info.GetValue("_envmanAdvnotificationrecords", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationrecordEntity>));
				_envmanInadportheaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportheaderEntity>)info.GetValue("_envmanInadportheaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportheaderEntity>));
				_envmanInternalWasteDischarges = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>)info.GetValue("_envmanInternalWasteDischarges", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>));
				_envmanOilheaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilheaderEntity>)info.GetValue("_envmanOilheaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilheaderEntity>));
				_envmanOzonrecords = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity>)info.GetValue("_envmanOzonrecords", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity>));
				_envmanSewagerecord = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanSewagerecordEntity>)info.GetValue("_envmanSewagerecord", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanSewagerecordEntity>));
				_pPMLandingFormDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity>)info.GetValue("_pPMLandingFormDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity>));
				_portAlerts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PortAlertEntity>)info.GetValue("_portAlerts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PortAlertEntity>));
				_portServices = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PortServiceEntity>)info.GetValue("_portServices", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PortServiceEntity>));
				_purchorder = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity>)info.GetValue("_purchorder", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity>));
				_purchorder1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity>)info.GetValue("_purchorder1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity>));
				_pURCHSmartSplitApplicableVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHSmartSplitApplicableVesselEntity>)info.GetValue("_pURCHSmartSplitApplicableVessels", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHSmartSplitApplicableVesselEntity>));
				_purchsmartSplitApplicableVessels_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHSmartSplitApplicableVesselEntity>)info.GetValue("_purchsmartSplitApplicableVessels_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHSmartSplitApplicableVesselEntity>));
				_supplierOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierOrderEntity>)info.GetValue("_supplierOrders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierOrderEntity>));
				_eUMRVVoyageDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVVoyageDetailEntity>)info.GetValue("_eUMRVVoyageDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVVoyageDetailEntity>));
				_eumrvvoyageDetails1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVVoyageDetailEntity>)info.GetValue("_eumrvvoyageDetails1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVVoyageDetailEntity>));
				_insuranceClaims = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimsEntity>)info.GetValue("_insuranceClaims", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimsEntity>));
				_insuranceClaims_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimsEntity>)info.GetValue("_insuranceClaims_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimsEntity>));
				_poslistFromPorts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoslistEntity>)info.GetValue("_poslistFromPorts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoslistEntity>));
				_poslistPortTo = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoslistEntity>)info.GetValue("_poslistPortTo", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoslistEntity>));
				_vesDryDockIwsdetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDryDockIwsdetailEntity>)info.GetValue("_vesDryDockIwsdetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDryDockIwsdetailEntity>));
				_vessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>)info.GetValue("_vessels", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>));
				_voyages = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VoyageEntity>)info.GetValue("_voyages", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VoyageEntity>));
				_voyages1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VoyageEntity>)info.GetValue("_voyages1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VoyageEntity>));
				_crewPersonalDetailsTempSignOffPort = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsTempEntity>)info.GetValue("_crewPersonalDetailsTempSignOffPort", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsTempEntity>));
				_crewPersonalDetailsTempSignOnPort = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsTempEntity>)info.GetValue("_crewPersonalDetailsTempSignOnPort", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsTempEntity>));
				// Each single related entity is read back and, when present, hooked to
				// OnEntityAfterSave. A null result means the port had no such related entity when
				// it was written, so the handler is attached only to references that exist. A new
				// single reference needs both the read and the guarded hook, or saves of that
				// entity will not reach this port.
				_country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				// The country reference may be absent; no handler is attached in that case.
				if(_country!=null)
				{
					// The handler subscription is attached here rather than read from the stream,
					// so a restored port again receives the save notification from its country.
					_country.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_incManDetAccReport = (IncManDetAccReportEntity)info.GetValue("_incManDetAccReport", typeof(IncManDetAccReportEntity));
				if(_incManDetAccReport!=null)
				{
					_incManDetAccReport.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_incManDetAccReport1 = (IncManDetAccReportEntity)info.GetValue("_incManDetAccReport1", typeof(IncManDetAccReportEntity));
				if(_incManDetAccReport1!=null)
				{
					_incManDetAccReport1.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_incManDetPassAccReport = (IncManDetPassAccReportEntity)info.GetValue("_incManDetPassAccReport", typeof(IncManDetPassAccReportEntity));
				if(_incManDetPassAccReport!=null)
				{
					_incManDetPassAccReport.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_incManDetPassAccReport1 = (IncManDetPassAccReportEntity)info.GetValue("_incManDetPassAccReport1", typeof(IncManDetPassAccReportEntity));
				if(_incManDetPassAccReport1!=null)
				{
					_incManDetPassAccReport1.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_incManDetPassAccReport2 = (IncManDetPassAccReportEntity)info.GetValue("_incManDetPassAccReport2", typeof(IncManDetPassAccReportEntity));
				if(_incManDetPassAccReport2!=null)
				{
					_incManDetPassAccReport2.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_incManReport = (IncManReportEntity)info.GetValue("_incManReport", typeof(IncManReportEntity));
				if(_incManReport!=null)
				{
					_incManReport.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_inspection = (InspectionEntity)info.GetValue("_inspection", typeof(InspectionEntity));
				if(_inspection!=null)
				{
					_inspection.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_inspection1 = (InspectionEntity)info.GetValue("_inspection1", typeof(InspectionEntity));
				if(_inspection1!=null)
				{
					_inspection1.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_posseapassage = (PosseapassageEntity)info.GetValue("_posseapassage", typeof(PosseapassageEntity));
				if(_posseapassage!=null)
				{
					_posseapassage.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_posseapassage1 = (PosseapassageEntity)info.GetValue("_posseapassage1", typeof(PosseapassageEntity));
				if(_posseapassage1!=null)
				{
					_posseapassage1.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vescertificate = (VescertificateEntity)info.GetValue("_vescertificate", typeof(VescertificateEntity));
				if(_vescertificate!=null)
				{
					// Last single reference in the restore sequence; any new one belongs before
					// FixupDeserialization, not after it.
					_vescertificate.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				
				// This must stay the last step of the block. It runs only after every collection
				// and single reference has been read back and rehooked, so adding a new member to
				// the restore list means putting its assignment above this call.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#region Custom Property Hashtable Setup

        /// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
        static PortEntity()
        {
           // A static constructor runs once per type, before the first instance is created or any
           // static member is used. The shared custom property tables are therefore filled before
           // any PortEntity exists and are shared by all instances.
           SetupCustomPropertyHashtables();
        }

		#endregion

		#region Custom Entity code

		/// <summary>
		/// Holds validation rules keyed by name, where each entry yields a string when evaluated.
		/// The deserialization constructor assigns a new empty dictionary, so a restored entity
		/// starts with no rules from the stream.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        /// <summary>
        /// Static and shared by every PortEntity; it is filled once by the static constructor.
        /// </summary>
        private static Dictionary<string, string> _customProperties;
        /// <summary>
        /// Keyed by field name, and each value holds that field's own custom properties. It is
        /// static and filled once, like the entity-level table.
        /// </summary>
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Member used for creating a check on whether the entity is valid or not.</summary>
		private bool _isValid = false;

		#endregion
		
		/// <summary>Performs the desync logic for the fieldIndex specified.</summary>
		/// <param name="fieldIndex">Index of the field we're considered part of a desync action with some other field.</param> 
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Only a change to CouId needs special handling: it is the foreign key behind the
			// Country reference, so that reference is desynced when the key changes. Every other
			// field index goes to the base class, so a new foreign key field on Port needs its own
			// case here, or its related entity stays attached after the key changes.
			switch((PortFieldIndex)fieldIndex)
			{
				case PortFieldIndex.CouId:
					// The two flag values are passed exactly as given; keep them when adding
					// similar cases for other references so the behaviour stays consistent.
					DesetupSyncCountry(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
}

}
