using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewPersonalDetailsTemp'.<br/><br/></summary>
	public partial class CrewPersonalDetailsTempEntity : CommonEntityBase
	{
		/// <summary> The CrtGender property of the Entity CrewPersonalDetailsTemp</summary>
		public virtual string CrtGender
		{
			// GetValue's second argument asks for the type's default when the stored value is
			// null. The reference-typed string fields pass true, while the Nullable fields below
			// pass false so that a null stays null.
			get { return (string)GetValue(15, true); }
			set { SetValue(15, value); }
		}

		/// <summary> The CrtIsAccessToLorrovik property of the Entity CrewPersonalDetailsTemp</summary>
		public virtual Nullable<bool> CrtIsAccessToLorrovik
		{
			// This passes false, so a database null stays null here instead of becoming false.
			// Callers must handle the three states: true, false and null.
			get { return (Nullable<bool>)GetValue(16, false); }
			set { SetValue(16, value); }
		}

		/// <summary> The CrtIsIncludeInImocrewList property of the Entity CrewPersonalDetailsTemp</summary>
		public virtual Nullable<bool> CrtIsIncludeInImocrewList
		{
			get { return (Nullable<bool>)GetValue(17, false); }
			set { SetValue(17, value); }
		}

		/// <summary> The CrtMiddleNames property of the Entity CrewPersonalDetailsTemp</summary>
		public virtual string CrtMiddleNames
		{
			get { return (string)GetValue(18, true); }
			set { SetValue(18, value); }
		}

		/// <summary> The CrtPid property of the Entity CrewPersonalDetailsTemp</summary>
		public virtual string CrtPid
		{
			get { return (string)GetValue(19, true); }
			set { SetValue(19, value); }
		}

		/// <summary> The CrtPlaceOfBirth property of the Entity CrewPersonalDetailsTemp</summary>
		public virtual string CrtPlaceOfBirth
		{
			get { return (string)GetValue(20, true); }
			set { SetValue(20, value); }
		}

		/// <summary> The CrtSeamanNo property of the Entity CrewPersonalDetailsTemp</summary>
		public virtual string CrtSeamanNo
		{
			get { return (string)GetValue(21, true); }
			set { SetValue(21, value); }
		}

		/// <summary> The CrtStartDate property of the Entity CrewPersonalDetailsTemp</summary>
		public virtual Nullable<DateTime> CrtStartDate
		{
			// This passes false, so a missing start date reads as null rather than as
			// DateTime.MinValue.
			get { return (Nullable<DateTime>)GetValue(22, false); }
			set { SetValue(22, value); }
		}

		/// <summary> The CrtSuppliedBy property of the Entity CrewPersonalDetailsTemp</summary>
		public virtual Nullable<bool> CrtSuppliedBy
		{
			get { return (Nullable<bool>)GetValue(23, false); }
			set { SetValue(23, value); }
		}

		/// <summary> The CrtSurname property of the Entity CrewPersonalDetailsTemp</summary>
		public virtual string CrtSurname
		{
			get { return (string)GetValue(24, true); }
			set { SetValue(24, value); }
		}

		/// <summary> The CrtUpdatedBy property of the Entity CrewPersonalDetailsTemp</summary>
		public virtual string CrtUpdatedBy
		{
			get { return (string)GetValue(25, true); }
			set { SetValue(25, value); }
		}

		/// <summary> The CrtUpdatedOn property of the Entity CrewPersonalDetailsTemp</summary>
		public virtual DateTime CrtUpdatedOn
		{
			// The property type is a non-nullable DateTime, so true is needed here. With false, a
			// null stored value could not be cast and the getter would throw. A null therefore
			// reads as DateTime.MinValue.
			get { return (DateTime)GetValue(26, true); }
			set { SetValue(26, value); }
		}

		/// <summary> The CrwId property of the Entity CrewPersonalDetailsTemp</summary>
		public virtual string CrwId
		{
			// Field indexes run in order from 15 to 36 across these properties. Each index must
			// match the field's position in the entity's field set, so reordering or renumbering
			// one breaks the mapping for that field.
			get { return (string)GetValue(27, true); }
			set { SetValue(27, value); }
		}

		/// <summary> The CrwIdTp property of the Entity CrewPersonalDetailsTemp</summary>
		public virtual string CrwIdTp
		{
			get { return (string)GetValue(28, true); }
			set { SetValue(28, value); }
		}

		/// <summary> The NatId property of the Entity CrewPersonalDetailsTemp</summary>
		public virtual string NatId
		{
			get { return (string)GetValue(29, true); }
			set { SetValue(29, value); }
		}

		/// <summary> The OblIdDocumentType property of the Entity CrewPersonalDetailsTemp</summary>
		public virtual string OblIdDocumentType
		{
			get { return (string)GetValue(30, true); }
			set { SetValue(30, value); }
		}

		/// <summary> The OblIdSupplyType property of the Entity CrewPersonalDetailsTemp</summary>
		public virtual string OblIdSupplyType
		{
			get { return (string)GetValue(31, true); }
			set { SetValue(31, value); }
		}

		/// <summary> The PrtIdSignOff property of the Entity CrewPersonalDetailsTemp</summary>
		public virtual string PrtIdSignOff
		{
			get { return (string)GetValue(32, true); }
			set { SetValue(32, value); }
		}

		/// <summary> The PrtIdSignOn property of the Entity CrewPersonalDetailsTemp</summary>
		public virtual string PrtIdSignOn
		{
			get { return (string)GetValue(33, true); }
			set { SetValue(33, value); }
		}

		/// <summary> The RnkId property of the Entity CrewPersonalDetailsTemp</summary>
		public virtual string RnkId
		{
			get { return (string)GetValue(34, true); }
			set { SetValue(34, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewPersonalDetailsTemp</summary>
		public virtual Nullable<Guid> Rowguid
		{
			// This passes false, so a missing row GUID reads as null rather than Guid.Empty.
			get { return (Nullable<Guid>)GetValue(35, false); }
			set { SetValue(35, value); }
		}

		/// <summary> The VesIdSource property of the Entity CrewPersonalDetailsTemp</summary>
		public virtual string VesIdSource
		{
			get { return (string)GetValue(36, true); }
			set { SetValue(36, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewTempDocEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewTempDocEntity))]
		public virtual EntityCollection<CrewTempDocEntity> CrewTempDocs { get { return GetOrCreateEntityCollection<CrewTempDocEntity, CrewTempDocEntityFactory>("CrewPersonalDetailsTemp", true, false, ref _crewTempDocs); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'CRWOBAppraisalEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CRWOBAppraisalEntity))]
		public virtual EntityCollection<CRWOBAppraisalEntity> CRWOBAppraisals { get { return GetOrCreateEntityCollection<CRWOBAppraisalEntity, CRWOBAppraisalEntityFactory>("CrewPersonalDetailsTemp", true, false, ref _cRWOBAppraisals); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'CRWOBAppraisalEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CRWOBAppraisalEntity))]
		public virtual EntityCollection<CRWOBAppraisalEntity> Crwobappraisals_ { get { return GetOrCreateEntityCollection<CRWOBAppraisalEntity, CRWOBAppraisalEntityFactory>("CrewPersonalDetailsTemp_", true, false, ref _crwobappraisals_); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'CRWOBAppraisalCommentsDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CRWOBAppraisalCommentsDetailEntity))]
		public virtual EntityCollection<CRWOBAppraisalCommentsDetailEntity> CRWOBAppraisalCommentsDetails { get { return GetOrCreateEntityCollection<CRWOBAppraisalCommentsDetailEntity, CRWOBAppraisalCommentsDetailEntityFactory>("CrewPersonalDetailsTemp", true, false, ref _cRWOBAppraisalCommentsDetails); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'CRWOBTeamCrewDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CRWOBTeamCrewDetailEntity))]
		public virtual EntityCollection<CRWOBTeamCrewDetailEntity> CRWOBTeamCrewDetails { get { return GetOrCreateEntityCollection<CRWOBTeamCrewDetailEntity, CRWOBTeamCrewDetailEntityFactory>("CrewPersonalDetailsTemp", true, false, ref _cRWOBTeamCrewDetails); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'VesDrillCampaignCrewListEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(VesDrillCampaignCrewListEntity))]
		public virtual EntityCollection<VesDrillCampaignCrewListEntity> VesDrillCampaignCrewLists { get { return GetOrCreateEntityCollection<VesDrillCampaignCrewListEntity, VesDrillCampaignCrewListEntityFactory>("CrewPersonalDetailsTemp", true, false, ref _vesDrillCampaignCrewLists); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'EnvmanAdvnotificationheaderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(EnvmanAdvnotificationheaderEntity))]
		public virtual EntityCollection<EnvmanAdvnotificationheaderEntity> EnvmanAdvnotificationheaders { get { return GetOrCreateEntityCollection<EnvmanAdvnotificationheaderEntity, EnvmanAdvnotificationheaderEntityFactory>("CrewPersonalDetailsTemp", true, false, ref _envmanAdvnotificationheaders); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'EnvmanGarbrecordEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(EnvmanGarbrecordEntity))]
		public virtual EntityCollection<EnvmanGarbrecordEntity> EnvmanGarbrecords { get { return GetOrCreateEntityCollection<EnvmanGarbrecordEntity, EnvmanGarbrecordEntityFactory>("CrewPersonalDetailsTemp", true, false, ref _envmanGarbrecords); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'EnvmanInadportheaderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(EnvmanInadportheaderEntity))]
		public virtual EntityCollection<EnvmanInadportheaderEntity> EnvmanInadportheaders { get { return GetOrCreateEntityCollection<EnvmanInadportheaderEntity, EnvmanInadportheaderEntityFactory>("CrewPersonalDetailsTemp", true, false, ref _envmanInadportheaders); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'EnvmanOilheaderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(EnvmanOilheaderEntity))]
		public virtual EntityCollection<EnvmanOilheaderEntity> EnvmanOilheaders { get { return GetOrCreateEntityCollection<EnvmanOilheaderEntity, EnvmanOilheaderEntityFactory>("CrewPersonalDetailsTemp", true, false, ref _envmanOilheaders); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'EnvmanOzonrecordEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(EnvmanOzonrecordEntity))]
		public virtual EntityCollection<EnvmanOzonrecordEntity> EnvmanOzonrecords { get { return GetOrCreateEntityCollection<EnvmanOzonrecordEntity, EnvmanOzonrecordEntityFactory>("CrewPersonalDetailsTemp", true, false, ref _envmanOzonrecords); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'EnvmanSewagerecordEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(EnvmanSewagerecordEntity))]
		public virtual EntityCollection<EnvmanSewagerecordEntity> EnvmanSewagerecords { get { return GetOrCreateEntityCollection<EnvmanSewagerecordEntity, EnvmanSewagerecordEntityFactory>("CrewPersonalDetailsTemp", true, false, ref _envmanSewagerecords); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'IncManDetAccReportEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(IncManDetAccReportEntity))]
		public virtual EntityCollection<IncManDetAccReportEntity> IncManDetAccReports { get { return GetOrCreateEntityCollection<IncManDetAccReportEntity, IncManDetAccReportEntityFactory>("CrewPersonalDetailsTemp", true, false, ref _incManDetAccReports); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'IncManDetAccReportEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(IncManDetAccReportEntity))]
		public virtual EntityCollection<IncManDetAccReportEntity> IncManDetAccReportsPlanningAuthBy { get { return GetOrCreateEntityCollection<IncManDetAccReportEntity, IncManDetAccReportEntityFactory>("CrewPersonalDetailsTempPlanningAuthBy", true, false, ref _incManDetAccReportsPlanningAuthBy); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'IncManDetIncReportWitnessEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(IncManDetIncReportWitnessEntity))]
		public virtual EntityCollection<IncManDetIncReportWitnessEntity> IncManDetIncReportWitnesses { get { return GetOrCreateEntityCollection<IncManDetIncReportWitnessEntity, IncManDetIncReportWitnessEntityFactory>("CrewPersonalDetailsTemp", true, false, ref _incManDetIncReportWitnesses); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'IncManDetPassAccReportEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(IncManDetPassAccReportEntity))]
		public virtual EntityCollection<IncManDetPassAccReportEntity> IncManDetPassAccReports { get { return GetOrCreateEntityCollection<IncManDetPassAccReportEntity, IncManDetPassAccReportEntityFactory>("CrewPersonalDetailsTemp", true, false, ref _incManDetPassAccReports); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'IncManReportEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(IncManReportEntity))]
		public virtual EntityCollection<IncManReportEntity> IncManReports { get { return GetOrCreateEntityCollection<IncManReportEntity, IncManReportEntityFactory>("CrewPersonalDetailsTemp", true, false, ref _incManReports); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'IncManReportEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(IncManReportEntity))]
		public virtual EntityCollection<IncManReportEntity> IncManReportsAreaSupervisor { get { return GetOrCreateEntityCollection<IncManReportEntity, IncManReportEntityFactory>("CrewPersonalDetailsTempAreaSupervisor", true, false, ref _incManReportsAreaSupervisor); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'IncManReportEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(IncManReportEntity))]
		public virtual EntityCollection<IncManReportEntity> IncManReportsObsraisedBy { get { return GetOrCreateEntityCollection<IncManReportEntity, IncManReportEntityFactory>("CrewPersonalDetailsTempObsraisedBy", true, false, ref _incManReportsObsraisedBy); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'IncManReportEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(IncManReportEntity))]
		public virtual EntityCollection<IncManReportEntity> IncManReportsReportedTo { get { return GetOrCreateEntityCollection<IncManReportEntity, IncManReportEntityFactory>("CrewPersonalDetailsTempReportedTo", true, false, ref _incManReportsReportedTo); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'MedManReportEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(MedManReportEntity))]
		public virtual EntityCollection<MedManReportEntity> MedManReports { get { return GetOrCreateEntityCollection<MedManReportEntity, MedManReportEntityFactory>("CrewPersonalDetailsTemp", true, false, ref _medManReports); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'HotelDefectCrewListEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(HotelDefectCrewListEntity))]
		public virtual EntityCollection<HotelDefectCrewListEntity> HotelDefectCrewLists { get { return GetOrCreateEntityCollection<HotelDefectCrewListEntity, HotelDefectCrewListEntityFactory>("CrewPersonalDetailsTemp", true, false, ref _hotelDefectCrewLists); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'HotelDefectEquipmentServiceLogEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(HotelDefectEquipmentServiceLogEntity))]
		public virtual EntityCollection<HotelDefectEquipmentServiceLogEntity> HotelDefectEquipmentServiceLogs { get { return GetOrCreateEntityCollection<HotelDefectEquipmentServiceLogEntity, HotelDefectEquipmentServiceLogEntityFactory>("CrewPersonalDetailsTemp", true, false, ref _hotelDefectEquipmentServiceLogs); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'HotelDefectTaskBreakDownEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(HotelDefectTaskBreakDownEntity))]
		public virtual EntityCollection<HotelDefectTaskBreakDownEntity> HotelDefectTaskBreakDowns { get { return GetOrCreateEntityCollection<HotelDefectTaskBreakDownEntity, HotelDefectTaskBreakDownEntityFactory>("CrewPersonalDetailsTemp", true, false, ref _hotelDefectTaskBreakDowns); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'HotelDefectWorkOrderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(HotelDefectWorkOrderEntity))]
		public virtual EntityCollection<HotelDefectWorkOrderEntity> HotelDefectWorkOrders { get { return GetOrCreateEntityCollection<HotelDefectWorkOrderEntity, HotelDefectWorkOrderEntityFactory>("CrewPersonalDetailsTemp", true, false, ref _hotelDefectWorkOrders); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'JsaCrewListEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(JsaCrewListEntity))]
		public virtual EntityCollection<JsaCrewListEntity> JsaCrewLists { get { return GetOrCreateEntityCollection<JsaCrewListEntity, JsaCrewListEntityFactory>("CrewPersonalDetailsTemp", true, false, ref _jsaCrewLists); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'JsaJobDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(JsaJobDetailEntity))]
		public virtual EntityCollection<JsaJobDetailEntity> JsaJobDetails { get { return GetOrCreateEntityCollection<JsaJobDetailEntity, JsaJobDetailEntityFactory>("CrewPersonalDetailsTemp", true, false, ref _jsaJobDetails); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'JsaJobDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(JsaJobDetailEntity))]
		public virtual EntityCollection<JsaJobDetailEntity> JsaJobDetailsWorkAuthority { get { return GetOrCreateEntityCollection<JsaJobDetailEntity, JsaJobDetailEntityFactory>("CrewPersonalDetailsTempWorkAuthority", true, false, ref _jsaJobDetailsWorkAuthority); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'JsaTaskBreakDownEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(JsaTaskBreakDownEntity))]
		public virtual EntityCollection<JsaTaskBreakDownEntity> JsaTaskBreakDowns { get { return GetOrCreateEntityCollection<JsaTaskBreakDownEntity, JsaTaskBreakDownEntityFactory>("CrewPersonalDetailsTemp", true, false, ref _jsaTaskBreakDowns); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'MocTaskBreakDownEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(MocTaskBreakDownEntity))]
		public virtual EntityCollection<MocTaskBreakDownEntity> MocTaskBreakDowns { get { return GetOrCreateEntityCollection<MocTaskBreakDownEntity, MocTaskBreakDownEntityFactory>("CrewPersonalDetailsTemp", true, false, ref _mocTaskBreakDowns); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'PPMLandingFormDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PPMLandingFormDetailEntity))]
		public virtual EntityCollection<PPMLandingFormDetailEntity> PPMLandingFormDetails { get { return GetOrCreateEntityCollection<PPMLandingFormDetailEntity, PPMLandingFormDetailEntityFactory>("CrewPersonalDetailsTemp", true, false, ref _pPMLandingFormDetails); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'InspectionEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(InspectionEntity))]
		public virtual EntityCollection<InspectionEntity> Inspections { get { return GetOrCreateEntityCollection<InspectionEntity, InspectionEntityFactory>("CrewPersonalDetailsTemp", true, false, ref _inspections); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'POSPortPlanningActivityEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(POSPortPlanningActivityEntity))]
		public virtual EntityCollection<POSPortPlanningActivityEntity> POSPortPlanningActivities { get { return GetOrCreateEntityCollection<POSPortPlanningActivityEntity, POSPortPlanningActivityEntityFactory>("CrewPersonalDetailsTemp", true, false, ref _pOSPortPlanningActivities); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'POSDigitalNoonVerificationResponseEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(POSDigitalNoonVerificationResponseEntity))]
		public virtual EntityCollection<POSDigitalNoonVerificationResponseEntity> POSDigitalNoonVerificationResponses { get { return GetOrCreateEntityCollection<POSDigitalNoonVerificationResponseEntity, POSDigitalNoonVerificationResponseEntityFactory>("CrewPersonalDetailsTemp", true, false, ref _pOSDigitalNoonVerificationResponses); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'WorkAndRestMasterListEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(WorkAndRestMasterListEntity))]
		public virtual EntityCollection<WorkAndRestMasterListEntity> WorkAndRestMasterLists { get { return GetOrCreateEntityCollection<WorkAndRestMasterListEntity, WorkAndRestMasterListEntityFactory>("CrewPersonalDetailsTemp", true, false, ref _workAndRestMasterLists); } }

		/// <summary> The relation object holding the relation 'FK_Crw_CSVCrewUpload_CAC' between the entities 'CrewPersonalDetailsTemp' and 'Company'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set
			{
				// During deserialization the back-reference wiring is skipped, because the related
				// entity may not be fully rebuilt yet. Only the local reference and the sync setup
				// are restored.
				if(base.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides in step. It registers
					// this entity in the company's "CrewPersonalDetailsTemps" collection and
					// removes it from the collection of the previous _company. The name strings
					// must match the relation names the framework knows, or the link is not kept
					// in sync.
					SetSingleRelatedEntityNavigator(value, "CrewPersonalDetailsTemps", "Company", _company, true);
				}
			}
		}

		/// <summary> The relation object holding the relation 'FK_Crw_CSVCrewUpload_Country' between the entities 'CrewPersonalDetailsTemp' and 'Country'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CountryEntity Country
		{
			get { return _country; }
			set
			{
				if(base.IsDeserializing)
				{
					// Same split as Company: deserialization only restores the sync, while normal
					// assignment also updates the country's "CrewPersonalDetailsTemps" side.
					SetupSyncCountry(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewPersonalDetailsTemps", "Country", _country, true);
				}
			}
		}

		/// <summary> The relation object holding the relation 'FK_Crw_CSVCrewUpload_CRWOBAttributeLookUp_CrwobambId' between the entities 'CrewPersonalDetailsTemp' and 'CRWOBAttributeLookup'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CRWOBAttributeLookupEntity CRWOBAttributeLookup
		{
			get { return _cRWOBAttributeLookup; }
			set
			{
				if(base.IsDeserializing)
				{
					// Same pattern as Company, applied to the lookup relation on the first
					// attribute key.
					SetupSyncCRWOBAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewPersonalDetailsTemps", "CRWOBAttributeLookup", _cRWOBAttributeLookup, true);
				}
			}
		}

		/// <summary> The relation object holding the relation 'FK_Crw_CSVCrewUpload_CRWOBAttributeLookUp_CrwobaeId' between the entities 'CrewPersonalDetailsTemp' and 'CRWOBAttributeLookup'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CRWOBAttributeLookupEntity CrwobattributeLookup_
		{
			get { return _crwobattributeLookup_; }
			set
			{
				if(base.IsDeserializing)
				{
					// This second link to the same lookup type uses the underscore names on both
					// sides. Keeping these apart from the non-underscore pair is what stops the
					// two foreign keys from overwriting each other.
					SetupSyncCrwobattributeLookup_(value);
				}
				else
				{
					// "CrewPersonalDetailsTemps_" is the opposite side of this second relation
					// only. Swapping it with the name used by CRWOBAttributeLookup would attach
					// this entity to the wrong collection.
					SetSingleRelatedEntityNavigator(value, "CrewPersonalDetailsTemps_", "CrwobattributeLookup_", _crwobattributeLookup_, true);
				}
			}
		}

		/// <summary> The relation object holding the relation 'FK_Crw_CSVCrewUpload_Port_PrtSignedOffId' between the entities 'CrewPersonalDetailsTemp' and 'Port'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PortEntity PortSignOffPort
		{
			get { return _portSignOffPort; }
			set
			{
				if(base.IsDeserializing)
				{
					// Sign-off and sign-on both point at Port, so each one has its own navigator
					// names. Their setters must not share one.
					SetupSyncPortSignOffPort(value);
				}
				else
				{
					// Uses the sign-off side name. Changing it to the sign-on name would make the
					// two port links interfere.
					SetSingleRelatedEntityNavigator(value, "CrewPersonalDetailsTempSignOffPort", "PortSignOffPort", _portSignOffPort, true);
				}
			}
		}

		/// <summary> The relation object holding the relation 'FK_Crw_CSVCrewUpload_Port_PrtSignedOnId' between the entities 'CrewPersonalDetailsTemp' and 'Port'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PortEntity PortSignOnPort
		{
			get { return _portSignOnPort; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPortSignOnPort(value);
				}
				else
				{
					// Uses the sign-on side name, mirroring the sign-off setter.
					SetSingleRelatedEntityNavigator(value, "CrewPersonalDetailsTempSignOnPort", "PortSignOnPort", _portSignOnPort, true);
				}
			}
		}

		/// <summary> Overriden to deal with relations so that lookup is possible</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }

		/// <summary> Returns true if this entity is a subtype, false otherwise</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary> Returns the value of the entity's type value, for this specific entity type.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity; } }

		/// <summary> Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			// There is no extra setup beyond the base class, so all initialization comes from the
			// base class.
			base.OnInitialized();
		}

		#region IValidationAwareEntity implementation
		
		/// <summary>Occurs if the validation state changes</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether this entity is valid. Raises ValidationChanged when the value changes.</summary>
		public bool IsValidEntity
		{
            get
            {
                return _isValid;
            }
            set
            {
                // The event fires only on an actual change. Assigning the same value twice, for
                // example true after true, raises nothing, and ValidateThis depends on this to
                // avoid repeated notifications.
                if (_isValid != value)
                {
                    // The field is updated before the event is raised, so a handler that reads
                    // IsValidEntity sees the new value.
                    _isValid = value;
                    // Call event.
                    if (ValidationChanged != null)
                    {
                        // Raised with this entity as sender and empty arguments. Handlers must
                        // read IsValidEntity to learn the new state. The null check means nothing
                        // is raised when no handler is attached.
                        ValidationChanged(this, System.EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Runs every rule in _validationRules and then recomputes IsValidEntity from the per-field
        /// error store, so the result reflects every error recorded on the entity, not only the
        /// ones raised in this pass. Returns true only when that store is null or empty.
        /// </summary>
        public bool ValidateThis()
        {
            // Each entry pairs a field name (Key) with a rule (Value) that returns an error
            // message. Null or an empty string means the rule passed. With no rules at all, the
            // loop does nothing and validity depends only on errors already stored.
            foreach (KeyValuePair<string, Func<string>> validationRule in _validationRules)
            {
                // Every rule is called on every pass, even after an earlier rule has failed, so
                // one call gathers all field errors at once rather than stopping at the first.
                string result = validationRule.Value();
                // Only failing rules touch the error store. A passing rule does not remove an
                // error set for its field earlier, so clearing old errors has to happen elsewhere
                // before a later pass can report the entity as valid.
                if (!string.IsNullOrEmpty(result))
                {
                    // The key must match a field name, because the error is stored per field and
                    // is read back by field name through the data-error interface that bound
                    // controls query. The false argument is passed through as given.
                    SetEntityFieldError(validationRule.Key, result, false);
                    // Raised after the error is stored, so a listener that reads the field's error
                    // when the change arrives already sees the new message. Reversing these two
                    // calls would show the old state.
                    OnPropertyChanged(validationRule.Key);
                }
            }

            // A null store is treated the same as an empty one, so an entity that has never had an
            // error recorded counts as valid. Setting the property here, rather than the field,
            // makes sure ValidationChanged fires when the result flips.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            // Returns the property that was just set, so the return value always matches
            // IsValidEntity after the call.
            return IsValidEntity;
        }
		
		#endregion
    }
}
