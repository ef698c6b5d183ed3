/*
 * Writes the CrewPersonalDetail entity's related data into a SerializationInfo when the entity
 * goes through the ISerializable serialization path, then hands off to the base class. When the
 * serialization helper is not set to Fast optimization, each one-to-many collection field is
 * stored under its own field name. A collection is stored only when it exists, holds at least one
 * item and the entity is not marked for deletion; otherwise null is stored under that name. Each
 * single related-entity reference is then stored the same way, gated only on the deletion mark.
 * The base implementation runs last and on both paths, so it adds its values whether or not the
 * block above ran.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Data.Common;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewPersonalDetail'.<br/><br/></summary>
	public partial class CrewPersonalDetailEntity : CommonEntityBase
	{
		/// <summary>
		/// Serialization callback that a formatter invokes with the SerializationInfo it is
		/// building; the EditorBrowsable attribute hides the override from editor member lists
		/// without changing its accessibility. The method returns nothing: its result is the set of
		/// name/value pairs left in info, and anything reading them back by name must use exactly
		/// the strings written below. SerializationInfo.AddValue throws a SerializationException if
		/// a name is added twice, so each key here must be unique and must not clash with any name
		/// the base call adds.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Only the exact value Fast skips this whole block; every other optimization setting
			// writes all the related collections and references below. Under Fast, none of these
			// keys is present in info, not even with a null value.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each collection line follows one pattern. The first test guards the Count access
				// against a NullReferenceException, which works because && short-circuits. The
				// second test stores null instead of an empty collection. The third drops the
				// collection of an entity marked for deletion. Example: a list holding 3 items on
				// an entity not marked for deletion is stored as is. The same list with 0 items is
				// stored as null, and a 3-item list on an entity marked for deletion is also
				// stored as null.
				info.AddValue("_fnOcrRecoveries", ((_fnOcrRecoveries!=null) && (_fnOcrRecoveries.Count>0) && !this.MarkedForDeletion)?_fnOcrRecoveries:null);
				info.AddValue("_apsContributions", ((_apsContributions!=null) && (_apsContributions.Count>0) && !this.MarkedForDeletion)?_apsContributions:null);
				info.AddValue("_cloudEntityScannedForCrews", ((_cloudEntityScannedForCrews!=null) && (_cloudEntityScannedForCrews.Count>0) && !this.MarkedForDeletion)?_cloudEntityScannedForCrews:null);
				info.AddValue("_crewAbbyyResults", ((_crewAbbyyResults!=null) && (_crewAbbyyResults.Count>0) && !this.MarkedForDeletion)?_crewAbbyyResults:null);
				info.AddValue("_crewAbbyySents", ((_crewAbbyySents!=null) && (_crewAbbyySents.Count>0) && !this.MarkedForDeletion)?_crewAbbyySents:null);
				info.AddValue("_crewAddresses", ((_crewAddresses!=null) && (_crewAddresses.Count>0) && !this.MarkedForDeletion)?_crewAddresses:null);
				info.AddValue("_crewAllotments", ((_crewAllotments!=null) && (_crewAllotments.Count>0) && !this.MarkedForDeletion)?_crewAllotments:null);
				info.AddValue("_crewAppraisals", ((_crewAppraisals!=null) && (_crewAppraisals.Count>0) && !this.MarkedForDeletion)?_crewAppraisals:null);
				// Fields with a trailing digit, such as _crewAppraisals1 and _crewAppraisals2, are
				// separate fields with their own keys. Each is tested and stored independently of
				// _crewAppraisals, so an empty _crewAppraisals has no effect on whether
				// _crewAppraisals1 is written.
				info.AddValue("_crewAppraisals1", ((_crewAppraisals1!=null) && (_crewAppraisals1.Count>0) && !this.MarkedForDeletion)?_crewAppraisals1:null);
				info.AddValue("_crewAppraisals2", ((_crewAppraisals2!=null) && (_crewAppraisals2.Count>0) && !this.MarkedForDeletion)?_crewAppraisals2:null);
				info.AddValue("_crewApprovalMemos", ((_crewApprovalMemos!=null) && (_crewApprovalMemos.Count>0) && !this.MarkedForDeletion)?_crewApprovalMemos:null);
				info.AddValue("_crewAssignments", ((_crewAssignments!=null) && (_crewAssignments.Count>0) && !this.MarkedForDeletion)?_crewAssignments:null);
				info.AddValue("_crewAssignmentNotifications", ((_crewAssignmentNotifications!=null) && (_crewAssignmentNotifications.Count>0) && !this.MarkedForDeletion)?_crewAssignmentNotifications:null);
				info.AddValue("_crewAttributeValues", ((_crewAttributeValues!=null) && (_crewAttributeValues.Count>0) && !this.MarkedForDeletion)?_crewAttributeValues:null);
				// The key strings repeat the field names exactly, including mixed casing such as
				// _crwavailabilityNotifications. Renaming a field without also changing its string
				// leaves the old name as the key in info.
				info.AddValue("_crwavailabilityNotifications", ((_crwavailabilityNotifications!=null) && (_crwavailabilityNotifications.Count>0) && !this.MarkedForDeletion)?_crwavailabilityNotifications:null);
				info.AddValue("_crwavailabilityNotificationHistories", ((_crwavailabilityNotificationHistories!=null) && (_crwavailabilityNotificationHistories.Count>0) && !this.MarkedForDeletion)?_crwavailabilityNotificationHistories:null);
				info.AddValue("_crewCentralisedRequests", ((_crewCentralisedRequests!=null) && (_crewCentralisedRequests.Count>0) && !this.MarkedForDeletion)?_crewCentralisedRequests:null);
				info.AddValue("_crewCompatibilities", ((_crewCompatibilities!=null) && (_crewCompatibilities.Count>0) && !this.MarkedForDeletion)?_crewCompatibilities:null);
				info.AddValue("_crewContactDetails", ((_crewContactDetails!=null) && (_crewContactDetails.Count>0) && !this.MarkedForDeletion)?_crewContactDetails:null);
				info.AddValue("_crewContactHistories", ((_crewContactHistories!=null) && (_crewContactHistories.Count>0) && !this.MarkedForDeletion)?_crewContactHistories:null);
				info.AddValue("_crewContactsScheduleds", ((_crewContactsScheduleds!=null) && (_crewContactsScheduleds.Count>0) && !this.MarkedForDeletion)?_crewContactsScheduleds:null);
				info.AddValue("_crewDebriefings", ((_crewDebriefings!=null) && (_crewDebriefings.Count>0) && !this.MarkedForDeletion)?_crewDebriefings:null);
				info.AddValue("_crewDetailsChangeLogs", ((_crewDetailsChangeLogs!=null) && (_crewDetailsChangeLogs.Count>0) && !this.MarkedForDeletion)?_crewDetailsChangeLogs:null);
				info.AddValue("_crewDocsHistories", ((_crewDocsHistories!=null) && (_crewDocsHistories.Count>0) && !this.MarkedForDeletion)?_crewDocsHistories:null);
				info.AddValue("_crewDocuments", ((_crewDocuments!=null) && (_crewDocuments.Count>0) && !this.MarkedForDeletion)?_crewDocuments:null);
				info.AddValue("_crewDocumentMarlins", ((_crewDocumentMarlins!=null) && (_crewDocumentMarlins.Count>0) && !this.MarkedForDeletion)?_crewDocumentMarlins:null);
				// MarkedForDeletion is read again on every line rather than once. Nothing in this
				// method sets it, so all entries in one call see the same value, and a deleted
				// entity has every collection key set to null.
				info.AddValue("_crewIncompatibleCompanies", ((_crewIncompatibleCompanies!=null) && (_crewIncompatibleCompanies.Count>0) && !this.MarkedForDeletion)?_crewIncompatibleCompanies:null);
				info.AddValue("_crewIncompatibleCrews", ((_crewIncompatibleCrews!=null) && (_crewIncompatibleCrews.Count>0) && !this.MarkedForDeletion)?_crewIncompatibleCrews:null);
				info.AddValue("_crewIncompatibleCrews1", ((_crewIncompatibleCrews1!=null) && (_crewIncompatibleCrews1.Count>0) && !this.MarkedForDeletion)?_crewIncompatibleCrews1:null);
				info.AddValue("_crewIncompatibleOffices", ((_crewIncompatibleOffices!=null) && (_crewIncompatibleOffices.Count>0) && !this.MarkedForDeletion)?_crewIncompatibleOffices:null);
				info.AddValue("_crewIncompatibleVessels", ((_crewIncompatibleVessels!=null) && (_crewIncompatibleVessels.Count>0) && !this.MarkedForDeletion)?_crewIncompatibleVessels:null);
				info.AddValue("_crewIncompatibleVesselTypes", ((_crewIncompatibleVesselTypes!=null) && (_crewIncompatibleVesselTypes.Count>0) && !this.MarkedForDeletion)?_crewIncompatibleVesselTypes:null);
				info.AddValue("_crewInterviewDetails", ((_crewInterviewDetails!=null) && (_crewInterviewDetails.Count>0) && !this.MarkedForDeletion)?_crewInterviewDetails:null);
				info.AddValue("_crewMarketingContactPreferences", ((_crewMarketingContactPreferences!=null) && (_crewMarketingContactPreferences.Count>0) && !this.MarkedForDeletion)?_crewMarketingContactPreferences:null);
				info.AddValue("_crewMarketingServicePreferences", ((_crewMarketingServicePreferences!=null) && (_crewMarketingServicePreferences.Count>0) && !this.MarkedForDeletion)?_crewMarketingServicePreferences:null);
				info.AddValue("_crewMedicalHistories", ((_crewMedicalHistories!=null) && (_crewMedicalHistories.Count>0) && !this.MarkedForDeletion)?_crewMedicalHistories:null);
				info.AddValue("_crewMemos", ((_crewMemos!=null) && (_crewMemos.Count>0) && !this.MarkedForDeletion)?_crewMemos:null);
				info.AddValue("_crewMisconducts", ((_crewMisconducts!=null) && (_crewMisconducts.Count>0) && !this.MarkedForDeletion)?_crewMisconducts:null);
				info.AddValue("_crewMisconducts1", ((_crewMisconducts1!=null) && (_crewMisconducts1.Count>0) && !this.MarkedForDeletion)?_crewMisconducts1:null);
				info.AddValue("_crewMobilisationCheckListHeaders", ((_crewMobilisationCheckListHeaders!=null) && (_crewMobilisationCheckListHeaders.Count>0) && !this.MarkedForDeletion)?_crewMobilisationCheckListHeaders:null);
				info.AddValue("_crewPayrollCards", ((_crewPayrollCards!=null) && (_crewPayrollCards.Count>0) && !this.MarkedForDeletion)?_crewPayrollCards:null);
				info.AddValue("_crewPersonalDetailsExtentions", ((_crewPersonalDetailsExtentions!=null) && (_crewPersonalDetailsExtentions.Count>0) && !this.MarkedForDeletion)?_crewPersonalDetailsExtentions:null);
				info.AddValue("_crewPersonalEducationDetails", ((_crewPersonalEducationDetails!=null) && (_crewPersonalEducationDetails.Count>0) && !this.MarkedForDeletion)?_crewPersonalEducationDetails:null);
				info.AddValue("_crewPersonalNotes", ((_crewPersonalNotes!=null) && (_crewPersonalNotes.Count>0) && !this.MarkedForDeletion)?_crewPersonalNotes:null);
				info.AddValue("_crwplanningDatas", ((_crwplanningDatas!=null) && (_crwplanningDatas.Count>0) && !this.MarkedForDeletion)?_crwplanningDatas:null);
				info.AddValue("_crewPlanningHistories", ((_crewPlanningHistories!=null) && (_crewPlanningHistories.Count>0) && !this.MarkedForDeletion)?_crewPlanningHistories:null);
				info.AddValue("_crewPlanRestrictHistories", ((_crewPlanRestrictHistories!=null) && (_crewPlanRestrictHistories.Count>0) && !this.MarkedForDeletion)?_crewPlanRestrictHistories:null);
				info.AddValue("_crewPolicyAccessKeys", ((_crewPolicyAccessKeys!=null) && (_crewPolicyAccessKeys.Count>0) && !this.MarkedForDeletion)?_crewPolicyAccessKeys:null);
				info.AddValue("_crewPolicyAssignments", ((_crewPolicyAssignments!=null) && (_crewPolicyAssignments.Count>0) && !this.MarkedForDeletion)?_crewPolicyAssignments:null);
				info.AddValue("_crewPreviousExperiences", ((_crewPreviousExperiences!=null) && (_crewPreviousExperiences.Count>0) && !this.MarkedForDeletion)?_crewPreviousExperiences:null);
				info.AddValue("_crewProcessedExperiences", ((_crewProcessedExperiences!=null) && (_crewProcessedExperiences.Count>0) && !this.MarkedForDeletion)?_crewProcessedExperiences:null);
				info.AddValue("_crewRestrictedFleetMappings", ((_crewRestrictedFleetMappings!=null) && (_crewRestrictedFleetMappings.Count>0) && !this.MarkedForDeletion)?_crewRestrictedFleetMappings:null);
				info.AddValue("_crewServiceDetails", ((_crewServiceDetails!=null) && (_crewServiceDetails.Count>0) && !this.MarkedForDeletion)?_crewServiceDetails:null);
				// _crewServiceDetailReliever has a singular name but goes through the Count test
				// like the collections around it, so it is treated as a collection. It is not
				// handled like the single references further down.
				info.AddValue("_crewServiceDetailReliever", ((_crewServiceDetailReliever!=null) && (_crewServiceDetailReliever.Count>0) && !this.MarkedForDeletion)?_crewServiceDetailReliever:null);
				info.AddValue("_crewServiceEvents", ((_crewServiceEvents!=null) && (_crewServiceEvents.Count>0) && !this.MarkedForDeletion)?_crewServiceEvents:null);
				info.AddValue("_crewServiceTrackings", ((_crewServiceTrackings!=null) && (_crewServiceTrackings.Count>0) && !this.MarkedForDeletion)?_crewServiceTrackings:null);
				info.AddValue("_crewTrainingNeeds", ((_crewTrainingNeeds!=null) && (_crewTrainingNeeds.Count>0) && !this.MarkedForDeletion)?_crewTrainingNeeds:null);
				info.AddValue("_crewTravelMains", ((_crewTravelMains!=null) && (_crewTravelMains.Count>0) && !this.MarkedForDeletion)?_crewTravelMains:null);
				info.AddValue("_crewTravelTrackers", ((_crewTravelTrackers!=null) && (_crewTravelTrackers.Count>0) && !this.MarkedForDeletion)?_crewTravelTrackers:null);
				info.AddValue("_crewWorkingLists", ((_crewWorkingLists!=null) && (_crewWorkingLists.Count>0) && !this.MarkedForDeletion)?_crewWorkingLists:null);
				// Keys such as _cRWAirportDetails keep their exact upper- and lower-case pattern.
				// SerializationInfo matches names as case-sensitive strings, so a reader must
				// reproduce this casing.
				info.AddValue("_cRWAirportDetails", ((_cRWAirportDetails!=null) && (_cRWAirportDetails.Count>0) && !this.MarkedForDeletion)?_cRWAirportDetails:null);
				info.AddValue("_cRWCadetProgramDetails", ((_cRWCadetProgramDetails!=null) && (_cRWCadetProgramDetails.Count>0) && !this.MarkedForDeletion)?_cRWCadetProgramDetails:null);
				info.AddValue("_crwntbrreasons", ((_crwntbrreasons!=null) && (_crwntbrreasons.Count>0) && !this.MarkedForDeletion)?_crwntbrreasons:null);
				info.AddValue("_cRWPersonalDetailsForeigns", ((_cRWPersonalDetailsForeigns!=null) && (_cRWPersonalDetailsForeigns.Count>0) && !this.MarkedForDeletion)?_cRWPersonalDetailsForeigns:null);
				info.AddValue("_crwPromotionHeaders", ((_crwPromotionHeaders!=null) && (_crwPromotionHeaders.Count>0) && !this.MarkedForDeletion)?_crwPromotionHeaders:null);
				info.AddValue("_crwrecruitmentTrackings", ((_crwrecruitmentTrackings!=null) && (_crwrecruitmentTrackings.Count>0) && !this.MarkedForDeletion)?_crwrecruitmentTrackings:null);
				info.AddValue("_crwRequirementCandidates", ((_crwRequirementCandidates!=null) && (_crwRequirementCandidates.Count>0) && !this.MarkedForDeletion)?_crwRequirementCandidates:null);
				info.AddValue("_cRWSeafarerNotifications", ((_cRWSeafarerNotifications!=null) && (_cRWSeafarerNotifications.Count>0) && !this.MarkedForDeletion)?_cRWSeafarerNotifications:null);
				info.AddValue("_crwseagullCmpTests", ((_crwseagullCmpTests!=null) && (_crwseagullCmpTests.Count>0) && !this.MarkedForDeletion)?_crwseagullCmpTests:null);
				info.AddValue("_crwwaivers", ((_crwwaivers!=null) && (_crwwaivers.Count>0) && !this.MarkedForDeletion)?_crwwaivers:null);
				info.AddValue("_cRWOBAppraisals", ((_cRWOBAppraisals!=null) && (_cRWOBAppraisals.Count>0) && !this.MarkedForDeletion)?_cRWOBAppraisals:null);
				info.AddValue("_cRWOBAppraisalCommentsDetails", ((_cRWOBAppraisalCommentsDetails!=null) && (_cRWOBAppraisalCommentsDetails.Count>0) && !this.MarkedForDeletion)?_cRWOBAppraisalCommentsDetails:null);
				info.AddValue("_cRWOBCrewMidTermReviews", ((_cRWOBCrewMidTermReviews!=null) && (_cRWOBCrewMidTermReviews.Count>0) && !this.MarkedForDeletion)?_cRWOBCrewMidTermReviews:null);
				info.AddValue("_cRWOBCrewObjectivesHistories", ((_cRWOBCrewObjectivesHistories!=null) && (_cRWOBCrewObjectivesHistories.Count>0) && !this.MarkedForDeletion)?_cRWOBCrewObjectivesHistories:null);
				info.AddValue("_cRWOBJoiningBriefs", ((_cRWOBJoiningBriefs!=null) && (_cRWOBJoiningBriefs.Count>0) && !this.MarkedForDeletion)?_cRWOBJoiningBriefs:null);
				info.AddValue("_cRWOBTeamCrewDetails", ((_cRWOBTeamCrewDetails!=null) && (_cRWOBTeamCrewDetails.Count>0) && !this.MarkedForDeletion)?_cRWOBTeamCrewDetails:null);
				// The collections that are not crew-prefixed, from here to
				// _workAndRestMasterLists, use the same three-part test. SerializationInfo finds
				// values by name, not by position, so the order of these AddValue calls does not
				// matter when the values are read back.
				info.AddValue("_vesDrillCampaignCrewLists", ((_vesDrillCampaignCrewLists!=null) && (_vesDrillCampaignCrewLists.Count>0) && !this.MarkedForDeletion)?_vesDrillCampaignCrewLists:null);
				info.AddValue("_envmanAdvnotificationheaders", ((_envmanAdvnotificationheaders!=null) && (_envmanAdvnotificationheaders.Count>0) && !this.MarkedForDeletion)?_envmanAdvnotificationheaders:null);
				info.AddValue("_envmanInadportheaders", ((_envmanInadportheaders!=null) && (_envmanInadportheaders.Count>0) && !this.MarkedForDeletion)?_envmanInadportheaders:null);
				info.AddValue("_envmanOilheaders", ((_envmanOilheaders!=null) && (_envmanOilheaders.Count>0) && !this.MarkedForDeletion)?_envmanOilheaders:null);
				info.AddValue("_crewSafetyMoments", ((_crewSafetyMoments!=null) && (_crewSafetyMoments.Count>0) && !this.MarkedForDeletion)?_crewSafetyMoments:null);
				info.AddValue("_hotelDefectCrewLists", ((_hotelDefectCrewLists!=null) && (_hotelDefectCrewLists.Count>0) && !this.MarkedForDeletion)?_hotelDefectCrewLists:null);
				info.AddValue("_hotelDefectEquipmentServiceLogs", ((_hotelDefectEquipmentServiceLogs!=null) && (_hotelDefectEquipmentServiceLogs.Count>0) && !this.MarkedForDeletion)?_hotelDefectEquipmentServiceLogs:null);
				info.AddValue("_hotelDefectTaskBreakDowns", ((_hotelDefectTaskBreakDowns!=null) && (_hotelDefectTaskBreakDowns.Count>0) && !this.MarkedForDeletion)?_hotelDefectTaskBreakDowns:null);
				info.AddValue("_hotelDefectWorkOrders", ((_hotelDefectWorkOrders!=null) && (_hotelDefectWorkOrders.Count>0) && !this.MarkedForDeletion)?_hotelDefectWorkOrders:null);
				info.AddValue("_jsaCrewLists", ((_jsaCrewLists!=null) && (_jsaCrewLists.Count>0) && !this.MarkedForDeletion)?_jsaCrewLists:null);
				info.AddValue("_jsaJobDetails", ((_jsaJobDetails!=null) && (_jsaJobDetails.Count>0) && !this.MarkedForDeletion)?_jsaJobDetails:null);
				info.AddValue("_jsaJobDetailsWorkAuthority", ((_jsaJobDetailsWorkAuthority!=null) && (_jsaJobDetailsWorkAuthority.Count>0) && !this.MarkedForDeletion)?_jsaJobDetailsWorkAuthority:null);
				info.AddValue("_jsaTaskBreakDowns", ((_jsaTaskBreakDowns!=null) && (_jsaTaskBreakDowns.Count>0) && !this.MarkedForDeletion)?_jsaTaskBreakDowns:null);
				info.AddValue("_mocCrewLists", ((_mocCrewLists!=null) && (_mocCrewLists.Count>0) && !this.MarkedForDeletion)?_mocCrewLists:null);
				info.AddValue("_mocTaskBreakDowns", ((_mocTaskBreakDowns!=null) && (_mocTaskBreakDowns.Count>0) && !this.MarkedForDeletion)?_mocTaskBreakDowns:null);
				// A null stored under a key still creates that key. A reader calling GetValue for
				// it therefore gets null rather than the SerializationException thrown for a
				// missing name. Only the Fast path leaves the keys out entirely.
				info.AddValue("_prlCrewArs", ((_prlCrewArs!=null) && (_prlCrewArs.Count>0) && !this.MarkedForDeletion)?_prlCrewArs:null);
				info.AddValue("_pRLLeaves", ((_pRLLeaves!=null) && (_pRLLeaves.Count>0) && !this.MarkedForDeletion)?_pRLLeaves:null);
				info.AddValue("_pRLPeriodCrewAllowanceDetails", ((_pRLPeriodCrewAllowanceDetails!=null) && (_pRLPeriodCrewAllowanceDetails.Count>0) && !this.MarkedForDeletion)?_pRLPeriodCrewAllowanceDetails:null);
				info.AddValue("_prlPeriodExtraCrewTranHeaders", ((_prlPeriodExtraCrewTranHeaders!=null) && (_prlPeriodExtraCrewTranHeaders.Count>0) && !this.MarkedForDeletion)?_prlPeriodExtraCrewTranHeaders:null);
				info.AddValue("_pRLPeriodHeaders", ((_pRLPeriodHeaders!=null) && (_pRLPeriodHeaders.Count>0) && !this.MarkedForDeletion)?_pRLPeriodHeaders:null);
				info.AddValue("_pRLPeriodTranHeaders", ((_pRLPeriodTranHeaders!=null) && (_pRLPeriodTranHeaders.Count>0) && !this.MarkedForDeletion)?_pRLPeriodTranHeaders:null);
				info.AddValue("_pPMLandingFormDetails", ((_pPMLandingFormDetails!=null) && (_pPMLandingFormDetails.Count>0) && !this.MarkedForDeletion)?_pPMLandingFormDetails:null);
				info.AddValue("_riskAssessmentVesselChecklistCrews", ((_riskAssessmentVesselChecklistCrews!=null) && (_riskAssessmentVesselChecklistCrews.Count>0) && !this.MarkedForDeletion)?_riskAssessmentVesselChecklistCrews:null);
				info.AddValue("_userTaskDetails", ((_userTaskDetails!=null) && (_userTaskDetails.Count>0) && !this.MarkedForDeletion)?_userTaskDetails:null);
				info.AddValue("_inspections", ((_inspections!=null) && (_inspections.Count>0) && !this.MarkedForDeletion)?_inspections:null);
				info.AddValue("_pOSPortPlanningActivities", ((_pOSPortPlanningActivities!=null) && (_pOSPortPlanningActivities.Count>0) && !this.MarkedForDeletion)?_pOSPortPlanningActivities:null);
				info.AddValue("_pOSDigitalNoonVerificationResponses", ((_pOSDigitalNoonVerificationResponses!=null) && (_pOSDigitalNoonVerificationResponses.Count>0) && !this.MarkedForDeletion)?_pOSDigitalNoonVerificationResponses:null);
				info.AddValue("_workAndRestMasterLists", ((_workAndRestMasterLists!=null) && (_workAndRestMasterLists.Count>0) && !this.MarkedForDeletion)?_workAndRestMasterLists:null);
				// Single related entities use a simpler test: there is no Count to check, and a
				// null reference is stored as null anyway, so only the deletion mark decides.
				// Example: with _company set and MarkedForDeletion false, the referenced entity is
				// written. With MarkedForDeletion true, null is written even though _company is
				// set. A non-null reference is then serialized by the formatter as part of the
				// same object graph.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_company1", (!this.MarkedForDeletion?_company1:null));
				info.AddValue("_company2", (!this.MarkedForDeletion?_company2:null));
				info.AddValue("_company3", (!this.MarkedForDeletion?_company3:null));
				info.AddValue("_companyCoordinatingOffice", (!this.MarkedForDeletion?_companyCoordinatingOffice:null));
				info.AddValue("_companyDirectEmployment", (!this.MarkedForDeletion?_companyDirectEmployment:null));
				info.AddValue("_companyThirdPartyAgent", (!this.MarkedForDeletion?_companyThirdPartyAgent:null));
				info.AddValue("_country", (!this.MarkedForDeletion?_country:null));
				info.AddValue("_country1", (!this.MarkedForDeletion?_country1:null));
				info.AddValue("_country2", (!this.MarkedForDeletion?_country2:null));
				info.AddValue("_crewTrainingMatrixTemplate", (!this.MarkedForDeletion?_crewTrainingMatrixTemplate:null));
				info.AddValue("_crwboilerSuit1", (!this.MarkedForDeletion?_crwboilerSuit1:null));
				info.AddValue("_crewCommunicationType", (!this.MarkedForDeletion?_crewCommunicationType:null));
				info.AddValue("_crewPlanningPool", (!this.MarkedForDeletion?_crewPlanningPool:null));
				// _crewPool_, _crewPool__, _crewPool___ and _crewPool are four separate fields
				// with four separate keys. The trailing underscores are the only difference
				// between their names, so the strings must be kept character for character.
				info.AddValue("_crewPool_", (!this.MarkedForDeletion?_crewPool_:null));
				info.AddValue("_crewPool__", (!this.MarkedForDeletion?_crewPool__:null));
				info.AddValue("_crewPool___", (!this.MarkedForDeletion?_crewPool___:null));
				info.AddValue("_crewPool", (!this.MarkedForDeletion?_crewPool:null));
				// _crewRank, _crewRank1, _crewRank2 and _crewRankForPromotion are four references
				// with four keys. Each is written or set to null on its own, by the same deletion
				// test.
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_crewRank1", (!this.MarkedForDeletion?_crewRank1:null));
				info.AddValue("_crewRank2", (!this.MarkedForDeletion?_crewRank2:null));
				info.AddValue("_crewRankForPromotion", (!this.MarkedForDeletion?_crewRankForPromotion:null));
				info.AddValue("_gender", (!this.MarkedForDeletion?_gender:null));
				// _maritalStatu, and later _crwMergeStatu and _crwReEmployStatu, are written under
				// their names as they stand. A key that differed by one letter would be a
				// different entry in info.
				info.AddValue("_maritalStatu", (!this.MarkedForDeletion?_maritalStatu:null));
				info.AddValue("_nationality", (!this.MarkedForDeletion?_nationality:null));
				info.AddValue("_title", (!this.MarkedForDeletion?_title:null));
				info.AddValue("_crwMergeStatu", (!this.MarkedForDeletion?_crwMergeStatu:null));
				info.AddValue("_crwReEmployStatu", (!this.MarkedForDeletion?_crwReEmployStatu:null));
				info.AddValue("_fleet", (!this.MarkedForDeletion?_fleet:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_crewDocumentArchived", (!this.MarkedForDeletion?_crewDocumentArchived:null));
				// This is the last entry of the non-Fast block. A related field of the entity that
				// is not listed in this block is not written by this method on either path.
				info.AddValue("_crewProcessed", (!this.MarkedForDeletion?_crewProcessed:null));
			}
			// Runs after the block on both paths and adds the base class's own values to the same
			// info. Because it comes last, a clash between one of its names and a key above would
			// surface as an exception from this call, not from the AddValue lines above.
			base.GetObjectData(info, context);
		}
	}
}
