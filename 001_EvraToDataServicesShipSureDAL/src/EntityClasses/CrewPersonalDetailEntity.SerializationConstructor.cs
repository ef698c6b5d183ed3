/*
 * Rebuilds a CrewPersonalDetailEntity from a SerializationInfo, through the constructor with the
 * (SerializationInfo, StreamingContext) signature that is used when the entity is deserialized.
 * The base constructor runs first. This body then recreates the validation rules in every mode.
 * When the SerializationHelper optimization is anything but Fast, it reads each related-entity
 * collection and each single related entity back by its field name. Every single reference that
 * comes back non-null is hooked to OnEntityAfterSave. Last, it calls the base FixupDeserialization
 * with the shared field info provider. In Fast mode the body does nothing after the rules step, so
 * all related members keep their default values here.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

// __LLBLGENPRO_USER_CODE_REGION_START AdditionalVariables
// __LLBLGENPRO_USER_CODE_REGION_END
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewPersonalDetail'.<br/><br/>
	/// 
	/// </summary>
	public partial class CrewPersonalDetailEntity : CommonEntityBase
	{
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
        // __LLBLGENPRO_USER_CODE_REGION_END

        /// <summary>CTor.</summary>
		/// <remarks>For framework usage.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewPersonalDetailEntity(SerializationInfo info, StreamingContext context) 
			: base(info, context)
        {
			// The rules dictionary is never read from the stream, and OnInitialized does not run
			// on this path, so the rules are created again here.
			_validationRules = new Dictionary<string, Func<string>>();
			// This call sits before the optimization check, so the rules are rebuilt in Fast and
			// non-Fast mode alike. It runs right after the new dictionary is assigned, so it
			// always works against a freshly created, empty dictionary for each restored entity.
			// Swapping these two lines would hand it whatever the field held before the
			// assignment.
			CreateValidationRules();
			// In Fast mode this constructor restores none of the members below, and they keep
			// their default values here. Only the non-Fast path reads them by name from the
			// SerializationInfo.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each key must match the name the value was stored under when the entity was
				// serialized. GetValue throws a SerializationException for a missing key and the
				// cast throws on a type mismatch, so renaming a field on one side only breaks
				// restoring.
				_fnOcrRecoveries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnOcrRecoveryEntity>)info.GetValue("_fnOcrRecoveries", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnOcrRecoveryEntity>));
				// SerializationInfo finds values by name, so the order of these reads does not
				// have to follow the order in which the values were written. Only the key strings
				// and the requested types have to agree with the writing side.
				_apsContributions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionEntity>)info.GetValue("_apsContributions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionEntity>));
				// The collections are assigned straight from the stream, with no null check and no
				// event subscription. If the stored value was null, casting null succeeds and the
				// field is simply left null.
				_cloudEntityScannedForCrews = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CloudEntityScannedForCrewEntity>)info.GetValue("_cloudEntityScannedForCrews", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CloudEntityScannedForCrewEntity>));
				// The typeof argument and the cast name the same closed generic type, written with
				// its full namespace. A change to one element type must be made in both places on
				// the line, or the read and the cast will disagree.
				_crewAbbyyResults = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAbbyyResultEntity>)info.GetValue("_crewAbbyyResults", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAbbyyResultEntity>));
				_crewAbbyySents = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAbbyySentEntity>)info.GetValue("_crewAbbyySents", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAbbyySentEntity>));
				_crewAddresses = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAddressEntity>)info.GetValue("_crewAddresses", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAddressEntity>));
				// Every collection line follows one shape: read by key, pass the expected type,
				// cast the object result. A new relation needs a line of the same shape, using the
				// key the writing side uses.
				_crewAllotments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAllotmentEntity>)info.GetValue("_crewAllotments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAllotmentEntity>));
				_crewAppraisals = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity>)info.GetValue("_crewAppraisals", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity>));
				// _crewAppraisals, _crewAppraisals1 and _crewAppraisals2 hold the same entity type
				// under three separate keys. Each one is restored on its own, and swapping the
				// keys would put rows into the wrong relation without any error.
				_crewAppraisals1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity>)info.GetValue("_crewAppraisals1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity>));
				// _crewAppraisals2 is read by its own key, just like _crewAppraisals1. The element
				// type alone never decides which field a stored collection lands in.
				_crewAppraisals2 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity>)info.GetValue("_crewAppraisals2", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity>));
				// In spite of the similar name, _crewApprovalMemos has a different element type
				// from the _crewAppraisals fields. Mixing up these keys would fail on the cast
				// instead of passing quietly.
				_crewApprovalMemos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewApprovalMemoEntity>)info.GetValue("_crewApprovalMemos", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewApprovalMemoEntity>));
				// The value goes directly to the backing field, not through a property. No
				// property setter logic runs for any member during this restore.
				_crewAssignments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAssignmentEntity>)info.GetValue("_crewAssignments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAssignmentEntity>));
				_crewAssignmentNotifications = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAssignmentNotificationEntity>)info.GetValue("_crewAssignmentNotifications", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAssignmentNotificationEntity>));
				_crewAttributeValues = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAttributeValueEntity>)info.GetValue("_crewAttributeValues", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAttributeValueEntity>));
				// This key begins with "_crwa", while the element type is
				// CrewAvailabilityNotificationEntity. Keys follow the field name, not the entity
				// type name, so renaming the type alone does not change what is looked up.
				_crwavailabilityNotifications = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAvailabilityNotificationEntity>)info.GetValue("_crwavailabilityNotifications", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAvailabilityNotificationEntity>));
				// As on the line above, the lowercase "_crw" prefix of this key has to stay
				// exactly as written.
				_crwavailabilityNotificationHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAvailabilityNotificationHistoryEntity>)info.GetValue("_crwavailabilityNotificationHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAvailabilityNotificationHistoryEntity>));
				// Each field assigned in this block is replaced outright. Any value it held before
				// the constructor body ran is discarded.
				_crewCentralisedRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCentralisedRequestEntity>)info.GetValue("_crewCentralisedRequests", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCentralisedRequestEntity>));
				_crewCompatibilities = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCompatibilityEntity>)info.GetValue("_crewCompatibilities", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCompatibilityEntity>));
				_crewContactDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactDetailEntity>)info.GetValue("_crewContactDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactDetailEntity>));
				_crewContactHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactHistoryEntity>)info.GetValue("_crewContactHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactHistoryEntity>));
				// The key "_crewContactsScheduleds" is taken word for word from the field,
				// including the plural ending added after "Scheduled".
				_crewContactsScheduleds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactsScheduledEntity>)info.GetValue("_crewContactsScheduleds", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactsScheduledEntity>));
				_crewDebriefings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDebriefingEntity>)info.GetValue("_crewDebriefings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDebriefingEntity>));
				_crewDetailsChangeLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDetailsChangeLogEntity>)info.GetValue("_crewDetailsChangeLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDetailsChangeLogEntity>));
				_crewDocsHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocsHistoryEntity>)info.GetValue("_crewDocsHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocsHistoryEntity>));
				_crewDocuments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentEntity>)info.GetValue("_crewDocuments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentEntity>));
				// The field and key end in "Marlins", while the element type is
				// CrewDocumentMarlinsEntity. Here too, the key copies the field name.
				_crewDocumentMarlins = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentMarlinsEntity>)info.GetValue("_crewDocumentMarlins", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentMarlinsEntity>));
				_crewIncompatibleCompanies = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewIncompatibleCompanyEntity>)info.GetValue("_crewIncompatibleCompanies", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewIncompatibleCompanyEntity>));
				_crewIncompatibleCrews = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewIncompatibleCrewEntity>)info.GetValue("_crewIncompatibleCrews", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewIncompatibleCrewEntity>));
				// _crewIncompatibleCrews and _crewIncompatibleCrews1 share one element type but
				// are separate relations with their own keys.
				_crewIncompatibleCrews1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewIncompatibleCrewEntity>)info.GetValue("_crewIncompatibleCrews1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewIncompatibleCrewEntity>));
				// Each of the incompatibility collections on these lines has its own element type.
				// A mismatch between a key and its type here would show up as a cast failure, not
				// as rows landing in the wrong field.
				_crewIncompatibleOffices = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewIncompatibleOfficeEntity>)info.GetValue("_crewIncompatibleOffices", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewIncompatibleOfficeEntity>));
				_crewIncompatibleVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewIncompatibleVesselEntity>)info.GetValue("_crewIncompatibleVessels", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewIncompatibleVesselEntity>));
				_crewIncompatibleVesselTypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewIncompatibleVesselTypeEntity>)info.GetValue("_crewIncompatibleVesselTypes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewIncompatibleVesselTypeEntity>));
				_crewInterviewDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewInterviewDetailEntity>)info.GetValue("_crewInterviewDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewInterviewDetailEntity>));
				// _crewMarketingContactPreferences and _crewMarketingServicePreferences, on the
				// next line, differ by one word but hold different element types. Exchanging their
				// keys would throw on the cast.
				_crewMarketingContactPreferences = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMarketingContactPreferenceEntity>)info.GetValue("_crewMarketingContactPreferences", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMarketingContactPreferenceEntity>));
				_crewMarketingServicePreferences = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMarketingServicePreferenceEntity>)info.GetValue("_crewMarketingServicePreferences", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMarketingServicePreferenceEntity>));
				_crewMedicalHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMedicalHistoryEntity>)info.GetValue("_crewMedicalHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMedicalHistoryEntity>));
				_crewMemos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMemoEntity>)info.GetValue("_crewMemos", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMemoEntity>));
				_crewMisconducts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMisconductEntity>)info.GetValue("_crewMisconducts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMisconductEntity>));
				// _crewMisconducts and _crewMisconducts1 share one element type but are stored
				// under separate keys.
				_crewMisconducts1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMisconductEntity>)info.GetValue("_crewMisconducts1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMisconductEntity>));
				_crewMobilisationCheckListHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMobilisationCheckListHeaderEntity>)info.GetValue("_crewMobilisationCheckListHeaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMobilisationCheckListHeaderEntity>));
				_crewPayrollCards = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPayrollCardEntity>)info.GetValue("_crewPayrollCards", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPayrollCardEntity>));
				// The key keeps the field's spelling, "Extentions". The same spelling appears in
				// the element type name, and both must stay identical to what was written.
				_crewPersonalDetailsExtentions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsExtentionEntity>)info.GetValue("_crewPersonalDetailsExtentions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsExtentionEntity>));
				_crewPersonalEducationDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalEducationDetailEntity>)info.GetValue("_crewPersonalEducationDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalEducationDetailEntity>));
				_crewPersonalNotes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalNoteEntity>)info.GetValue("_crewPersonalNotes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalNoteEntity>));
				// This is another lowercase "_crw" key. The field and key use "crwplanning" while
				// the type is CrewPlanningDataEntity.
				_crwplanningDatas = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningDataEntity>)info.GetValue("_crwplanningDatas", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningDataEntity>));
				// _crewPlanningHistories and _crewPlanRestrictHistories, on the next line, are
				// separate relations whose keys differ only in "Planning" versus "PlanRestrict".
				_crewPlanningHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningHistoryEntity>)info.GetValue("_crewPlanningHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningHistoryEntity>));
				_crewPlanRestrictHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanRestrictHistoryEntity>)info.GetValue("_crewPlanRestrictHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanRestrictHistoryEntity>));
				_crewPolicyAccessKeys = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPolicyAccessKeyEntity>)info.GetValue("_crewPolicyAccessKeys", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPolicyAccessKeyEntity>));
				_crewPolicyAssignments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPolicyAssignmentEntity>)info.GetValue("_crewPolicyAssignments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPolicyAssignmentEntity>));
				_crewPreviousExperiences = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPreviousExperienceEntity>)info.GetValue("_crewPreviousExperiences", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPreviousExperienceEntity>));
				_crewProcessedExperiences = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewProcessedExperienceEntity>)info.GetValue("_crewProcessedExperiences", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewProcessedExperienceEntity>));
				_crewRestrictedFleetMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRestrictedFleetMappingEntity>)info.GetValue("_crewRestrictedFleetMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRestrictedFleetMappingEntity>));
				// This is the first of the two CrewServiceDetailEntity collections. The second
				// one, under "_crewServiceDetailReliever", does not follow the plural naming, so
				// its key cannot be built from this one.
				_crewServiceDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity>)info.GetValue("_crewServiceDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity>));
				// This holds the same element type as _crewServiceDetails but is a separate
				// relation with its own key, "_crewServiceDetailReliever".
				_crewServiceDetailReliever = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity>)info.GetValue("_crewServiceDetailReliever", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity>));
				_crewServiceEvents = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceEventEntity>)info.GetValue("_crewServiceEvents", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceEventEntity>));
				_crewServiceTrackings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceTrackingEntity>)info.GetValue("_crewServiceTrackings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceTrackingEntity>));
				_crewTrainingNeeds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingNeedEntity>)info.GetValue("_crewTrainingNeeds", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingNeedEntity>));
				_crewTravelMains = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelMainEntity>)info.GetValue("_crewTravelMains", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelMainEntity>));
				_crewTravelTrackers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelTrackerEntity>)info.GetValue("_crewTravelTrackers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelTrackerEntity>));
				_crewWorkingLists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewWorkingListEntity>)info.GetValue("_crewWorkingLists", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewWorkingListEntity>));
				// The key starts with "_cRW": a lowercase c followed by uppercase RW.
				// SerializationInfo compares names case-sensitively, so this casing must be
				// reproduced exactly.
				_cRWAirportDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWAirportDetailEntity>)info.GetValue("_cRWAirportDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWAirportDetailEntity>));
				_cRWCadetProgramDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWCadetProgramDetailEntity>)info.GetValue("_cRWCadetProgramDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWCadetProgramDetailEntity>));
				// The key is all lowercase, while the element type is CrwNTBRReasonEntity. Only
				// the key string matters for the lookup.
				_crwntbrreasons = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwNTBRReasonEntity>)info.GetValue("_crwntbrreasons", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwNTBRReasonEntity>));
				// _cRWPersonalDetailsForeigns uses the mixed-case "_cRW" prefix. Nearby keys such
				// as _crwntbrreasons and _crwPromotionHeaders use other casings, and each must
				// match its own field.
				_cRWPersonalDetailsForeigns = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWPersonalDetailsForeignEntity>)info.GetValue("_cRWPersonalDetailsForeigns", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWPersonalDetailsForeignEntity>));
				_crwPromotionHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwPromotionHeaderEntity>)info.GetValue("_crwPromotionHeaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwPromotionHeaderEntity>));
				_crwrecruitmentTrackings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwrecruitmentTrackingEntity>)info.GetValue("_crwrecruitmentTrackings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwrecruitmentTrackingEntity>));
				_crwRequirementCandidates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwRequirementCandidateEntity>)info.GetValue("_crwRequirementCandidates", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwRequirementCandidateEntity>));
				_cRWSeafarerNotifications = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWSeafarerNotificationEntity>)info.GetValue("_cRWSeafarerNotifications", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWSeafarerNotificationEntity>));
				_crwseagullCmpTests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwseagullCmpTestEntity>)info.GetValue("_crwseagullCmpTests", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwseagullCmpTestEntity>));
				_crwwaivers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwwaiverEntity>)info.GetValue("_crwwaivers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwwaiverEntity>));
				// The "_cRWOB" keys, from here down to _cRWOBTeamCrewDetails, share a prefix but
				// are six separate collections of six different types.
				_cRWOBAppraisals = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalEntity>)info.GetValue("_cRWOBAppraisals", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalEntity>));
				_cRWOBAppraisalCommentsDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalCommentsDetailEntity>)info.GetValue("_cRWOBAppraisalCommentsDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalCommentsDetailEntity>));
				_cRWOBCrewMidTermReviews = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBCrewMidTermReviewEntity>)info.GetValue("_cRWOBCrewMidTermReviews", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBCrewMidTermReviewEntity>));
				_cRWOBCrewObjectivesHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBCrewObjectivesHistoryEntity>)info.GetValue("_cRWOBCrewObjectivesHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBCrewObjectivesHistoryEntity>));
				_cRWOBJoiningBriefs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBJoiningBriefEntity>)info.GetValue("_cRWOBJoiningBriefs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBJoiningBriefEntity>));
				_cRWOBTeamCrewDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamCrewDetailEntity>)info.GetValue("_cRWOBTeamCrewDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamCrewDetailEntity>));
				// The collections from here on have entity type names outside the Crew and CRW
				// naming. They are restored in the same way as the ones above, with no null check
				// and no hook.
				_vesDrillCampaignCrewLists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignCrewListEntity>)info.GetValue("_vesDrillCampaignCrewLists", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignCrewListEntity>));
				_envmanAdvnotificationheaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity>)info.GetValue("_envmanAdvnotificationheaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity>));
				_envmanInadportheaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportheaderEntity>)info.GetValue("_envmanInadportheaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportheaderEntity>));
				_envmanOilheaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilheaderEntity>)info.GetValue("_envmanOilheaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilheaderEntity>));
				_crewSafetyMoments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewSafetyMomentEntity>)info.GetValue("_crewSafetyMoments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewSafetyMomentEntity>));
				// The four "_hotelDefect" collections each hold a different entity type. Each key
				// therefore maps to exactly one cast, and any mix-up fails loudly.
				_hotelDefectCrewLists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectCrewListEntity>)info.GetValue("_hotelDefectCrewLists", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectCrewListEntity>));
				_hotelDefectEquipmentServiceLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectEquipmentServiceLogEntity>)info.GetValue("_hotelDefectEquipmentServiceLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectEquipmentServiceLogEntity>));
				_hotelDefectTaskBreakDowns = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectTaskBreakDownEntity>)info.GetValue("_hotelDefectTaskBreakDowns", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectTaskBreakDownEntity>));
				_hotelDefectWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>)info.GetValue("_hotelDefectWorkOrders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>));
				_jsaCrewLists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaCrewListEntity>)info.GetValue("_jsaCrewLists", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaCrewListEntity>));
				_jsaJobDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaJobDetailEntity>)info.GetValue("_jsaJobDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaJobDetailEntity>));
				// This holds the same element type as _jsaJobDetails but is a separate relation
				// stored under its own key.
				_jsaJobDetailsWorkAuthority = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaJobDetailEntity>)info.GetValue("_jsaJobDetailsWorkAuthority", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaJobDetailEntity>));
				_jsaTaskBreakDowns = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaTaskBreakDownEntity>)info.GetValue("_jsaTaskBreakDowns", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaTaskBreakDownEntity>));
				_mocCrewLists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocCrewListEntity>)info.GetValue("_mocCrewLists", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocCrewListEntity>));
				_mocTaskBreakDowns = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocTaskBreakDownEntity>)info.GetValue("_mocTaskBreakDowns", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocTaskBreakDownEntity>));
				// Keys in the payroll group mix their casing: "_prlCrewArs", "_pRLLeaves",
				// "_prlPeriodExtraCrewTranHeaders". The prefix casing is not consistent even
				// within the group, so each key must be copied from its own field.
				_prlCrewArs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity>)info.GetValue("_prlCrewArs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity>));
				_pRLLeaves = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLLeavesEntity>)info.GetValue("_pRLLeaves", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLLeavesEntity>));
				_pRLPeriodCrewAllowanceDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodCrewAllowanceDetailEntity>)info.GetValue("_pRLPeriodCrewAllowanceDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodCrewAllowanceDetailEntity>));
				_prlPeriodExtraCrewTranHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodExtraCrewTranHeaderEntity>)info.GetValue("_prlPeriodExtraCrewTranHeaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodExtraCrewTranHeaderEntity>));
				// _pRLPeriodHeaders and _pRLPeriodTranHeaders, on the next line, are distinct
				// relations with distinct element types. They are read independently.
				_pRLPeriodHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodHeaderEntity>)info.GetValue("_pRLPeriodHeaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodHeaderEntity>));
				_pRLPeriodTranHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranHeaderEntity>)info.GetValue("_pRLPeriodTranHeaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranHeaderEntity>));
				_pPMLandingFormDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity>)info.GetValue("_pPMLandingFormDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity>));
				_riskAssessmentVesselChecklistCrews = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentVesselChecklistCrewEntity>)info.GetValue("_riskAssessmentVesselChecklistCrews", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentVesselChecklistCrewEntity>));
				_userTaskDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskDetailEntity>)info.GetValue("_userTaskDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskDetailEntity>));
				_inspections = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity>)info.GetValue("_inspections", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity>));
				_pOSPortPlanningActivities = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortPlanningActivityEntity>)info.GetValue("_pOSPortPlanningActivities", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortPlanningActivityEntity>));
				_pOSDigitalNoonVerificationResponses = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSDigitalNoonVerificationResponseEntity>)info.GetValue("_pOSDigitalNoonVerificationResponses", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSDigitalNoonVerificationResponseEntity>));
				// _workAndRestMasterLists is the last collection read. In this constructor the
				// AfterSave hook is attached only to the single references that follow, never to a
				// collection.
				_workAndRestMasterLists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestMasterListEntity>)info.GetValue("_workAndRestMasterLists", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestMasterListEntity>));
				// From here on, each single related entity is optional and may come back null. The
				// AfterSave handler is attached only when the reference is present. This instance
				// is created once per deserialization, so each restored reference gets exactly one
				// subscription.
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				// Skipping the null check would throw a NullReferenceException for every record
				// that has no company linked in this slot.
				if(_company!=null)
				{
					// Hooking AfterSave lets this entity run OnEntityAfterSave whenever the linked
					// company is saved. A reference restored without this hook would not report
					// its saves to this entity.
					_company.AfterSave += new EventHandler(OnEntityAfterSave); 
				}
				// _company, _company1, _company2 and _company3 are four independent references of
				// the same type, each with its own key and its own subscription.
				_company1 = (CompanyEntity)info.GetValue("_company1", typeof(CompanyEntity));
				// Each reference has its own if block. A null in one slot therefore never stops
				// the next slot from being restored and hooked.
				if(_company1!=null)
				{
					// Every reference is pointed at the same handler, OnEntityAfterSave on this
					// instance. The handler can tell which object was saved only from the
					// arguments it receives, not from the field the object came from.
					_company1.AfterSave += new EventHandler(OnEntityAfterSave); 
				}
				_company2 = (CompanyEntity)info.GetValue("_company2", typeof(CompanyEntity));
				if(_company2!=null)
				{
					// new EventHandler(OnEntityAfterSave) binds the method to this instance. A
					// later -= with a delegate for the same method on the same instance would
					// match it, because delegate equality compares target and method.
					_company2.AfterSave += new EventHandler(OnEntityAfterSave); 
				}
				_company3 = (CompanyEntity)info.GetValue("_company3", typeof(CompanyEntity));
				if(_company3!=null)
				{
					// While this handler stays attached, _company3 holds a delegate that refers to
					// this entity. This entity stays reachable for as long as that company object
					// is.
					_company3.AfterSave += new EventHandler(OnEntityAfterSave); 
				}
				// The named company roles below follow the same rule: each is restored on its own,
				// is null-checked, and is subscribed only if present.
				_companyCoordinatingOffice = (CompanyEntity)info.GetValue("_companyCoordinatingOffice", typeof(CompanyEntity));
				if(_companyCoordinatingOffice!=null)
				{
					// If this field and another company slot hold the same CompanyEntity object,
					// that object gets one subscription per slot. It then raises OnEntityAfterSave
					// to this entity once per subscription on every save.
					_companyCoordinatingOffice.AfterSave += new EventHandler(OnEntityAfterSave); 
				}
				_companyDirectEmployment = (CompanyEntity)info.GetValue("_companyDirectEmployment", typeof(CompanyEntity));
				if(_companyDirectEmployment!=null)
				{
					_companyDirectEmployment.AfterSave += new EventHandler(OnEntityAfterSave); 
				}
				_companyThirdPartyAgent = (CompanyEntity)info.GetValue("_companyThirdPartyAgent", typeof(CompanyEntity));
				if(_companyThirdPartyAgent!=null)
				{
					// _companyThirdPartyAgent is the last of the seven CompanyEntity slots
					// restored here: four numbered ones and three named roles. Each has its own
					// key.
					_companyThirdPartyAgent.AfterSave += new EventHandler(OnEntityAfterSave); 
				}
				// _country, _country1 and _country2 are separate references of one type and are
				// restored and subscribed independently.
				_country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				if(_country!=null)
				{
					_country.AfterSave += new EventHandler(OnEntityAfterSave); 
				}
				_country1 = (CountryEntity)info.GetValue("_country1", typeof(CountryEntity));
				if(_country1!=null)
				{
					_country1.AfterSave += new EventHandler(OnEntityAfterSave); 
				}
				_country2 = (CountryEntity)info.GetValue("_country2", typeof(CountryEntity));
				if(_country2!=null)
				{
					// Three country slots are restored in total. If two of them hold one object,
					// the note on duplicate subscriptions applies to them as well.
					_country2.AfterSave += new EventHandler(OnEntityAfterSave); 
				}
				// _crewTrainingMatrixTemplate is the only reference of its type here. A wrong key
				// would end in a missing-key exception or a cast error, never a silent swap.
				_crewTrainingMatrixTemplate = (CrewTrainingMatrixTemplateEntity)info.GetValue("_crewTrainingMatrixTemplate", typeof(CrewTrainingMatrixTemplateEntity));
				if(_crewTrainingMatrixTemplate!=null)
				{
					_crewTrainingMatrixTemplate.AfterSave += new EventHandler(OnEntityAfterSave); 
				}
				// The key "_crwboilerSuit1" has a 1 suffix, although this constructor reads no
				// boiler suit key without a suffix. The suffix must still be kept exactly as
				// written.
				_crwboilerSuit1 = (CrewBoilerSuitEntity)info.GetValue("_crwboilerSuit1", typeof(CrewBoilerSuitEntity));
				if(_crwboilerSuit1!=null)
				{
					_crwboilerSuit1.AfterSave += new EventHandler(OnEntityAfterSave); 
				}
				_crewCommunicationType = (CrewCommunicationTypeEntity)info.GetValue("_crewCommunicationType", typeof(CrewCommunicationTypeEntity));
				if(_crewCommunicationType!=null)
				{
					_crewCommunicationType.AfterSave += new EventHandler(OnEntityAfterSave); 
				}
				// _crewPlanningPool holds a CrewPlanningPoolEntity, while the _crewPool fields
				// below hold CrewPoolEntity. The similar names do not mean a shared type.
				_crewPlanningPool = (CrewPlanningPoolEntity)info.GetValue("_crewPlanningPool", typeof(CrewPlanningPoolEntity));
				if(_crewPlanningPool!=null)
				{
					_crewPlanningPool.AfterSave += new EventHandler(OnEntityAfterSave); 
				}
				// _crewPool_, _crewPool__, _crewPool___ and _crewPool differ only in their
				// trailing underscores. Each is a separate key and a separate reference, so the
				// exact number of underscores must match on both the writing and the reading side.
				_crewPool_ = (CrewPoolEntity)info.GetValue("_crewPool_", typeof(CrewPoolEntity));
				// Taken together, the four pool keys carry zero to three trailing underscores. A
				// key with the wrong count either throws as missing or quietly reads another pool
				// slot's value of the same type.
				if(_crewPool_!=null)
				{
					_crewPool_.AfterSave += new EventHandler(OnEntityAfterSave); 
				}
				_crewPool__ = (CrewPoolEntity)info.GetValue("_crewPool__", typeof(CrewPoolEntity));
				if(_crewPool__!=null)
				{
					_crewPool__.AfterSave += new EventHandler(OnEntityAfterSave); 
				}
				_crewPool___ = (CrewPoolEntity)info.GetValue("_crewPool___", typeof(CrewPoolEntity));
				if(_crewPool___!=null)
				{
					_crewPool___.AfterSave += new EventHandler(OnEntityAfterSave); 
				}
				_crewPool = (CrewPoolEntity)info.GetValue("_crewPool", typeof(CrewPoolEntity));
				if(_crewPool!=null)
				{
					_crewPool.AfterSave += new EventHandler(OnEntityAfterSave); 
				}
				// The rank references, including _crewRankForPromotion, share one entity type but
				// are separate keys, and each is subscribed only when present.
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				// Four CrewRankEntity slots are restored: _crewRank, _crewRank1, _crewRank2 and
				// _crewRankForPromotion. Each is read, checked and hooked on its own.
				if(_crewRank!=null)
				{
					_crewRank.AfterSave += new EventHandler(OnEntityAfterSave); 
				}
				_crewRank1 = (CrewRankEntity)info.GetValue("_crewRank1", typeof(CrewRankEntity));
				if(_crewRank1!=null)
				{
					_crewRank1.AfterSave += new EventHandler(OnEntityAfterSave); 
				}
				_crewRank2 = (CrewRankEntity)info.GetValue("_crewRank2", typeof(CrewRankEntity));
				if(_crewRank2!=null)
				{
					_crewRank2.AfterSave += new EventHandler(OnEntityAfterSave); 
				}
				_crewRankForPromotion = (CrewRankEntity)info.GetValue("_crewRankForPromotion", typeof(CrewRankEntity));
				if(_crewRankForPromotion!=null)
				{
					// If _crewRankForPromotion holds the same object as one of the other rank
					// slots, that object now carries two subscriptions. It will notify this entity
					// twice per save.
					_crewRankForPromotion.AfterSave += new EventHandler(OnEntityAfterSave); 
				}
				// _gender, _maritalStatu, _nationality and _title each have their own entity type.
				// Each is hooked only when its stored value is present.
				_gender = (GenderEntity)info.GetValue("_gender", typeof(GenderEntity));
				if(_gender!=null)
				{
					_gender.AfterSave += new EventHandler(OnEntityAfterSave); 
				}
				// The key is spelled "_maritalStatu" exactly like the field. The stored name and
				// this string must stay identical.
				_maritalStatu = (MaritalStatusEntity)info.GetValue("_maritalStatu", typeof(MaritalStatusEntity));
				if(_maritalStatu!=null)
				{
					_maritalStatu.AfterSave += new EventHandler(OnEntityAfterSave); 
				}
				_nationality = (NationalityEntity)info.GetValue("_nationality", typeof(NationalityEntity));
				if(_nationality!=null)
				{
					_nationality.AfterSave += new EventHandler(OnEntityAfterSave); 
				}
				_title = (TitleEntity)info.GetValue("_title", typeof(TitleEntity));
				if(_title!=null)
				{
					_title.AfterSave += new EventHandler(OnEntityAfterSave); 
				}
				// "_crwMergeStatu" and "_crwReEmployStatu" are keys spelled exactly like their
				// fields and must match what was written.
				_crwMergeStatu = (CrwMergeStatusEntity)info.GetValue("_crwMergeStatu", typeof(CrwMergeStatusEntity));
				if(_crwMergeStatu!=null)
				{
					_crwMergeStatu.AfterSave += new EventHandler(OnEntityAfterSave); 
				}
				_crwReEmployStatu = (CrwReEmployStatusEntity)info.GetValue("_crwReEmployStatu", typeof(CrwReEmployStatusEntity));
				if(_crwReEmployStatu!=null)
				{
					_crwReEmployStatu.AfterSave += new EventHandler(OnEntityAfterSave); 
				}
				// _fleet is read independently of _vessel below. This constructor does not check
				// that the two references are consistent with each other.
				_fleet = (FleetEntity)info.GetValue("_fleet", typeof(FleetEntity));
				if(_fleet!=null)
				{
					_fleet.AfterSave += new EventHandler(OnEntityAfterSave); 
				}
				// A null vessel or fleet reference is a normal state here, and no handler is
				// attached in that case.
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave += new EventHandler(OnEntityAfterSave); 
				}
				_crewDocumentArchived = (CrewDocumentArchivedEntity)info.GetValue("_crewDocumentArchived", typeof(CrewDocumentArchivedEntity));
				if(_crewDocumentArchived!=null)
				{
					// _crewDocumentArchived is a single reference here, not a collection. It
					// therefore goes through the null check and subscription, unlike the
					// collection of crew documents above.
					_crewDocumentArchived.AfterSave += new EventHandler(OnEntityAfterSave); 
				}
				// _crewProcessed is the last single reference restored before the base fixup call.
				// A new reference belongs above that call so that it is already set when the fixup
				// runs.
				_crewProcessed = (CrewProcessedEntity)info.GetValue("_crewProcessed", typeof(CrewProcessedEntity));
				if(_crewProcessed!=null)
				{
					// If any GetValue above throws, execution never reaches this point. The
					// constructor aborts and the exception leaves deserialization, while handlers
					// already added to earlier references stay attached to those objects.
					_crewProcessed.AfterSave += new EventHandler(OnEntityAfterSave); 
				}
				
				// This call comes after every collection and reference above is assigned, so it
				// works on the fully restored state. Moving it earlier would run it while these
				// members are still unset. It sits inside the non-Fast branch, so it is not called
				// here in Fast mode.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			    // __LLBLGENPRO_USER_CODE_REGION_END
			}
		}
	}
}
