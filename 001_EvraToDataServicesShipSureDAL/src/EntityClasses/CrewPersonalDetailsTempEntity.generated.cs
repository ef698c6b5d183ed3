/*
 * Represents one CrewPersonalDetailsTemp row as an entity object that carries its field values
 * plus references to related entities: many collections of entities on the other side of a
 * relation, and six single entities it refers to through foreign key fields. Every instance
 * constructor calls InitClassEmpty with an optional validator or prepared field set, and the key
 * constructors then assign CrwIdTp. The deserialization constructor restores the related
 * collections and references by name unless fast serialization optimization is on, hooks AfterSave
 * on each restored single reference, then calls FixupDeserialization. When one of the six foreign
 * key fields changes, PerformDesyncSetupFKFieldChange detaches only the reference tied to that
 * field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'CrewPersonalDetailsTemp'.<br/><br/></summary>
	public partial class CrewPersonalDetailsTempEntity : CommonEntityBase
	{
		/// <summary>
		/// Collections of entities on the many side of a relation with this entity. The
		/// deserialization constructor reads each one under a string key equal to its field name,
		/// so renaming a field also means changing that key.
		/// </summary>
		private EntityCollection<CrewTempDocEntity> _crewTempDocs;
		/// <summary>
		/// This field and the next hold the same element type but stand for two separate relations;
		/// their distinct serialization keys keep one from overwriting the other.
		/// </summary>
		private EntityCollection<CRWOBAppraisalEntity> _cRWOBAppraisals;
		private EntityCollection<CRWOBAppraisalEntity> _crwobappraisals_;
		private EntityCollection<CRWOBAppraisalCommentsDetailEntity> _cRWOBAppraisalCommentsDetails;
		private EntityCollection<CRWOBTeamCrewDetailEntity> _cRWOBTeamCrewDetails;
		private EntityCollection<VesDrillCampaignCrewListEntity> _vesDrillCampaignCrewLists;
		private EntityCollection<EnvmanAdvnotificationheaderEntity> _envmanAdvnotificationheaders;
		private EntityCollection<EnvmanGarbrecordEntity> _envmanGarbrecords;
		private EntityCollection<EnvmanInadportheaderEntity> _envmanInadportheaders;
		private EntityCollection<EnvmanOilheaderEntity> _envmanOilheaders;
		private EntityCollection<EnvmanOzonrecordEntity> _envmanOzonrecords;
		private EntityCollection<EnvmanSewagerecordEntity> _envmanSewagerecords;
		private EntityCollection<IncManDetAccReportEntity> _incManDetAccReports;
		/// <summary>
		/// A second IncManDetAccReportEntity collection, held apart from the one above as a
		/// different relation.
		/// </summary>
		private EntityCollection<IncManDetAccReportEntity> _incManDetAccReportsPlanningAuthBy;
		private EntityCollection<IncManDetIncReportWitnessEntity> _incManDetIncReportWitnesses;
		private EntityCollection<IncManDetPassAccReportEntity> _incManDetPassAccReports;
		private EntityCollection<IncManReportEntity> _incManReports;
		/// <summary>
		/// IncManReportEntity is reached through four separate collections, this one,
		/// _incManReports and the two below, one per relation.
		/// </summary>
		private EntityCollection<IncManReportEntity> _incManReportsAreaSupervisor;

		private EntityCollection<IncManReportEntity> _incManReportsObsraisedBy;
		private EntityCollection<IncManReportEntity> _incManReportsReportedTo;
		private EntityCollection<MedManReportEntity> _medManReports;
		private EntityCollection<HotelDefectCrewListEntity> _hotelDefectCrewLists;
		private EntityCollection<HotelDefectEquipmentServiceLogEntity> _hotelDefectEquipmentServiceLogs;
		private EntityCollection<HotelDefectTaskBreakDownEntity> _hotelDefectTaskBreakDowns;
		private EntityCollection<HotelDefectWorkOrderEntity> _hotelDefectWorkOrders;
		private EntityCollection<JsaCrewListEntity> _jsaCrewLists;
		private EntityCollection<JsaJobDetailEntity> _jsaJobDetails;
		/// <summary>
		/// Same element type as _jsaJobDetails, kept as a different relation.
		/// </summary>
		private EntityCollection<JsaJobDetailEntity> _jsaJobDetailsWorkAuthority;
		private EntityCollection<JsaTaskBreakDownEntity> _jsaTaskBreakDowns;
		private EntityCollection<MocTaskBreakDownEntity> _mocTaskBreakDowns;
		private EntityCollection<PPMLandingFormDetailEntity> _pPMLandingFormDetails;
		private EntityCollection<InspectionEntity> _inspections;
		private EntityCollection<POSPortPlanningActivityEntity> _pOSPortPlanningActivities;
		private EntityCollection<POSDigitalNoonVerificationResponseEntity> _pOSDigitalNoonVerificationResponses;
		private EntityCollection<WorkAndRestMasterListEntity> _workAndRestMasterLists;
		/// <summary>
		/// Single related entities this one refers to through foreign key fields;
		/// PerformDesyncSetupFKFieldChange maps each of the six key fields to exactly one of these
		/// six references.
		/// </summary>
		private CompanyEntity _company;
		private CountryEntity _country;
		/// <summary>
		/// Both lookup references share a type: OblIdDocumentType maps to this one and
		/// OblIdSupplyType to the next.
		/// </summary>
		private CRWOBAttributeLookupEntity _cRWOBAttributeLookup;
		private CRWOBAttributeLookupEntity _crwobattributeLookup_;
		/// <summary>
		/// PrtIdSignOff maps to this port and PrtIdSignOn to the next, so each port reference is
		/// detached independently of the other.
		/// </summary>
		private PortEntity _portSignOffPort;
		private PortEntity _portSignOnPort;


		/// <summary>
		/// A static constructor runs once, before the type is first used, so this setup call is
		/// made once for all instances rather than once per object.
		/// </summary>
		static CrewPersonalDetailsTempEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Per-instance map from a string key to a function returning a string. Each constructor
		/// chaining to base gets a fresh empty map from this initializer, and the deserialization
		/// constructor assigns another empty one.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="CrewPersonalDetailsTempEntity"/> class.</summary>
		public CrewPersonalDetailsTempEntity():base("CrewPersonalDetailsTempEntity")
		{
			// Both arguments null: no custom validator and no prepared field set.
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewPersonalDetailsTempEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewPersonalDetailsTempEntity(IEntityFields2 fields):base("CrewPersonalDetailsTempEntity")
		{
			// Uses the caller's field set and no validator.
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewPersonalDetailsTempEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewPersonalDetailsTempEntity</param>
		public CrewPersonalDetailsTempEntity(IValidator validator):base("CrewPersonalDetailsTempEntity")
		{
			// Supplies only the validator; the field set is left to initialization.
			InitClassEmpty(validator, null);
		}
		/// <summary>Initializes a new instance of the <see cref="CrewPersonalDetailsTempEntity"/> class.</summary>
		/// <param name="crwIdTp">PK value for CrewPersonalDetailsTemp which data should be fetched into this CrewPersonalDetailsTemp object</param>
		public CrewPersonalDetailsTempEntity(System.String crwIdTp):base("CrewPersonalDetailsTempEntity")
		{
			InitClassEmpty(null, null);
			// Assigned only after InitClassEmpty has run; this constructor stores the key value
			// and does not fetch the row itself.
			this.CrwIdTp = crwIdTp;
		}
		/// <summary>Initializes a new instance of the <see cref="CrewPersonalDetailsTempEntity"/> class.</summary>
		/// <param name="crwIdTp">PK value for CrewPersonalDetailsTemp which data should be fetched into this CrewPersonalDetailsTemp object</param>
		/// <param name="validator">The custom validator object for this CrewPersonalDetailsTempEntity</param>
		public CrewPersonalDetailsTempEntity(System.String crwIdTp, IValidator validator):base("CrewPersonalDetailsTempEntity")
		{
			InitClassEmpty(validator, null);
			// Same order as the key-only constructor, with the validator handed to initialization
			// before the key is set.
			this.CrwIdTp = crwIdTp;
		}
		/// <summary>Protected constructor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewPersonalDetailsTempEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules map is not read from the stream; a deserialized instance always starts
			// with an empty one.
			this._validationRules = new Dictionary<string, Func<string>>();
			// Under Fast optimization none of the related fields below are read in this
			// constructor and they keep their default null values; any other setting restores them
			// one by one by name.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each GetValue uses the field's own name as key and casts to the field's type; a
				// key missing from the stream makes SerializationInfo throw, and a stored value of
				// another type fails the cast.
				_crewTempDocs = (EntityCollection<CrewTempDocEntity>)info.GetValue("_crewTempDocs", typeof(EntityCollection<CrewTempDocEntity>));
				_cRWOBAppraisals = (EntityCollection<CRWOBAppraisalEntity>)info.GetValue("_cRWOBAppraisals", typeof(EntityCollection<CRWOBAppraisalEntity>));
				_crwobappraisals_ = (EntityCollection<CRWOBAppraisalEntity>)info.GetValue("_crwobappraisals_", typeof(EntityCollection<CRWOBAppraisalEntity>));
				_cRWOBAppraisalCommentsDetails = (EntityCollection<CRWOBAppraisalCommentsDetailEntity>)info.GetValue("_cRWOBAppraisalCommentsDetails", typeof(EntityCollection<CRWOBAppraisalCommentsDetailEntity>));
				_cRWOBTeamCrewDetails = (EntityCollection<CRWOBTeamCrewDetailEntity>)info.GetValue("_cRWOBTeamCrewDetails", typeof(EntityCollection<CRWOBTeamCrewDetailEntity>));
				_vesDrillCampaignCrewLists = (EntityCollection<VesDrillCampaignCrewListEntity>)info.GetValue("_vesDrillCampaignCrewLists", typeof(EntityCollection<VesDrillCampaignCrewListEntity>));
				_envmanAdvnotificationheaders = (EntityCollection<EnvmanAdvnotificationheaderEntity>)info.GetValue("_envmanAdvnotificationheaders", typeof(EntityCollection<EnvmanAdvnotificationheaderEntity>));
				_envmanGarbrecords = (EntityCollection<EnvmanGarbrecordEntity>)info.GetValue("_envmanGarbrecords", typeof(EntityCollection<EnvmanGarbrecordEntity>));
				_envmanInadportheaders = (EntityCollection<EnvmanInadportheaderEntity>)info.GetValue("_envmanInadportheaders", typeof(EntityCollection<EnvmanInadportheaderEntity>));
				_envmanOilheaders = (EntityCollection<EnvmanOilheaderEntity>)info.GetValue("_envmanOilheaders", typeof(EntityCollection<EnvmanOilheaderEntity>));
				_envmanOzonrecords = (EntityCollection<EnvmanOzonrecordEntity>)info.GetValue("_envmanOzonrecords", typeof(EntityCollection<EnvmanOzonrecordEntity>));
				_envmanSewagerecords = (EntityCollection<EnvmanSewagerecordEntity>)info.GetValue("_envmanSewagerecords", typeof(EntityCollection<EnvmanSewagerecordEntity>));
				_incManDetAccReports = (EntityCollection<IncManDetAccReportEntity>)info.GetValue("_incManDetAccReports", typeof(EntityCollection<IncManDetAccReportEntity>));
				// Distinct key from _incManDetAccReports even though the type is the same, so both
				// relations survive the round trip.
				_incManDetAccReportsPlanningAuthBy = (EntityCollection<IncManDetAccReportEntity>)info.GetValue("_incManDetAccReportsPlanningAuthBy", typeof(EntityCollection<IncManDetAccReportEntity>));
				_incManDetIncReportWitnesses = (EntityCollection<IncManDetIncReportWitnessEntity>)info.GetValue("_incManDetIncReportWitnesses", typeof(EntityCollection<IncManDetIncReportWitnessEntity>));
				_incManDetPassAccReports = (EntityCollection<IncManDetPassAccReportEntity>)info.GetValue("_incManDetPassAccReports", typeof(EntityCollection<IncManDetPassAccReportEntity>));
				_incManReports = (EntityCollection<IncManReportEntity>)info.GetValue("_incManReports", typeof(EntityCollection<IncManReportEntity>));
				_incManReportsAreaSupervisor = (EntityCollection<IncManReportEntity>)info.GetValue("_incManReportsAreaSupervisor", typeof(EntityCollection<IncManReportEntity>));
				// The four IncManReportEntity collections are restored under four different keys
				// and must stay that way.
				_incManReportsObsraisedBy = (EntityCollection<IncManReportEntity>)info.GetValue("_incManReportsObsraisedBy", typeof(EntityCollection<IncManReportEntity>));
				_incManReportsReportedTo = (EntityCollection<IncManReportEntity>)info.GetValue("_incManReportsReportedTo", typeof(EntityCollection<IncManReportEntity>));
				_medManReports = (EntityCollection<MedManReportEntity>)info.GetValue("_medManReports", typeof(EntityCollection<MedManReportEntity>));
				_hotelDefectCrewLists = (EntityCollection<HotelDefectCrewListEntity>)info.GetValue("_hotelDefectCrewLists", typeof(EntityCollection<HotelDefectCrewListEntity>));
				_hotelDefectEquipmentServiceLogs = (EntityCollection<HotelDefectEquipmentServiceLogEntity>)info.GetValue("_hotelDefectEquipmentServiceLogs", typeof(EntityCollection<HotelDefectEquipmentServiceLogEntity>));
				_hotelDefectTaskBreakDowns = (EntityCollection<HotelDefectTaskBreakDownEntity>)info.GetValue("_hotelDefectTaskBreakDowns", typeof(EntityCollection<HotelDefectTaskBreakDownEntity>));
				_hotelDefectWorkOrders = (EntityCollection<HotelDefectWorkOrderEntity>)info.GetValue("_hotelDefectWorkOrders", typeof(EntityCollection<HotelDefectWorkOrderEntity>));
				_jsaCrewLists = (EntityCollection<JsaCrewListEntity>)info.GetValue("_jsaCrewLists", typeof(EntityCollection<JsaCrewListEntity>));
				_jsaJobDetails = (EntityCollection<JsaJobDetailEntity>)info.GetValue("_jsaJobDetails", typeof(EntityCollection<JsaJobDetailEntity>));
				_jsaJobDetailsWorkAuthority = (EntityCollection<JsaJobDetailEntity>)info.GetValue("_jsaJobDetailsWorkAuthority", typeof(EntityCollection<JsaJobDetailEntity>));
				_jsaTaskBreakDowns = (EntityCollection<JsaTaskBreakDownEntity>)info.GetValue("_jsaTaskBreakDowns", typeof(EntityCollection<JsaTaskBreakDownEntity>));
                _mocTaskBreakDowns = (EntityCollection<MocTaskBreakDownEntity>)info.GetValue("_mocTaskBreakDowns", typeof(EntityCollection<MocTaskBreakDownEntity>));
                _pPMLandingFormDetails = (EntityCollection<PPMLandingFormDetailEntity>)info.GetValue("_pPMLandingFormDetails", typeof(EntityCollection<PPMLandingFormDetailEntity>));
				_inspections = (EntityCollection<InspectionEntity>)info.GetValue("_inspections", typeof(EntityCollection<InspectionEntity>));
                _pOSPortPlanningActivities = (EntityCollection<POSPortPlanningActivityEntity>)info.GetValue("_pOSPortPlanningActivities", typeof(EntityCollection<POSPortPlanningActivityEntity>));
                _pOSDigitalNoonVerificationResponses = (EntityCollection<POSDigitalNoonVerificationResponseEntity>)info.GetValue("_pOSDigitalNoonVerificationResponses", typeof(EntityCollection<POSDigitalNoonVerificationResponseEntity>));
                _workAndRestMasterLists = (EntityCollection<WorkAndRestMasterListEntity>)info.GetValue("_workAndRestMasterLists", typeof(EntityCollection<WorkAndRestMasterListEntity>));
				// A single related entity may come back null when none was stored, which is why
				// each is checked before an event is hooked.
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					// Subscribes OnEntityAfterSave to the company's AfterSave, so this entity's
					// handler runs whenever that company raises the event; the same step repeats
					// for the other five references.
					_company.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				if(_country!=null)
				{
					_country.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_cRWOBAttributeLookup = (CRWOBAttributeLookupEntity)info.GetValue("_cRWOBAttributeLookup", typeof(CRWOBAttributeLookupEntity));
				if(_cRWOBAttributeLookup!=null)
				{
					_cRWOBAttributeLookup.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// The supply-type lookup is restored as its own object under its own key, even
				// though it shares a type with the document-type lookup.
				_crwobattributeLookup_ = (CRWOBAttributeLookupEntity)info.GetValue("_crwobattributeLookup_", typeof(CRWOBAttributeLookupEntity));
				if(_crwobattributeLookup_!=null)
				{
					_crwobattributeLookup_.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_portSignOffPort = (PortEntity)info.GetValue("_portSignOffPort", typeof(PortEntity));
				if(_portSignOffPort!=null)
				{
					_portSignOffPort.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// Last of the six single references; each is handled in the same read, null-check,
				// subscribe order.
				_portSignOnPort = (PortEntity)info.GetValue("_portSignOnPort", typeof(PortEntity));
				if(_portSignOnPort!=null)
				{
					_portSignOnPort.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// Called only after every related field has been assigned, so it works on the
				// fully restored state; in Fast mode it is not reached from here at all.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		/// <summary>
		/// Static, so one dictionary is shared by every instance of this entity.
		/// </summary>
		private static Dictionary<string, string> _customProperties;

		/// <summary>
		/// Static map from a string key to an inner string-to-string dictionary, shared by every
		/// instance.
		/// </summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;

		/// <summary>Performs the desync setup when a FK field has been changed. This can result in the entity being removed from an entity collection.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// The int index is cast to the field-index enum; an index matching none of the six
			// foreign key fields falls through to the base class.
			switch((CrewPersonalDetailsTempFieldIndex)fieldIndex)
			{
				case CrewPersonalDetailsTempFieldIndex.CmpId:
					// Changing CmpId detaches only _company; the other five references are left in
					// place.
					DesetupSyncCompany(true, false);
					break;
				case CrewPersonalDetailsTempFieldIndex.CntId:
					DesetupSyncCountry(true, false);
					break;
				case CrewPersonalDetailsTempFieldIndex.OblIdDocumentType:
					// OblIdDocumentType belongs to _cRWOBAttributeLookup; swapping this case with
					// the next would detach the wrong lookup, since both share a type.
					DesetupSyncCRWOBAttributeLookup(true, false);
					break;
				case CrewPersonalDetailsTempFieldIndex.OblIdSupplyType:
					// OblIdSupplyType goes to the underscore-suffixed lookup, not the
					// document-type one.
					DesetupSyncCrwobattributeLookup_(true, false);
					break;
				case CrewPersonalDetailsTempFieldIndex.PrtIdSignOff:
					DesetupSyncPortSignOffPort(true, false);
					break;
				case CrewPersonalDetailsTempFieldIndex.PrtIdSignOn:
					// Example: setting a new PrtIdSignOn value reaches this case only, so
					// _portSignOnPort is detached while _portSignOffPort keeps its current port.
					DesetupSyncPortSignOnPort(true, false);
					break;
				default:
					// Every other field, including the primary key CrwIdTp, is handled by the base
					// implementation.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
	}
}
