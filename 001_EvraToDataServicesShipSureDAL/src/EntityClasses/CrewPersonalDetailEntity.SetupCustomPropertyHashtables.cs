/*
 * Builds the related-entity map, runs member initialization and sets up the static per-field
 * custom property dictionaries for the crew personal detail entity, and keeps three Company
 * references in sync with the foreign-key fields that point at them. GetRelatedData pairs every
 * navigator name with its backing field. SetupCustomPropertyHashtables replaces both static
 * dictionaries and gives each listed field its own empty dictionary. Each SetupSync method
 * detaches the old company through its DesetupSync partner before attaching the new one. The
 * DesetupSync method asks the base class to unhook the change handler and, if told to, reset the
 * matching FK field.
 */
using System;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewPersonalDetail'.<br/><br/></summary>
	[Serializable]
	public partial class CrewPersonalDetailEntity : CommonEntityBase
	{
		/// <summary>
		/// Overrides the base member, so the base class decides when this is read. Each call builds
		/// a new map from navigator name to the current value of its backing field. References not
		/// set yet go in as null. Keys must be unique, because Dictionary.Add throws
		/// ArgumentException on a duplicate.
		/// </summary>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// A new dictionary per call means two callers never share or mutate the same map. The
			// values are the field references as they stand at this moment, not snapshots of the
			// related entities.
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// Each key is its field name without the leading underscore and with the first letter
			// upper-cased. For example, _companyCoordinatingOffice gives
			// "CompanyCoordinatingOffice" and _cRWAirportDetails gives "CRWAirportDetails". A new
			// navigator should follow the same rule.
			toReturn.Add("Company", _company);
			toReturn.Add("Company1", _company1);
			toReturn.Add("Company2", _company2);
			toReturn.Add("Company3", _company3);
			toReturn.Add("CompanyCoordinatingOffice", _companyCoordinatingOffice);
			toReturn.Add("CompanyDirectEmployment", _companyDirectEmployment);
			toReturn.Add("CompanyThirdPartyAgent", _companyThirdPartyAgent);
			toReturn.Add("Country", _country);
			toReturn.Add("Country1", _country1);
			toReturn.Add("Country2", _country2);
			toReturn.Add("CrewTrainingMatrixTemplate", _crewTrainingMatrixTemplate);
			toReturn.Add("CrwboilerSuit1", _crwboilerSuit1);
			toReturn.Add("CrewCommunicationType", _crewCommunicationType);
			toReturn.Add("CrewPlanningPool", _crewPlanningPool);
			// "CrewPool_", "CrewPool__", "CrewPool___" and "CrewPool" differ only by trailing
			// underscores and are four separate keys. Trimming the underscores from any of them
			// would collide with "CrewPool" and make Add throw.
			toReturn.Add("CrewPool_", _crewPool_);
			toReturn.Add("CrewPool__", _crewPool__);
			toReturn.Add("CrewPool___", _crewPool___);
			toReturn.Add("CrewPool", _crewPool);
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("CrewRank1", _crewRank1);
			toReturn.Add("CrewRank2", _crewRank2);
			toReturn.Add("CrewRankForPromotion", _crewRankForPromotion);
			toReturn.Add("Gender", _gender);
			toReturn.Add("MaritalStatu", _maritalStatu);
			toReturn.Add("Nationality", _nationality);
			toReturn.Add("Title", _title);
			toReturn.Add("CrwMergeStatu", _crwMergeStatu);
			toReturn.Add("CrwReEmployStatu", _crwReEmployStatu);
			toReturn.Add("Fleet", _fleet);
			toReturn.Add("Vessel", _vessel);
			// Entries go on in the same name-to-field form. The shape of each value, a single
			// entity or a collection, comes from the field's own declaration and not from anything
			// done here.
			toReturn.Add("FnOcrRecoveries", _fnOcrRecoveries);
			toReturn.Add("ApsContributions", _apsContributions);
			toReturn.Add("CloudEntityScannedForCrews", _cloudEntityScannedForCrews);
			toReturn.Add("CrewAbbyyResults", _crewAbbyyResults);
			toReturn.Add("CrewAbbyySents", _crewAbbyySents);
			toReturn.Add("CrewAddresses", _crewAddresses);
			toReturn.Add("CrewAllotments", _crewAllotments);
			toReturn.Add("CrewAppraisals", _crewAppraisals);
			toReturn.Add("CrewAppraisals1", _crewAppraisals1);
			toReturn.Add("CrewAppraisals2", _crewAppraisals2);
			toReturn.Add("CrewApprovalMemos", _crewApprovalMemos);
			toReturn.Add("CrewAssignments", _crewAssignments);
			toReturn.Add("CrewAssignmentNotifications", _crewAssignmentNotifications);
			toReturn.Add("CrewAttributeValues", _crewAttributeValues);
			toReturn.Add("CrwavailabilityNotifications", _crwavailabilityNotifications);
			toReturn.Add("CrwavailabilityNotificationHistories", _crwavailabilityNotificationHistories);
			toReturn.Add("CrewCentralisedRequests", _crewCentralisedRequests);
			toReturn.Add("CrewCompatibilities", _crewCompatibilities);
			toReturn.Add("CrewContactDetails", _crewContactDetails);
			toReturn.Add("CrewContactHistories", _crewContactHistories);
			toReturn.Add("CrewContactsScheduleds", _crewContactsScheduleds);
			toReturn.Add("CrewDebriefings", _crewDebriefings);
			toReturn.Add("CrewDetailsChangeLogs", _crewDetailsChangeLogs);
			toReturn.Add("CrewDocsHistories", _crewDocsHistories);
			toReturn.Add("CrewDocuments", _crewDocuments);
			toReturn.Add("CrewDocumentMarlins", _crewDocumentMarlins);
			toReturn.Add("CrewIncompatibleCompanies", _crewIncompatibleCompanies);
			toReturn.Add("CrewIncompatibleCrews", _crewIncompatibleCrews);
			toReturn.Add("CrewIncompatibleCrews1", _crewIncompatibleCrews1);
			toReturn.Add("CrewIncompatibleOffices", _crewIncompatibleOffices);
			toReturn.Add("CrewIncompatibleVessels", _crewIncompatibleVessels);
			toReturn.Add("CrewIncompatibleVesselTypes", _crewIncompatibleVesselTypes);
			toReturn.Add("CrewInterviewDetails", _crewInterviewDetails);
			toReturn.Add("CrewMarketingContactPreferences", _crewMarketingContactPreferences);
			toReturn.Add("CrewMarketingServicePreferences", _crewMarketingServicePreferences);
			toReturn.Add("CrewMedicalHistories", _crewMedicalHistories);
			toReturn.Add("CrewMemos", _crewMemos);
			toReturn.Add("CrewMisconducts", _crewMisconducts);
			toReturn.Add("CrewMisconducts1", _crewMisconducts1);
			toReturn.Add("CrewMobilisationCheckListHeaders", _crewMobilisationCheckListHeaders);
			toReturn.Add("CrewPayrollCards", _crewPayrollCards);
			toReturn.Add("CrewPersonalDetailsExtentions", _crewPersonalDetailsExtentions);
			toReturn.Add("CrewPersonalEducationDetails", _crewPersonalEducationDetails);
			toReturn.Add("CrewPersonalNotes", _crewPersonalNotes);
			toReturn.Add("CrwplanningDatas", _crwplanningDatas);
			toReturn.Add("CrewPlanningHistories", _crewPlanningHistories);
			toReturn.Add("CrewPlanRestrictHistories", _crewPlanRestrictHistories);
			toReturn.Add("CrewPolicyAccessKeys", _crewPolicyAccessKeys);
			toReturn.Add("CrewPolicyAssignments", _crewPolicyAssignments);
			toReturn.Add("CrewPreviousExperiences", _crewPreviousExperiences);
			toReturn.Add("CrewProcessedExperiences", _crewProcessedExperiences);
			toReturn.Add("CrewRestrictedFleetMappings", _crewRestrictedFleetMappings);
			toReturn.Add("CrewServiceDetails", _crewServiceDetails);
			toReturn.Add("CrewServiceDetailReliever", _crewServiceDetailReliever);
			toReturn.Add("CrewServiceEvents", _crewServiceEvents);
			toReturn.Add("CrewServiceTrackings", _crewServiceTrackings);
			toReturn.Add("CrewTrainingNeeds", _crewTrainingNeeds);
			toReturn.Add("CrewTravelMains", _crewTravelMains);
			toReturn.Add("CrewTravelTrackers", _crewTravelTrackers);
			toReturn.Add("CrewWorkingLists", _crewWorkingLists);
			toReturn.Add("CRWAirportDetails", _cRWAirportDetails);
			toReturn.Add("CRWCadetProgramDetails", _cRWCadetProgramDetails);
			toReturn.Add("Crwntbrreasons", _crwntbrreasons);
			toReturn.Add("CRWPersonalDetailsForeigns", _cRWPersonalDetailsForeigns);
			toReturn.Add("CrwPromotionHeaders", _crwPromotionHeaders);
			toReturn.Add("CrwrecruitmentTrackings", _crwrecruitmentTrackings);
			toReturn.Add("CrwRequirementCandidates", _crwRequirementCandidates);
			toReturn.Add("CRWSeafarerNotifications", _cRWSeafarerNotifications);
			toReturn.Add("CrwseagullCmpTests", _crwseagullCmpTests);
			toReturn.Add("Crwwaivers", _crwwaivers);
			toReturn.Add("CRWOBAppraisals", _cRWOBAppraisals);
			toReturn.Add("CRWOBAppraisalCommentsDetails", _cRWOBAppraisalCommentsDetails);
			toReturn.Add("CRWOBCrewMidTermReviews", _cRWOBCrewMidTermReviews);
			toReturn.Add("CRWOBCrewObjectivesHistories", _cRWOBCrewObjectivesHistories);
			toReturn.Add("CRWOBJoiningBriefs", _cRWOBJoiningBriefs);
			toReturn.Add("CRWOBTeamCrewDetails", _cRWOBTeamCrewDetails);
			toReturn.Add("VesDrillCampaignCrewLists", _vesDrillCampaignCrewLists);
			toReturn.Add("EnvmanAdvnotificationheaders", _envmanAdvnotificationheaders);
			toReturn.Add("EnvmanInadportheaders", _envmanInadportheaders);
			toReturn.Add("EnvmanOilheaders", _envmanOilheaders);
			toReturn.Add("CrewSafetyMoments", _crewSafetyMoments);
			toReturn.Add("HotelDefectCrewLists", _hotelDefectCrewLists);
			toReturn.Add("HotelDefectEquipmentServiceLogs", _hotelDefectEquipmentServiceLogs);
			toReturn.Add("HotelDefectTaskBreakDowns", _hotelDefectTaskBreakDowns);
			toReturn.Add("HotelDefectWorkOrders", _hotelDefectWorkOrders);
			toReturn.Add("JsaCrewLists", _jsaCrewLists);
			toReturn.Add("JsaJobDetails", _jsaJobDetails);
			toReturn.Add("JsaJobDetailsWorkAuthority", _jsaJobDetailsWorkAuthority);
			toReturn.Add("JsaTaskBreakDowns", _jsaTaskBreakDowns);
			toReturn.Add("MocCrewLists", _mocCrewLists);
			toReturn.Add("MocTaskBreakDowns", _mocTaskBreakDowns);
			toReturn.Add("PrlCrewArs", _prlCrewArs);
			toReturn.Add("PRLLeaves", _pRLLeaves);
			toReturn.Add("PRLPeriodCrewAllowanceDetails", _pRLPeriodCrewAllowanceDetails);
			toReturn.Add("PrlPeriodExtraCrewTranHeaders", _prlPeriodExtraCrewTranHeaders);
			toReturn.Add("PRLPeriodHeaders", _pRLPeriodHeaders);
			toReturn.Add("PRLPeriodTranHeaders", _pRLPeriodTranHeaders);
			toReturn.Add("PPMLandingFormDetails", _pPMLandingFormDetails);
			toReturn.Add("RiskAssessmentVesselChecklistCrews", _riskAssessmentVesselChecklistCrews);
			toReturn.Add("UserTaskDetails", _userTaskDetails);
			toReturn.Add("Inspections", _inspections);
			toReturn.Add("POSPortPlanningActivities", _pOSPortPlanningActivities);
			toReturn.Add("POSDigitalNoonVerificationResponses", _pOSDigitalNoonVerificationResponses);
			toReturn.Add("WorkAndRestMasterLists", _workAndRestMasterLists);
			toReturn.Add("CrewDocumentArchived", _crewDocumentArchived);
			toReturn.Add("CrewProcessed", _crewProcessed);
			// The caller gets the filled map. Nothing in this method holds on to it, so changes
			// the caller makes to the dictionary do not reach this entity's fields.
			return toReturn;
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Injection runs first so that anything it supplies is already in place when the
			// completion hook runs.
			PerformDependencyInjection();

			// The completion hook runs last, after injection, so code placed in it can rely on
			// injected members.
			OnInitClassMembersComplete();
		}
		/// <summary> Initializes the custom property hashtables for the typed view and typed entity filtering.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both static dictionaries are replaced, not cleared, so a second call throws away any
			// custom properties added since the first. The entity-level _customProperties is left
			// with no entries.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			// The one local is reused for every field, but each assignment creates a new
			// dictionary. Adding a custom property to one field therefore never shows up on
			// another.
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Keys are field names, for instance the same names used by
			// CrewPersonalDetailFieldIndex members such as CrwCrewManagementOff. Listing one name
			// twice would make Add throw ArgumentException and stop the setup part-way.
			_fieldsCustomProperties.Add("AplId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcnId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CctId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdsId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CduId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CetId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpdPlanRestrictType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CplId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CplIdCmp", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CplIdPlan", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CplIdPlanPrev", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CplIdRecruiter", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpoId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrsId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Crw3rdPartyAgent", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwAge", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwAlcPol", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwAlcPolSignDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwAlien", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwAppraisalRequestedRank", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwBloodGroup", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwBoilerSuit", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwCancelled", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwCapSize", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwChestMeasure", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwCityBirth", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwCollarSize", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwComplexion", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// This field is the foreign key that DesetupSyncCompany asks the base class to reset
			// when _company is detached.
			_fieldsCustomProperties.Add("CrwCrewManagementOff", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// This field is the foreign key tied to _company1, reset by DesetupSyncCompany1.
			_fieldsCustomProperties.Add("CrwCrewSupplyOffice", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwDateLeftCompany", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwDateRejoinedCompany", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwDefDuration", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwDefDurationUnit", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwDob", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwEducBackGrd", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwEmailAdd", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwEmployeeNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwEmployerId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwEmploymentEntity", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwEmploymentType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwExpectedCur", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwExpectedWage", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwExpectedWageCur", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwEyeColour", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwFaxNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwFinancialCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwForeName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwGender", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwHairColour", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwHeight", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwInsideLeg", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIntPool", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIsTempPin", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwJoinedDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwLastContacted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwLastOfficeVisit", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwLastPlanningRestricted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwLastPlanRestrictType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwMarStatus", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwMedComm", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwMedHistory", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwMiddleNames", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwMobileNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwNearAirport", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwNearRailwayStation", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwNextVesId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwNid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwOldId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwOriginCountry", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// This field is the foreign key tied to _company2, reset by DesetupSyncCompany2.
			_fieldsCustomProperties.Add("CrwOwnerPool", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwOwnerPoolPrev", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwOwnerSeafarer", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwOwnerStartDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwPatriarchName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwPatronym", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwPayThroughSystem", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwPid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwPidOld", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwPin", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwPlanningRestricted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwPreferenceFactor", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwReadyForPromotion", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwRequestedRank", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwRestricted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwSecondedOffice", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwSeniorityDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwShipManagementOff", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwShoeSize", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwShoeWidth", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwSocialSecNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwSocSecOrig", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwSourceId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwSourceSystem", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwSpecSkills", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwSurname", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwSweaterSize", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwTaxNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwTaxNoOrig", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwTelephone1", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwTelephone2", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwTelephone3", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwTelephone4", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwTrainingManager", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwWageType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwWaistMeasure", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwWeight", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtiId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FltId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PopId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RecruiterId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RecruitmentTmtId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RetId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkIdForPromotion", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// After this last entry, _fieldsCustomProperties holds one entry per field listed
			// above, and every inner dictionary is empty.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary> Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{ 
			// The base call takes the old _company, so it runs before the field is cleared. It
			// removes OnCompanyPropertyChanged by passing a new delegate to the same method. .NET
			// delegate equality compares target and method, so that new delegate matches the one
			// added at setup. "CrewPersonalDetails" names the navigator on the company side. The
			// flags are passed through unchanged, and the int array limits an FK reset to
			// CrwCrewManagementOff.
			base.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CompanyEntityUsingCrwCrewManagementOffStatic, true, signalRelatedEntity, "CrewPersonalDetails", resetFKFields, new int[] { (int)CrewPersonalDetailFieldIndex.CrwCrewManagementOff } ); 
			// Clearing the field afterwards means GetRelatedData reports "Company" as null until a
			// new company is set up.
			_company = null;
		}

		/// <summary> setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// This is a reference comparison. Setting the same instance again does nothing, so a
			// redundant assignment never unhooks the handler, signals the company or resets the FK
			// field.
			if(_company!=relatedEntity)
			{		
				// Both flags are true here. The previous company is told to drop this entity and
				// the FK field is reset before the new company is stored. Without this step the
				// old company would keep its handler on this entity.
				DesetupSyncCompany(true, true);
				// The cast comes after the old company has been detached. If relatedEntity is not
				// a CompanyEntity, InvalidCastException is thrown with _company already null. A
				// null relatedEntity casts to null without error.
				_company = (CompanyEntity)relatedEntity;
				// The relation and navigator name must match those in DesetupSyncCompany, or the
				// later detach would not mirror this attach. The empty string array is passed as
				// given.
				base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CompanyEntityUsingCrwCrewManagementOffStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for property changed events on member _company</summary>
		private void OnCompanyPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Only the default case exists, so no property change on the related company causes
			// any action here. A named case added here would react to that property of the company
			// held in _company.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _company1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany1(bool signalRelatedEntity, bool resetFKFields)
		{ 
			// This mirrors DesetupSyncCompany, with three differences. It uses the relation on
			// CrwCrewSupplyOffice, the company-side navigator "CrewPersonalDetails1", and the FK
			// field CrwCrewSupplyOffice. Keeping these three values paired is what ties _company1
			// to that one column.
			base.PerformDesetupSyncRelatedEntity( _company1, new PropertyChangedEventHandler( OnCompany1PropertyChanged ), "Company1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CompanyEntityUsingCrwCrewSupplyOfficeStatic, true, signalRelatedEntity, "CrewPersonalDetails1", resetFKFields, new int[] { (int)CrewPersonalDetailFieldIndex.CrwCrewSupplyOffice } ); 
			// Cleared after the base call, so the base class still sees the entity being detached.
			_company1 = null;
		}

		/// <summary> setups the sync logic for member _company1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany1(IEntityCore relatedEntity)
		{
			// The same-instance check skips any signalling and FK reset when _company1 already
			// holds relatedEntity.
			if(_company1!=relatedEntity)
			{		
				// The old supply-office company is detached and signalled, and CrwCrewSupplyOffice
				// is reset, before the new value is stored.
				DesetupSyncCompany1(true, true);
				// As with _company, a wrong type throws here after the old reference has already
				// been cleared.
				_company1 = (CompanyEntity)relatedEntity;
				// The relation here must match the one in DesetupSyncCompany1, so attach and
				// detach act on the same link.
				base.PerformSetupSyncRelatedEntity( _company1, new PropertyChangedEventHandler( OnCompany1PropertyChanged ), "Company1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CompanyEntityUsingCrwCrewSupplyOfficeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for property changed events on member _company1</summary>
		private void OnCompany1PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No cases are handled, so changes on the supply-office company have no effect on this
			// entity.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _company2</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany2(bool signalRelatedEntity, bool resetFKFields)
		{ 
			// This is the third company link. It uses the CrwOwnerPool relation, the company-side
			// navigator "CrewPersonalDetails2", and a reset limited to the CrwOwnerPool field.
			base.PerformDesetupSyncRelatedEntity( _company2, new PropertyChangedEventHandler( OnCompany2PropertyChanged ), "Company2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CompanyEntityUsingCrwOwnerPoolStatic, true, signalRelatedEntity, "CrewPersonalDetails2", resetFKFields, new int[] { (int)CrewPersonalDetailFieldIndex.CrwOwnerPool } ); 
			// Clearing after the base call keeps the order used by the other two links. The base
			// class receives the old company, and GetRelatedData then reports "Company2" as null.
			_company2 = null;
		}

		/// <summary> setups the sync logic for member _company2</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany2(IEntityCore relatedEntity)
		{
			// Reassigning the same owner-pool company is a no-op, so CrwOwnerPool is not reset in
			// that case.
			if(_company2!=relatedEntity)
			{		
				// Detaching first, with signalling and FK reset, keeps an old owner-pool company
				// from holding a handler on this entity after it has been replaced.
				DesetupSyncCompany2(true, true);
				// This is the point where _company2 takes the new reference. A non-CompanyEntity
				// argument throws here and leaves _company2 null.
				_company2 = (CompanyEntity)relatedEntity;
				// The attach uses the same CrwOwnerPool relation and handler that
				// DesetupSyncCompany2 later removes.
				base.PerformSetupSyncRelatedEntity( _company2, new PropertyChangedEventHandler( OnCompany2PropertyChanged ), "Company2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CompanyEntityUsingCrwOwnerPoolStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for property changed events on member _company2</summary>
		private void OnCompany2PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// As with the other two handlers, only the default case exists, so owner-pool company
			// changes trigger nothing here.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}		
	}
}
