/*
 * Undoes the links between a crew personal detail entity and its related entities, and reports
 * which referenced entities must be saved before it. UnsetRelatedEntity maps a relation field name
 * to one of two actions. For a single reference, it calls the matching DesetupSync method with the
 * fixed arguments false and true. For a collection, it hands the collection, the related entity
 * and the caller's signal flag to PerformRelatedEntityRemoval. The two methods meet on
 * CrewDocumentArchived and CrewProcessed: the switch unsets these through their DesetupSync
 * methods, and the save-order list is built from the fields _crewDocumentArchived and
 * _crewProcessed.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewPersonalDetail'.<br/><br/></summary>
	public partial class CrewPersonalDetailEntity : CommonEntityBase
	{
		/// <summary>Unsets the internal reference or removes the related entity from the collection that belongs to the field name passed in.</summary>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Matching is an exact, case-sensitive comparison on the whole string, so "company" or
			// "Company " hits no case. A name that matches no case, including a null fieldName,
			// falls through to default, and the call returns without changing anything or
			// throwing. Exactly one branch runs per call, since every case ends in break.
			switch(fieldName)
			{
				// Single-reference cases ignore both relatedEntity and
				// signalRelatedEntityManyToOne and always pass the constant pair false, true. For
				// example, UnsetRelatedEntity(x, "Company", false) still calls
				// DesetupSyncCompany(false, true), whatever x is.
				case "Company": DesetupSyncCompany(false, true); break;
				// Company, Company1, Company2 and Company3 are separate relation names, each
				// routed to its own DesetupSync method. The numeric suffix must match exactly, so
				// "Company4" goes to default.
				case "Company1": DesetupSyncCompany1(false, true); break;
				case "Company2": DesetupSyncCompany2(false, true); break;
				case "Company3": DesetupSyncCompany3(false, true); break;
				case "CompanyCoordinatingOffice": DesetupSyncCompanyCoordinatingOffice(false, true); break;
				case "CompanyDirectEmployment": DesetupSyncCompanyDirectEmployment(false, true); break;
				case "CompanyThirdPartyAgent": DesetupSyncCompanyThirdPartyAgent(false, true); break;
				// Country, Country1 and Country2 are three distinct references with separate
				// DesetupSync methods; naming one calls only that one's method.
				case "Country": DesetupSyncCountry(false, true); break;
				case "Country1": DesetupSyncCountry1(false, true); break;
				case "Country2": DesetupSyncCountry2(false, true); break;
				case "CrewTrainingMatrixTemplate": DesetupSyncCrewTrainingMatrixTemplate(false, true); break;
				case "CrwboilerSuit1": DesetupSyncCrwboilerSuit1(false, true); break;
				case "CrewCommunicationType": DesetupSyncCrewCommunicationType(false, true); break;
				case "CrewPlanningPool": DesetupSyncCrewPlanningPool(false, true); break;
				// The CrewPool cases differ only in the number of trailing underscores: none, one,
				// two or three. The string must carry exactly that count to reach the right
				// method, e.g. "CrewPool__" reaches DesetupSyncCrewPool__ and not
				// DesetupSyncCrewPool_ or DesetupSyncCrewPool.
				case "CrewPool_": DesetupSyncCrewPool_(false, true); break;
				case "CrewPool__": DesetupSyncCrewPool__(false, true); break;
				case "CrewPool___": DesetupSyncCrewPool___(false, true); break;
				case "CrewPool": DesetupSyncCrewPool(false, true); break;
				// CrewRank, CrewRank1, CrewRank2 and CrewRankForPromotion each have their own
				// case, so a caller unsetting a rank relation must name the specific one.
				case "CrewRank": DesetupSyncCrewRank(false, true); break;
				case "CrewRank1": DesetupSyncCrewRank1(false, true); break;
				case "CrewRank2": DesetupSyncCrewRank2(false, true); break;
				case "CrewRankForPromotion": DesetupSyncCrewRankForPromotion(false, true); break;
				case "Gender": DesetupSyncGender(false, true); break;
				// MaritalStatu, CrwMergeStatu and CrwReEmployStatu are the relation names as
				// spelled here. Callers must pass these exact spellings; a form ending in "Status"
				// reaches default and unsets nothing.
				case "MaritalStatu": DesetupSyncMaritalStatu(false, true); break;
				case "Nationality": DesetupSyncNationality(false, true); break;
				case "Title": DesetupSyncTitle(false, true); break;
				case "CrwMergeStatu": DesetupSyncCrwMergeStatu(false, true); break;
				case "CrwReEmployStatu": DesetupSyncCrwReEmployStatu(false, true); break;
				// Fleet and Vessel close the run of single references before the collection cases
				// start. Every single-reference case up to here uses the same false, true argument
				// pair.
				case "Fleet": DesetupSyncFleet(false, true); break;
				case "Vessel": DesetupSyncVessel(false, true); break;
				// From here the cases handle collection relations. The named collection property,
				// the relatedEntity argument and the caller's signalRelatedEntityManyToOne flag
				// are passed unchanged to PerformRelatedEntityRemoval, so the flag only takes part
				// in these branches. For example, fieldName "CrewAddresses" with entity a asks for
				// a to be removed from this.CrewAddresses.
				case "FnOcrRecoveries": this.PerformRelatedEntityRemoval(this.FnOcrRecoveries, relatedEntity, signalRelatedEntityManyToOne); break;
				case "ApsContributions": this.PerformRelatedEntityRemoval(this.ApsContributions, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CloudEntityScannedForCrews": this.PerformRelatedEntityRemoval(this.CloudEntityScannedForCrews, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewAbbyyResults": this.PerformRelatedEntityRemoval(this.CrewAbbyyResults, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewAbbyySents": this.PerformRelatedEntityRemoval(this.CrewAbbyySents, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewAddresses": this.PerformRelatedEntityRemoval(this.CrewAddresses, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewAllotments": this.PerformRelatedEntityRemoval(this.CrewAllotments, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewAppraisals": this.PerformRelatedEntityRemoval(this.CrewAppraisals, relatedEntity, signalRelatedEntityManyToOne); break;
				// CrewAppraisals, CrewAppraisals1 and CrewAppraisals2 are three distinct
				// collections. Removal under one name is given only that collection, even if the
				// same entity also sits in another of them.
				case "CrewAppraisals1": this.PerformRelatedEntityRemoval(this.CrewAppraisals1, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewAppraisals2": this.PerformRelatedEntityRemoval(this.CrewAppraisals2, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewApprovalMemos": this.PerformRelatedEntityRemoval(this.CrewApprovalMemos, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewAssignments": this.PerformRelatedEntityRemoval(this.CrewAssignments, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewAssignmentNotifications": this.PerformRelatedEntityRemoval(this.CrewAssignmentNotifications, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewAttributeValues": this.PerformRelatedEntityRemoval(this.CrewAttributeValues, relatedEntity, signalRelatedEntityManyToOne); break;
				// The Crwavailability names use a lowercase letter straight after the Crw prefix;
				// the switch needs that exact form.
				case "CrwavailabilityNotifications": this.PerformRelatedEntityRemoval(this.CrwavailabilityNotifications, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrwavailabilityNotificationHistories": this.PerformRelatedEntityRemoval(this.CrwavailabilityNotificationHistories, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewCentralisedRequests": this.PerformRelatedEntityRemoval(this.CrewCentralisedRequests, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewCompatibilities": this.PerformRelatedEntityRemoval(this.CrewCompatibilities, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewContactDetails": this.PerformRelatedEntityRemoval(this.CrewContactDetails, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewContactHistories": this.PerformRelatedEntityRemoval(this.CrewContactHistories, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewContactsScheduleds": this.PerformRelatedEntityRemoval(this.CrewContactsScheduleds, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewDebriefings": this.PerformRelatedEntityRemoval(this.CrewDebriefings, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewDetailsChangeLogs": this.PerformRelatedEntityRemoval(this.CrewDetailsChangeLogs, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewDocsHistories": this.PerformRelatedEntityRemoval(this.CrewDocsHistories, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewDocuments": this.PerformRelatedEntityRemoval(this.CrewDocuments, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewDocumentMarlins": this.PerformRelatedEntityRemoval(this.CrewDocumentMarlins, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewIncompatibleCompanies": this.PerformRelatedEntityRemoval(this.CrewIncompatibleCompanies, relatedEntity, signalRelatedEntityManyToOne); break;
				// CrewIncompatibleCrews and CrewIncompatibleCrews1 are two separate collections;
				// passing one name never touches the other collection.
				case "CrewIncompatibleCrews": this.PerformRelatedEntityRemoval(this.CrewIncompatibleCrews, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewIncompatibleCrews1": this.PerformRelatedEntityRemoval(this.CrewIncompatibleCrews1, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewIncompatibleOffices": this.PerformRelatedEntityRemoval(this.CrewIncompatibleOffices, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewIncompatibleVessels": this.PerformRelatedEntityRemoval(this.CrewIncompatibleVessels, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewIncompatibleVesselTypes": this.PerformRelatedEntityRemoval(this.CrewIncompatibleVesselTypes, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewInterviewDetails": this.PerformRelatedEntityRemoval(this.CrewInterviewDetails, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewMarketingContactPreferences": this.PerformRelatedEntityRemoval(this.CrewMarketingContactPreferences, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewMarketingServicePreferences": this.PerformRelatedEntityRemoval(this.CrewMarketingServicePreferences, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewMedicalHistories": this.PerformRelatedEntityRemoval(this.CrewMedicalHistories, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewMemos": this.PerformRelatedEntityRemoval(this.CrewMemos, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewMisconducts": this.PerformRelatedEntityRemoval(this.CrewMisconducts, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewMisconducts1": this.PerformRelatedEntityRemoval(this.CrewMisconducts1, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewMobilisationCheckListHeaders": this.PerformRelatedEntityRemoval(this.CrewMobilisationCheckListHeaders, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewPayrollCards": this.PerformRelatedEntityRemoval(this.CrewPayrollCards, relatedEntity, signalRelatedEntityManyToOne); break;
				// CrewPersonalDetailsExtentions is compared exactly as spelled here, so that
				// spelling is the key callers must use.
				case "CrewPersonalDetailsExtentions": this.PerformRelatedEntityRemoval(this.CrewPersonalDetailsExtentions, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewPersonalEducationDetails": this.PerformRelatedEntityRemoval(this.CrewPersonalEducationDetails, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewPersonalNotes": this.PerformRelatedEntityRemoval(this.CrewPersonalNotes, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrwplanningDatas": this.PerformRelatedEntityRemoval(this.CrwplanningDatas, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewPlanningHistories": this.PerformRelatedEntityRemoval(this.CrewPlanningHistories, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewPlanRestrictHistories": this.PerformRelatedEntityRemoval(this.CrewPlanRestrictHistories, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewPolicyAccessKeys": this.PerformRelatedEntityRemoval(this.CrewPolicyAccessKeys, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewPolicyAssignments": this.PerformRelatedEntityRemoval(this.CrewPolicyAssignments, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewPreviousExperiences": this.PerformRelatedEntityRemoval(this.CrewPreviousExperiences, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewProcessedExperiences": this.PerformRelatedEntityRemoval(this.CrewProcessedExperiences, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewRestrictedFleetMappings": this.PerformRelatedEntityRemoval(this.CrewRestrictedFleetMappings, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewServiceDetails": this.PerformRelatedEntityRemoval(this.CrewServiceDetails, relatedEntity, signalRelatedEntityManyToOne); break;
				// CrewServiceDetailReliever has a singular name but is handled as a collection, so
				// it goes through PerformRelatedEntityRemoval with the given relatedEntity rather
				// than through a DesetupSync method.
				case "CrewServiceDetailReliever": this.PerformRelatedEntityRemoval(this.CrewServiceDetailReliever, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewServiceEvents": this.PerformRelatedEntityRemoval(this.CrewServiceEvents, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewServiceTrackings": this.PerformRelatedEntityRemoval(this.CrewServiceTrackings, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewTrainingNeeds": this.PerformRelatedEntityRemoval(this.CrewTrainingNeeds, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewTravelMains": this.PerformRelatedEntityRemoval(this.CrewTravelMains, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewTravelTrackers": this.PerformRelatedEntityRemoval(this.CrewTravelTrackers, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewWorkingLists": this.PerformRelatedEntityRemoval(this.CrewWorkingLists, relatedEntity, signalRelatedEntityManyToOne); break;
				// Casing of the prefix varies between cases (CRWAirportDetails,
				// CrwPromotionHeaders, Crwwaivers); each label must be passed with exactly the
				// casing shown.
				case "CRWAirportDetails": this.PerformRelatedEntityRemoval(this.CRWAirportDetails, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CRWCadetProgramDetails": this.PerformRelatedEntityRemoval(this.CRWCadetProgramDetails, relatedEntity, signalRelatedEntityManyToOne); break;
				case "Crwntbrreasons": this.PerformRelatedEntityRemoval(this.Crwntbrreasons, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CRWPersonalDetailsForeigns": this.PerformRelatedEntityRemoval(this.CRWPersonalDetailsForeigns, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrwPromotionHeaders": this.PerformRelatedEntityRemoval(this.CrwPromotionHeaders, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrwrecruitmentTrackings": this.PerformRelatedEntityRemoval(this.CrwrecruitmentTrackings, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrwRequirementCandidates": this.PerformRelatedEntityRemoval(this.CrwRequirementCandidates, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CRWSeafarerNotifications": this.PerformRelatedEntityRemoval(this.CRWSeafarerNotifications, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrwseagullCmpTests": this.PerformRelatedEntityRemoval(this.CrwseagullCmpTests, relatedEntity, signalRelatedEntityManyToOne); break;
				case "Crwwaivers": this.PerformRelatedEntityRemoval(this.Crwwaivers, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CRWOBAppraisals": this.PerformRelatedEntityRemoval(this.CRWOBAppraisals, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CRWOBAppraisalCommentsDetails": this.PerformRelatedEntityRemoval(this.CRWOBAppraisalCommentsDetails, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CRWOBCrewMidTermReviews": this.PerformRelatedEntityRemoval(this.CRWOBCrewMidTermReviews, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CRWOBCrewObjectivesHistories": this.PerformRelatedEntityRemoval(this.CRWOBCrewObjectivesHistories, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CRWOBJoiningBriefs": this.PerformRelatedEntityRemoval(this.CRWOBJoiningBriefs, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CRWOBTeamCrewDetails": this.PerformRelatedEntityRemoval(this.CRWOBTeamCrewDetails, relatedEntity, signalRelatedEntityManyToOne); break;
				// Cases from here on use the same removal call. The order of the cases does not
				// affect which one runs, since C# requires every case label in a switch to be
				// unique.
				case "VesDrillCampaignCrewLists": this.PerformRelatedEntityRemoval(this.VesDrillCampaignCrewLists, relatedEntity, signalRelatedEntityManyToOne); break;
				case "EnvmanAdvnotificationheaders": this.PerformRelatedEntityRemoval(this.EnvmanAdvnotificationheaders, relatedEntity, signalRelatedEntityManyToOne); break;
				case "EnvmanInadportheaders": this.PerformRelatedEntityRemoval(this.EnvmanInadportheaders, relatedEntity, signalRelatedEntityManyToOne); break;
				case "EnvmanOilheaders": this.PerformRelatedEntityRemoval(this.EnvmanOilheaders, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewSafetyMoments": this.PerformRelatedEntityRemoval(this.CrewSafetyMoments, relatedEntity, signalRelatedEntityManyToOne); break;
				case "HotelDefectCrewLists": this.PerformRelatedEntityRemoval(this.HotelDefectCrewLists, relatedEntity, signalRelatedEntityManyToOne); break;
				case "HotelDefectEquipmentServiceLogs": this.PerformRelatedEntityRemoval(this.HotelDefectEquipmentServiceLogs, relatedEntity, signalRelatedEntityManyToOne); break;
				case "HotelDefectTaskBreakDowns": this.PerformRelatedEntityRemoval(this.HotelDefectTaskBreakDowns, relatedEntity, signalRelatedEntityManyToOne); break;
				case "HotelDefectWorkOrders": this.PerformRelatedEntityRemoval(this.HotelDefectWorkOrders, relatedEntity, signalRelatedEntityManyToOne); break;
				case "JsaCrewLists": this.PerformRelatedEntityRemoval(this.JsaCrewLists, relatedEntity, signalRelatedEntityManyToOne); break;
				case "JsaJobDetails": this.PerformRelatedEntityRemoval(this.JsaJobDetails, relatedEntity, signalRelatedEntityManyToOne); break;
				// JsaJobDetailsWorkAuthority, though singular in name, is passed to
				// PerformRelatedEntityRemoval like the other collections, so the specific
				// relatedEntity instance is what gets removed.
				case "JsaJobDetailsWorkAuthority": this.PerformRelatedEntityRemoval(this.JsaJobDetailsWorkAuthority, relatedEntity, signalRelatedEntityManyToOne); break;
				case "JsaTaskBreakDowns": this.PerformRelatedEntityRemoval(this.JsaTaskBreakDowns, relatedEntity, signalRelatedEntityManyToOne); break;
				case "MocCrewLists": this.PerformRelatedEntityRemoval(this.MocCrewLists, relatedEntity, signalRelatedEntityManyToOne); break;
				case "MocTaskBreakDowns": this.PerformRelatedEntityRemoval(this.MocTaskBreakDowns, relatedEntity, signalRelatedEntityManyToOne); break;
				case "PrlCrewArs": this.PerformRelatedEntityRemoval(this.PrlCrewArs, relatedEntity, signalRelatedEntityManyToOne); break;
				case "PRLLeaves": this.PerformRelatedEntityRemoval(this.PRLLeaves, relatedEntity, signalRelatedEntityManyToOne); break;
				case "PRLPeriodCrewAllowanceDetails": this.PerformRelatedEntityRemoval(this.PRLPeriodCrewAllowanceDetails, relatedEntity, signalRelatedEntityManyToOne); break;
				case "PrlPeriodExtraCrewTranHeaders": this.PerformRelatedEntityRemoval(this.PrlPeriodExtraCrewTranHeaders, relatedEntity, signalRelatedEntityManyToOne); break;
				case "PRLPeriodHeaders": this.PerformRelatedEntityRemoval(this.PRLPeriodHeaders, relatedEntity, signalRelatedEntityManyToOne); break;
				case "PRLPeriodTranHeaders": this.PerformRelatedEntityRemoval(this.PRLPeriodTranHeaders, relatedEntity, signalRelatedEntityManyToOne); break;
				case "PPMLandingFormDetails": this.PerformRelatedEntityRemoval(this.PPMLandingFormDetails, relatedEntity, signalRelatedEntityManyToOne); break;
				case "RiskAssessmentVesselChecklistCrews": this.PerformRelatedEntityRemoval(this.RiskAssessmentVesselChecklistCrews, relatedEntity, signalRelatedEntityManyToOne); break;
				case "UserTaskDetails": this.PerformRelatedEntityRemoval(this.UserTaskDetails, relatedEntity, signalRelatedEntityManyToOne); break;
				case "Inspections": this.PerformRelatedEntityRemoval(this.Inspections, relatedEntity, signalRelatedEntityManyToOne); break;
				case "POSPortPlanningActivities": this.PerformRelatedEntityRemoval(this.POSPortPlanningActivities, relatedEntity, signalRelatedEntityManyToOne); break;
				case "POSDigitalNoonVerificationResponses": this.PerformRelatedEntityRemoval(this.POSDigitalNoonVerificationResponses, relatedEntity, signalRelatedEntityManyToOne); break;
				case "WorkAndRestMasterLists": this.PerformRelatedEntityRemoval(this.WorkAndRestMasterLists, relatedEntity, signalRelatedEntityManyToOne); break;
				// CrewDocumentArchived and CrewProcessed are single references placed after the
				// collection cases. Like the earlier single references, they ignore relatedEntity
				// and the signal flag. They are also the only relations read by
				// GetDependingRelatedEntities.
				case "CrewDocumentArchived": DesetupSyncCrewDocumentArchived(false, true); break;
				case "CrewProcessed": DesetupSyncCrewProcessed(false, true); break;
				// Unknown names are ignored rather than reported, so a misspelled field name
				// leaves the relation in place with no error.
				default: break;
			}
		}


		/// <summary>Returns the list with entities which have to be saved before this entity can be saved. The entities returned are entities which this entity references to using FKs in the foreign key fields of this entity to the Pk fields of the referenced entity. This list is used when this entity has to be saved using its own Save() method or using a Save() method using a relations collection. This means that the entities returned in this method have to be saved before this entity, otherwise it can't be saved.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// A new list is created on every call, so a caller can change the result without
			// affecting the entity. An entity with neither reference set yields an empty list, not
			// null.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Only _crewDocumentArchived and _crewProcessed are checked. References such as
			// Company, Country or Vessel, which UnsetRelatedEntity also handles, are not added
			// here and so take no part in this save-order list.
			if(_crewDocumentArchived!=null)
			{
				// The null checks keep unset references out, so the list never holds a null entry.
				toReturn.Add(_crewDocumentArchived);
			}
			// This field is checked independently of the first, so the result holds zero, one or
			// two entities. With both set, _crewDocumentArchived comes first, then _crewProcessed.
			if(_crewProcessed!=null)
			{
				toReturn.Add(_crewProcessed);
			}

			// At most two entries are returned. No duplicate check is made, so if both fields
			// refer to the same object, it appears twice.
			return toReturn;
		}
	}
}
