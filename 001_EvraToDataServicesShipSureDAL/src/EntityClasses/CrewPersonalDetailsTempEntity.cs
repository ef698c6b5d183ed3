/*
 * A partial entity class that handles its relations by a string name, with one switch per
 * operation. The same list of names appears in every switch: six name a single related entity and
 * thirty-five name a collection. SetRelatedEntityProperty and SetRelatedEntity both take a related
 * entity plus a name. They either set the single reference or add the entity to the named
 * collection. GetRelationsForField turns the same names into relation objects, and
 * GetRelationsForFieldOfType lets instance callers reach that static lookup. A relation added or
 * renamed in one switch has to be changed in all three, or the operations will disagree about
 * which names exist.
 */
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewPersonalDetailsTemp'.<br/><br/>
	/// 
	/// </summary>
	public partial class CrewPersonalDetailsTempEntity : CommonEntityBase
	{










































		/// <summary>Sets the related entity property to the entity specified by entity, using the relation specified by propertyName.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The case labels are compared exactly and case-sensitively against propertyName. Each
			// cast throws InvalidCastException if the entity passed is not the type that property
			// holds, so the caller must pair the name with the matching entity type.
			switch(propertyName)
			{
				// The first six cases are single-valued, so assigning replaces whatever entity the
				// property held before rather than adding a second one.
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "Country":
					this.Country = (CountryEntity)entity;
					break;
				// "CRWOBAttributeLookup" and "CrwobattributeLookup_" hold the same entity type but
				// are separate properties. GetRelationsForField maps the first to the relation
				// over OblIdDocumentType and the second to OblIdSupplyType, so the name picks
				// which foreign key the entity fills.
				case "CRWOBAttributeLookup":
					this.CRWOBAttributeLookup = (CRWOBAttributeLookupEntity)entity;
					break;
				case "CrwobattributeLookup_":
					this.CrwobattributeLookup_ = (CRWOBAttributeLookupEntity)entity;
					break;
				// Both port properties take a PortEntity. "PortSignOffPort" pairs with the
				// PrtIdSignOff relation and "PortSignOnPort" with PrtIdSignOn, so swapping the
				// names would attach the port to the wrong role.
				case "PortSignOffPort":
					this.PortSignOffPort = (PortEntity)entity;
					break;
				case "PortSignOnPort":
					this.PortSignOnPort = (PortEntity)entity;
					break;
				// From here on every case names a collection, and the entity is appended with Add
				// instead of replacing anything.
				case "CrewTempDocs":
					this.CrewTempDocs.Add((CrewTempDocEntity)entity);
					break;
				// "CRWOBAppraisals" and "Crwobappraisals_" both collect CRWOBAppraisalEntity. They
				// differ only in the relation behind them: the appraiser key for the first and the
				// submitted-by key for the second.
				case "CRWOBAppraisals":
					this.CRWOBAppraisals.Add((CRWOBAppraisalEntity)entity);
					break;
				case "Crwobappraisals_":
					this.Crwobappraisals_.Add((CRWOBAppraisalEntity)entity);
					break;
				case "CRWOBAppraisalCommentsDetails":
					this.CRWOBAppraisalCommentsDetails.Add((CRWOBAppraisalCommentsDetailEntity)entity);
					break;
				case "CRWOBTeamCrewDetails":
					this.CRWOBTeamCrewDetails.Add((CRWOBTeamCrewDetailEntity)entity);
					break;
				case "VesDrillCampaignCrewLists":
					this.VesDrillCampaignCrewLists.Add((VesDrillCampaignCrewListEntity)entity);
					break;
				case "EnvmanAdvnotificationheaders":
					this.EnvmanAdvnotificationheaders.Add((EnvmanAdvnotificationheaderEntity)entity);
					break;
				case "EnvmanGarbrecords":
					this.EnvmanGarbrecords.Add((EnvmanGarbrecordEntity)entity);
					break;
				case "EnvmanInadportheaders":
					this.EnvmanInadportheaders.Add((EnvmanInadportheaderEntity)entity);
					break;
				case "EnvmanOilheaders":
					this.EnvmanOilheaders.Add((EnvmanOilheaderEntity)entity);
					break;
				case "EnvmanOzonrecords":
					this.EnvmanOzonrecords.Add((EnvmanOzonrecordEntity)entity);
					break;
				case "EnvmanSewagerecords":
					this.EnvmanSewagerecords.Add((EnvmanSewagerecordEntity)entity);
					break;
				case "IncManDetAccReports":
					this.IncManDetAccReports.Add((IncManDetAccReportEntity)entity);
					break;
				// This collection holds the same entity type as IncManDetAccReports just above,
				// but it is bound to the IdaPlanningAuthByCrwIdTp relation rather than CrwIdTp.
				case "IncManDetAccReportsPlanningAuthBy":
					this.IncManDetAccReportsPlanningAuthBy.Add((IncManDetAccReportEntity)entity);
					break;
				case "IncManDetIncReportWitnesses":
					this.IncManDetIncReportWitnesses.Add((IncManDetIncReportWitnessEntity)entity);
					break;
				case "IncManDetPassAccReports":
					this.IncManDetPassAccReports.Add((IncManDetPassAccReportEntity)entity);
					break;
				// Four collections hold IncManReportEntity: this one and the three that follow.
				// Each uses its own foreign key role (ImrCrwIdTp, area supervisor, observation
				// raised by, reported to), so one report can appear in several of them for the
				// same entity.
				case "IncManReports":
					this.IncManReports.Add((IncManReportEntity)entity);
					break;
				case "IncManReportsAreaSupervisor":
					this.IncManReportsAreaSupervisor.Add((IncManReportEntity)entity);
					break;
				case "IncManReportsObsraisedBy":
					this.IncManReportsObsraisedBy.Add((IncManReportEntity)entity);
					break;
				case "IncManReportsReportedTo":
					this.IncManReportsReportedTo.Add((IncManReportEntity)entity);
					break;
				case "MedManReports":
					this.MedManReports.Add((MedManReportEntity)entity);
					break;
				case "HotelDefectCrewLists":
					this.HotelDefectCrewLists.Add((HotelDefectCrewListEntity)entity);
					break;
				case "HotelDefectEquipmentServiceLogs":
					this.HotelDefectEquipmentServiceLogs.Add((HotelDefectEquipmentServiceLogEntity)entity);
					break;
				case "HotelDefectTaskBreakDowns":
					this.HotelDefectTaskBreakDowns.Add((HotelDefectTaskBreakDownEntity)entity);
					break;
				case "HotelDefectWorkOrders":
					this.HotelDefectWorkOrders.Add((HotelDefectWorkOrderEntity)entity);
					break;
				case "JsaCrewLists":
					this.JsaCrewLists.Add((JsaCrewListEntity)entity);
					break;
				case "JsaJobDetails":
					this.JsaJobDetails.Add((JsaJobDetailEntity)entity);
					break;
				// JsaJobDetails and JsaJobDetailsWorkAuthority share an entity type. The name
				// chooses between the plain CrwIdTp relation and the CrwIdTpWorkAuthority
				// relation.
				case "JsaJobDetailsWorkAuthority":
					this.JsaJobDetailsWorkAuthority.Add((JsaJobDetailEntity)entity);
					break;
				case "JsaTaskBreakDowns":
					this.JsaTaskBreakDowns.Add((JsaTaskBreakDownEntity)entity);
					break;
				case "MocTaskBreakDowns":
					this.MocTaskBreakDowns.Add((MocTaskBreakDownEntity)entity);
					break;
				case "PPMLandingFormDetails":
					this.PPMLandingFormDetails.Add((PPMLandingFormDetailEntity)entity);
					break;
				case "Inspections":
					this.Inspections.Add((InspectionEntity)entity);
					break;
				case "POSPortPlanningActivities":
					this.POSPortPlanningActivities.Add((POSPortPlanningActivityEntity)entity);
					break;
				case "POSDigitalNoonVerificationResponses":
					this.POSDigitalNoonVerificationResponses.Add((POSDigitalNoonVerificationResponseEntity)entity);
					break;
				case "WorkAndRestMasterLists":
					this.WorkAndRestMasterLists.Add((WorkAndRestMasterListEntity)entity);
					break;
				// Any name not listed above is passed to OnSetRelatedEntityProperty rather than
				// dropped. This is unlike SetRelatedEntity, whose default does nothing.
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		/// <param name="fieldName">Name of the field.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// The instance override only forwards to the static method, so instance and static
			// callers share one name-to-relation table.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		/// <param name="fieldName">Name of the field.</param>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			// A new RelationCollection is built on every call, so callers can change the result
			// without affecting later lookups.
			RelationCollection toReturn = new RelationCollection();
			// Each recognised name adds exactly one relation. For example, "PortSignOnPort" yields
			// a collection holding only PortEntityUsingPrtIdSignOn.
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.CompanyEntityUsingCmpId);
					break;
				case "Country":
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.CountryEntityUsingCntId);
					break;
				case "CRWOBAttributeLookup":
					// The two lookup names resolve to different relations over the same target
					// type, by document type and by supply type. This is what keeps the two lookup
					// properties apart.
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.CRWOBAttributeLookupEntityUsingOblIdDocumentType);
					break;
				case "CrwobattributeLookup_":
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.CRWOBAttributeLookupEntityUsingOblIdSupplyType);
					break;
				case "PortSignOffPort":
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.PortEntityUsingPrtIdSignOff);
					break;
				case "PortSignOnPort":
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.PortEntityUsingPrtIdSignOn);
					break;
				case "CrewTempDocs":
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.CrewTempDocEntityUsingCrwIdTp);
					break;
				case "CRWOBAppraisals":
					// The appraisal collections split here by key: the appraiser column for
					// "CRWOBAppraisals" and the submitted-by column for "Crwobappraisals_".
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.CRWOBAppraisalEntityUsingCrwIdTpAppraiser);
					break;
				case "Crwobappraisals_":
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.CRWOBAppraisalEntityUsingCrwIdTpSubmittedBy);
					break;
				case "CRWOBAppraisalCommentsDetails":
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.CRWOBAppraisalCommentsDetailEntityUsingCrwIdTp);
					break;
				case "CRWOBTeamCrewDetails":
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.CRWOBTeamCrewDetailEntityUsingCrwIdTp);
					break;
				case "VesDrillCampaignCrewLists":
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.VesDrillCampaignCrewListEntityUsingCrwIdTp);
					break;
				case "EnvmanAdvnotificationheaders":
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.EnvmanAdvnotificationheaderEntityUsingCrwIdTp);
					break;
				case "EnvmanGarbrecords":
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.EnvmanGarbrecordEntityUsingCrwIdTp);
					break;
				case "EnvmanInadportheaders":
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.EnvmanInadportheaderEntityUsingCrwIdTp);
					break;
				case "EnvmanOilheaders":
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.EnvmanOilheaderEntityUsingCrwIdTp);
					break;
				case "EnvmanOzonrecords":
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.EnvmanOzonrecordEntityUsingCrwIdTp);
					break;
				case "EnvmanSewagerecords":
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.EnvmanSewagerecordEntityUsingCrwIdTp);
					break;
				case "IncManDetAccReports":
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.IncManDetAccReportEntityUsingCrwIdTp);
					break;
				case "IncManDetAccReportsPlanningAuthBy":
					// Unlike most collection cases, this relation goes through the
					// planning-authorised-by column rather than the plain CrwIdTp key.
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.IncManDetAccReportEntityUsingIdaPlanningAuthByCrwIdTp);
					break;
				case "IncManDetIncReportWitnesses":
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.IncManDetIncReportWitnessEntityUsingIcwCrwIdTp);
					break;
				case "IncManDetPassAccReports":
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.IncManDetPassAccReportEntityUsingCrwIdTp);
					break;
				case "IncManReports":
					// The four IncManReport names map to four distinct foreign key columns, from
					// ImrCrwIdTp through ImrReportedToCrwIdTp. A caller asking for one of them
					// gets only that role's relation.
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.IncManReportEntityUsingImrCrwIdTp);
					break;
				case "IncManReportsAreaSupervisor":
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.IncManReportEntityUsingImrAreaSupervisorCrwIdTp);
					break;
				case "IncManReportsObsraisedBy":
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.IncManReportEntityUsingImrObsRaisedByCrwIdTp);
					break;
				case "IncManReportsReportedTo":
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.IncManReportEntityUsingImrReportedToCrwIdTp);
					break;
				case "MedManReports":
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.MedManReportEntityUsingCrwIdTp);
					break;
				case "HotelDefectCrewLists":
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.HotelDefectCrewListEntityUsingCrwIdTp);
					break;
				case "HotelDefectEquipmentServiceLogs":
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.HotelDefectEquipmentServiceLogEntityUsingCrwIdTp);
					break;
				case "HotelDefectTaskBreakDowns":
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.HotelDefectTaskBreakDownEntityUsingCrwIdTp);
					break;
				case "HotelDefectWorkOrders":
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.HotelDefectWorkOrderEntityUsingCrwIdTp);
					break;
				case "JsaCrewLists":
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.JsaCrewListEntityUsingCrwIdTp);
					break;
				case "JsaJobDetails":
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.JsaJobDetailEntityUsingCrwIdTp);
					break;
				case "JsaJobDetailsWorkAuthority":
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.JsaJobDetailEntityUsingCrwIdTpWorkAuthority);
					break;
				case "JsaTaskBreakDowns":
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.JsaTaskBreakDownEntityUsingCrwIdTp);
					break;
				case "MocTaskBreakDowns":
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.MocTaskBreakDownEntityUsingCrwIdTp);
					break;
				case "PPMLandingFormDetails":
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.PPMLandingFormDetailEntityUsingCrwIdTp);
					break;
				case "Inspections":
					// "Inspections" is bound through the inspector column (CrwIdTpInspector), not
					// the plain CrwIdTp key most collections here use.
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.InspectionEntityUsingCrwIdTpInspector);
					break;
				case "POSPortPlanningActivities":
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.POSPortPlanningActivityEntityUsingCrwIdTp);
					break;
				case "POSDigitalNoonVerificationResponses":
					// This relation uses the verified-by column, so the collection holds only
					// responses whose verifier key points at this entity.
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.POSDigitalNoonVerificationResponseEntityUsingCrwIdTpVerifiedBy);
					break;
				case "WorkAndRestMasterLists":
					toReturn.Add(CrewPersonalDetailsTempEntity.Relations.WorkAndRestMasterListEntityUsingCrwIdTp);
					break;
				// An unknown name adds nothing, so the method returns an empty collection rather
				// than null and callers can iterate it without a null check.
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the relation mapped onto the property specified is a one-way relation.</summary>
		/// <param name="propertyName">Name of the property on which to check for a relation.</param>
		/// <returns>true if the relation is a one-way relation, otherwise the result of the base check</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The counter is never incremented, so the "> 0" test below is always false. The
			// result therefore always comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// A null name checks the entity as a whole. Since no one-way relations are
				// declared in this class, the answer is whatever base.CheckOneWayRelations(null)
				// reports.
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					// Every named property is left to the base check; this class adds no
					// per-property rules.
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to set as a relation.</param>
		/// <param name="fieldName">The field name.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// This switch covers the same names as SetRelatedEntityProperty but handles single
			// references differently. The six single-valued names go through their SetupSync
			// method instead of a direct property assignment. The collection names still use a
			// plain Add.
			switch(fieldName)
			{
				case "Company":
					// Each single-valued name has its own SetupSync method, so the company,
					// country, both lookups and both ports are wired one by one.
					SetupSyncCompany(relatedEntity);
					break;
				case "Country":
					SetupSyncCountry(relatedEntity);
					break;
				case "CRWOBAttributeLookup":
					SetupSyncCRWOBAttributeLookup(relatedEntity);
					break;
				case "CrwobattributeLookup_":
					SetupSyncCrwobattributeLookup_(relatedEntity);
					break;
				case "PortSignOffPort":
					SetupSyncPortSignOffPort(relatedEntity);
					break;
				case "PortSignOnPort":
					SetupSyncPortSignOnPort(relatedEntity);
					break;
				case "CrewTempDocs":
					// Collection names are handled as in SetRelatedEntityProperty: the entity is
					// cast to the collection's element type and appended. A mismatched type throws
					// InvalidCastException.
					this.CrewTempDocs.Add((CrewTempDocEntity)relatedEntity);
					break;
				case "CRWOBAppraisals":
					this.CRWOBAppraisals.Add((CRWOBAppraisalEntity)relatedEntity);
					break;
				case "Crwobappraisals_":
					this.Crwobappraisals_.Add((CRWOBAppraisalEntity)relatedEntity);
					break;
				case "CRWOBAppraisalCommentsDetails":
					this.CRWOBAppraisalCommentsDetails.Add((CRWOBAppraisalCommentsDetailEntity)relatedEntity);
					break;
				case "CRWOBTeamCrewDetails":
					this.CRWOBTeamCrewDetails.Add((CRWOBTeamCrewDetailEntity)relatedEntity);
					break;
				case "VesDrillCampaignCrewLists":
					this.VesDrillCampaignCrewLists.Add((VesDrillCampaignCrewListEntity)relatedEntity);
					break;
				case "EnvmanAdvnotificationheaders":
					this.EnvmanAdvnotificationheaders.Add((EnvmanAdvnotificationheaderEntity)relatedEntity);
					break;
				case "EnvmanGarbrecords":
					this.EnvmanGarbrecords.Add((EnvmanGarbrecordEntity)relatedEntity);
					break;
				case "EnvmanInadportheaders":
					this.EnvmanInadportheaders.Add((EnvmanInadportheaderEntity)relatedEntity);
					break;
				case "EnvmanOilheaders":
					this.EnvmanOilheaders.Add((EnvmanOilheaderEntity)relatedEntity);
					break;
				case "EnvmanOzonrecords":
					this.EnvmanOzonrecords.Add((EnvmanOzonrecordEntity)relatedEntity);
					break;
				case "EnvmanSewagerecords":
					this.EnvmanSewagerecords.Add((EnvmanSewagerecordEntity)relatedEntity);
					break;
				case "IncManDetAccReports":
					this.IncManDetAccReports.Add((IncManDetAccReportEntity)relatedEntity);
					break;
				case "IncManDetAccReportsPlanningAuthBy":
					this.IncManDetAccReportsPlanningAuthBy.Add((IncManDetAccReportEntity)relatedEntity);
					break;
				case "IncManDetIncReportWitnesses":
					this.IncManDetIncReportWitnesses.Add((IncManDetIncReportWitnessEntity)relatedEntity);
					break;
				case "IncManDetPassAccReports":
					this.IncManDetPassAccReports.Add((IncManDetPassAccReportEntity)relatedEntity);
					break;
				case "IncManReports":
					this.IncManReports.Add((IncManReportEntity)relatedEntity);
					break;
				case "IncManReportsAreaSupervisor":
					this.IncManReportsAreaSupervisor.Add((IncManReportEntity)relatedEntity);
					break;
				case "IncManReportsObsraisedBy":
					this.IncManReportsObsraisedBy.Add((IncManReportEntity)relatedEntity);
					break;
				case "IncManReportsReportedTo":
					this.IncManReportsReportedTo.Add((IncManReportEntity)relatedEntity);
					break;
				case "MedManReports":
					this.MedManReports.Add((MedManReportEntity)relatedEntity);
					break;
				case "HotelDefectCrewLists":
					this.HotelDefectCrewLists.Add((HotelDefectCrewListEntity)relatedEntity);
					break;
				case "HotelDefectEquipmentServiceLogs":
					this.HotelDefectEquipmentServiceLogs.Add((HotelDefectEquipmentServiceLogEntity)relatedEntity);
					break;
				case "HotelDefectTaskBreakDowns":
					this.HotelDefectTaskBreakDowns.Add((HotelDefectTaskBreakDownEntity)relatedEntity);
					break;
				case "HotelDefectWorkOrders":
					this.HotelDefectWorkOrders.Add((HotelDefectWorkOrderEntity)relatedEntity);
					break;
				case "JsaCrewLists":
					this.JsaCrewLists.Add((JsaCrewListEntity)relatedEntity);
					break;
				case "JsaJobDetails":
					this.JsaJobDetails.Add((JsaJobDetailEntity)relatedEntity);
					break;
				case "JsaJobDetailsWorkAuthority":
					this.JsaJobDetailsWorkAuthority.Add((JsaJobDetailEntity)relatedEntity);
					break;
				case "JsaTaskBreakDowns":
					this.JsaTaskBreakDowns.Add((JsaTaskBreakDownEntity)relatedEntity);
					break;
				case "MocTaskBreakDowns":
					this.MocTaskBreakDowns.Add((MocTaskBreakDownEntity)relatedEntity);
					break;
				case "PPMLandingFormDetails":
					this.PPMLandingFormDetails.Add((PPMLandingFormDetailEntity)relatedEntity);
					break;
				case "Inspections":
					this.Inspections.Add((InspectionEntity)relatedEntity);
					break;
				case "POSPortPlanningActivities":
					this.POSPortPlanningActivities.Add((POSPortPlanningActivityEntity)relatedEntity);
					break;
				case "POSDigitalNoonVerificationResponses":
					this.POSDigitalNoonVerificationResponses.Add((POSDigitalNoonVerificationResponseEntity)relatedEntity);
					break;
				case "WorkAndRestMasterLists":
					this.WorkAndRestMasterLists.Add((WorkAndRestMasterListEntity)relatedEntity);
					break;
				// Unknown field names are ignored silently here, with no call to
				// OnSetRelatedEntityProperty, so a misspelt name does nothing and raises no error.
				default:
					break;
			}
		}
	}
}
