namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	///<summary>
	/// Entity class which represents the entity 'CrewPersonalDetail'.
	/// </summary>
	public partial class CrewPersonalDetailEntity : CommonEntityBase
	{
		/// <summary>
		/// Container of all the hard-coded name strings which are used as member names in this entity. This is intended to be used in scenario's where in 
		/// code a string is required which contains the name of the field / property in this entity, like expressions and other API routines.
		/// </summary>
		public static class MemberNames
		{
			///<summary>Member name Company.</summary>
			public static readonly string Company = "Company";
			/// <summary>Constants for Member name Company1</summary>
			public static readonly string Company1 = "Company1";
			/// <summary>Constants for Member name Company2</summary>
			public static readonly string Company2 = "Company2";
			/// <summary>Constants for Member name Company3</summary>
			public static readonly string Company3 = "Company3";
			/// <summary>Constants for Member name CompanyCoordinatingOffice</summary>
			public static readonly string CompanyCoordinatingOffice = "CompanyCoordinatingOffice";
			/// <summary>Constants for Member name CompanyDirectEmployment</summary>
			public static readonly string CompanyDirectEmployment = "CompanyDirectEmployment";
			/// <summary>Constants for Member name CompanyThirdPartyAgent</summary>
			public static readonly string CompanyThirdPartyAgent = "CompanyThirdPartyAgent";
			/// <summary>Constants for Member name Country</summary>
			public static readonly string Country = "Country";
			/// <summary>Constants for Member name Country1</summary>
			public static readonly string Country1 = "Country1";
			/// <summary>Constants for Member name Country2</summary>
			public static readonly string Country2 = "Country2";
			/// <summary>Constants for Member name CrewTrainingMatrixTemplate</summary>
			public static readonly string CrewTrainingMatrixTemplate = "CrewTrainingMatrixTemplate";
			///<summary>Member name CrwboilerSuit1.</summary>
			public static readonly string CrwboilerSuit1 = "CrwboilerSuit1";
			/// <summary>Constants for Member name CrewCommunicationType</summary>
			public static readonly string CrewCommunicationType = "CrewCommunicationType";
			/// <summary>Constants for Member name CrewPlanningPool</summary>
			public static readonly string CrewPlanningPool = "CrewPlanningPool";
			/// <summary>Constants for Member name CrewPool_</summary>
			public static readonly string CrewPool_ = "CrewPool_";
			/// <summary>Constants for Member name CrewPool__</summary>
			public static readonly string CrewPool__ = "CrewPool__";
			/// <summary>Constants for Member name CrewPool___</summary>
			public static readonly string CrewPool___ = "CrewPool___";
			/// <summary>Constants for Member name CrewPool</summary>
			public static readonly string CrewPool = "CrewPool";
			/// <summary>Constants for Member name CrewRank</summary>
			public static readonly string CrewRank = "CrewRank";
			/// <summary>Constants for Member name CrewRank1</summary>
			public static readonly string CrewRank1 = "CrewRank1";
			/// <summary>Constants for Member name CrewRank2</summary>
			public static readonly string CrewRank2 = "CrewRank2";
			/// <summary>Constants for Member name CrewRankForPromotion</summary>
			public static readonly string CrewRankForPromotion = "CrewRankForPromotion";
			/// <summary>Constants for Member name Gender</summary>
			public static readonly string Gender = "Gender";
			/// <summary>Constants for Member name MaritalStatu</summary>
			public static readonly string MaritalStatu = "MaritalStatu";
			/// <summary>Constants for Member name Nationality</summary>
			public static readonly string Nationality = "Nationality";
			/// <summary>Constants for Member name Title</summary>
			public static readonly string Title = "Title";
			/// <summary>Constants for Member name CrwMergeStatu</summary>
			public static readonly string CrwMergeStatu = "CrwMergeStatu";
			/// <summary>Constants for Member name CrwReEmployStatu</summary>
			public static readonly string CrwReEmployStatu = "CrwReEmployStatu";
			/// <summary>Constants for Member name Fleet</summary>
			public static readonly string Fleet = "Fleet";
			/// <summary>Constants for Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Constants for Member name FnOcrRecoveries</summary>
			public static readonly string FnOcrRecoveries = "FnOcrRecoveries";
			/// <summary>Constants for Member name ApsContributions</summary>
			public static readonly string ApsContributions = "ApsContributions";
			/// <summary>Constants for Member name CloudEntityScannedForCrews</summary>
			public static readonly string CloudEntityScannedForCrews = "CloudEntityScannedForCrews";
			/// <summary>Constants for Member name CrewAbbyyResults</summary>
			public static readonly string CrewAbbyyResults = "CrewAbbyyResults";
			/// <summary>Constants for Member name CrewAbbyySents</summary>
			public static readonly string CrewAbbyySents = "CrewAbbyySents";
			/// <summary>Constants for Member name CrewAddresses</summary>
			public static readonly string CrewAddresses = "CrewAddresses";
			/// <summary>Constants for Member name CrewAllotments</summary>
			public static readonly string CrewAllotments = "CrewAllotments";
			/// <summary>Constants for Member name CrewAppraisals</summary>
			public static readonly string CrewAppraisals = "CrewAppraisals";
			/// <summary>Constants for Member name CrewAppraisals1</summary>
			public static readonly string CrewAppraisals1 = "CrewAppraisals1";
			/// <summary>Constants for Member name CrewAppraisals2</summary>
			public static readonly string CrewAppraisals2 = "CrewAppraisals2";
			/// <summary>Constants for Member name CrewApprovalMemos</summary>
			public static readonly string CrewApprovalMemos = "CrewApprovalMemos";
			/// <summary>Constants for Member name CrewAssignments</summary>
			public static readonly string CrewAssignments = "CrewAssignments";
			/// <summary>Constants for Member name CrewAssignmentNotifications</summary>
			public static readonly string CrewAssignmentNotifications = "CrewAssignmentNotifications";
			/// <summary>Constants for Member name CrewAttributeValues</summary>
			public static readonly string CrewAttributeValues = "CrewAttributeValues";
			/// <summary>Constants for Member name CrwavailabilityNotifications</summary>
			public static readonly string CrwavailabilityNotifications = "CrwavailabilityNotifications";
			/// <summary>Constants for Member name CrwavailabilityNotificationHistories</summary>
			public static readonly string CrwavailabilityNotificationHistories = "CrwavailabilityNotificationHistories";
			/// <summary>Constants for Member name CrewCentralisedRequests</summary>
			public static readonly string CrewCentralisedRequests = "CrewCentralisedRequests";
			/// <summary>Constants for Member name CrewCompatibilities</summary>
			public static readonly string CrewCompatibilities = "CrewCompatibilities";
			/// <summary>Constants for Member name CrewContactDetails</summary>
			public static readonly string CrewContactDetails = "CrewContactDetails";
			/// <summary>Constants for Member name CrewContactHistories</summary>
			public static readonly string CrewContactHistories = "CrewContactHistories";
			/// <summary>Constants for Member name CrewContactsScheduleds</summary>
			public static readonly string CrewContactsScheduleds = "CrewContactsScheduleds";
			/// <summary>Constants for Member name CrewDebriefings</summary>
			public static readonly string CrewDebriefings = "CrewDebriefings";
			/// <summary>Constants for Member name CrewDetailsChangeLogs</summary>
			public static readonly string CrewDetailsChangeLogs = "CrewDetailsChangeLogs";
			/// <summary>Constants for Member name CrewDocsHistories</summary>
			public static readonly string CrewDocsHistories = "CrewDocsHistories";
			/// <summary>Constants for Member name CrewDocuments</summary>
			public static readonly string CrewDocuments = "CrewDocuments";
			/// <summary>Constants for Member name CrewDocumentMarlins</summary>
			public static readonly string CrewDocumentMarlins = "CrewDocumentMarlins";
			/// <summary>Constants for Member name CrewIncompatibleCompanies</summary>
			public static readonly string CrewIncompatibleCompanies = "CrewIncompatibleCompanies";
			/// <summary>Constants for Member name CrewIncompatibleCrews</summary>
			public static readonly string CrewIncompatibleCrews = "CrewIncompatibleCrews";
			/// <summary>Constants for Member name CrewIncompatibleCrews1</summary>
			public static readonly string CrewIncompatibleCrews1 = "CrewIncompatibleCrews1";
			/// <summary>Constants for Member name CrewIncompatibleOffices</summary>
			public static readonly string CrewIncompatibleOffices = "CrewIncompatibleOffices";
			/// <summary>Constants for Member name CrewIncompatibleVessels</summary>
			public static readonly string CrewIncompatibleVessels = "CrewIncompatibleVessels";
			/// <summary>Constants for Member name CrewIncompatibleVesselTypes</summary>
			public static readonly string CrewIncompatibleVesselTypes = "CrewIncompatibleVesselTypes";
			/// <summary>Constants for Member name CrewInterviewDetails</summary>
			public static readonly string CrewInterviewDetails = "CrewInterviewDetails";
			/// <summary>Constants for Member name CrewMarketingContactPreferences</summary>
			public static readonly string CrewMarketingContactPreferences = "CrewMarketingContactPreferences";
			/// <summary>Constants for Member name CrewMarketingServicePreferences</summary>
			public static readonly string CrewMarketingServicePreferences = "CrewMarketingServicePreferences";
			/// <summary>Constants for Member name CrewMedicalHistories</summary>
			public static readonly string CrewMedicalHistories = "CrewMedicalHistories";
			/// <summary>Constants for Member name CrewMemos</summary>
			public static readonly string CrewMemos = "CrewMemos";
			/// <summary>Constants for Member name CrewMisconducts</summary>
			public static readonly string CrewMisconducts = "CrewMisconducts";
			/// <summary>Constants for Member name CrewMisconducts1</summary>
			public static readonly string CrewMisconducts1 = "CrewMisconducts1";
			/// <summary>Constants for Member name CrewMobilisationCheckListHeaders</summary>
			public static readonly string CrewMobilisationCheckListHeaders = "CrewMobilisationCheckListHeaders";
			/// <summary>Constants for Member name CrewPayrollCards</summary>
			public static readonly string CrewPayrollCards = "CrewPayrollCards";
			/// <summary>Constants for Member name CrewPersonalDetailsExtentions</summary>
			public static readonly string CrewPersonalDetailsExtentions = "CrewPersonalDetailsExtentions";
			/// <summary>Constants for Member name CrewPersonalEducationDetails</summary>
			public static readonly string CrewPersonalEducationDetails = "CrewPersonalEducationDetails";
			/// <summary>Constants for Member name CrewPersonalNotes</summary>
			public static readonly string CrewPersonalNotes = "CrewPersonalNotes";
			/// <summary>Constants for Member name CrwplanningDatas</summary>
			public static readonly string CrwplanningDatas = "CrwplanningDatas";
			/// <summary>Constants for Member name CrewPlanningHistories</summary>
			public static readonly string CrewPlanningHistories = "CrewPlanningHistories";
			/// <summary>Constants for Member name CrewPlanRestrictHistories</summary>
			public static readonly string CrewPlanRestrictHistories = "CrewPlanRestrictHistories";
			/// <summary>Constants for Member name CrewPolicyAccessKeys</summary>
			public static readonly string CrewPolicyAccessKeys = "CrewPolicyAccessKeys";
			/// <summary>Constants for Member name CrewPolicyAssignments</summary>
			public static readonly string CrewPolicyAssignments = "CrewPolicyAssignments";
			/// <summary>Constants for Member name CrewPreviousExperiences</summary>
			public static readonly string CrewPreviousExperiences = "CrewPreviousExperiences";
			/// <summary>Constants for Member name CrewProcessedExperiences</summary>
			public static readonly string CrewProcessedExperiences = "CrewProcessedExperiences";
			/// <summary>Constants for Member name CrewRestrictedFleetMappings</summary>
			public static readonly string CrewRestrictedFleetMappings = "CrewRestrictedFleetMappings";
			/// <summary>Constants for Member name CrewServiceDetails</summary>
			public static readonly string CrewServiceDetails = "CrewServiceDetails";
			/// <summary>Constants for Member name CrewServiceDetailReliever</summary>
			public static readonly string CrewServiceDetailReliever = "CrewServiceDetailReliever";
			/// <summary>Constants for Member name CrewServiceEvents</summary>
			public static readonly string CrewServiceEvents = "CrewServiceEvents";
			/// <summary>Constants for Member name CrewServiceTrackings</summary>
			public static readonly string CrewServiceTrackings = "CrewServiceTrackings";
			/// <summary>Constants for Member name CrewTrainingNeeds</summary>
			public static readonly string CrewTrainingNeeds = "CrewTrainingNeeds";
			/// <summary>Constants for Member name CrewTravelMains</summary>
			public static readonly string CrewTravelMains = "CrewTravelMains";
			/// <summary>Constants for Member name CrewTravelTrackers</summary>
			public static readonly string CrewTravelTrackers = "CrewTravelTrackers";
			/// <summary>Constants for Member name CrewWorkingLists</summary>
			public static readonly string CrewWorkingLists = "CrewWorkingLists";
			/// <summary>Constants for Member name CRWAirportDetails</summary>
			public static readonly string CRWAirportDetails = "CRWAirportDetails";
			/// <summary>Constants for Member name CRWCadetProgramDetails</summary>
			public static readonly string CRWCadetProgramDetails = "CRWCadetProgramDetails";
			/// <summary>Constants for Member name Crwntbrreasons</summary>
			public static readonly string Crwntbrreasons = "Crwntbrreasons";
			/// <summary>Constants for Member name CRWPersonalDetailsForeigns</summary>
			public static readonly string CRWPersonalDetailsForeigns = "CRWPersonalDetailsForeigns";
			/// <summary>Constants for Member name CrwPromotionHeaders</summary>
			public static readonly string CrwPromotionHeaders = "CrwPromotionHeaders";
			/// <summary>Constants for Member name CrwrecruitmentTrackings</summary>
			public static readonly string CrwrecruitmentTrackings = "CrwrecruitmentTrackings";
			/// <summary>Constants for Member name CrwRequirementCandidates</summary>
			public static readonly string CrwRequirementCandidates = "CrwRequirementCandidates";
			/// <summary>Constants for Member name CRWSeafarerNotifications</summary>
			public static readonly string CRWSeafarerNotifications = "CRWSeafarerNotifications";
			/// <summary>Constants for Member name CrwseagullCmpTests</summary>
			public static readonly string CrwseagullCmpTests = "CrwseagullCmpTests";
			/// <summary>Constants for Member name Crwwaivers</summary>
			public static readonly string Crwwaivers = "Crwwaivers";
			/// <summary>Constants for Member name CRWOBAppraisals</summary>
			public static readonly string CRWOBAppraisals = "CRWOBAppraisals";
			/// <summary>Constants for Member name CRWOBAppraisalCommentsDetails</summary>
			public static readonly string CRWOBAppraisalCommentsDetails = "CRWOBAppraisalCommentsDetails";
			/// <summary>Constants for Member name CRWOBCrewMidTermReviews</summary>
			public static readonly string CRWOBCrewMidTermReviews = "CRWOBCrewMidTermReviews";
			/// <summary>Constants for Member name CRWOBCrewObjectivesHistories</summary>
			public static readonly string CRWOBCrewObjectivesHistories = "CRWOBCrewObjectivesHistories";
			/// <summary>Constants for Member name CRWOBJoiningBriefs</summary>
			public static readonly string CRWOBJoiningBriefs = "CRWOBJoiningBriefs";
			/// <summary>Constants for Member name CRWOBTeamCrewDetails</summary>
			public static readonly string CRWOBTeamCrewDetails = "CRWOBTeamCrewDetails";
			/// <summary>Constants for Member name VesDrillCampaignCrewLists</summary>
			public static readonly string VesDrillCampaignCrewLists = "VesDrillCampaignCrewLists";
			/// <summary>Constants for Member name EnvmanAdvnotificationheaders</summary>
			public static readonly string EnvmanAdvnotificationheaders = "EnvmanAdvnotificationheaders";
			/// <summary>Constants for Member name EnvmanInadportheaders</summary>
			public static readonly string EnvmanInadportheaders = "EnvmanInadportheaders";
			/// <summary>Constants for Member name EnvmanOilheaders</summary>
			public static readonly string EnvmanOilheaders = "EnvmanOilheaders";
			/// <summary>Constants for Member name CrewSafetyMoments</summary>
			public static readonly string CrewSafetyMoments = "CrewSafetyMoments";
			/// <summary>Constants for Member name HotelDefectCrewLists</summary>
			public static readonly string HotelDefectCrewLists = "HotelDefectCrewLists";
			/// <summary>Constants for Member name HotelDefectEquipmentServiceLogs</summary>
			public static readonly string HotelDefectEquipmentServiceLogs = "HotelDefectEquipmentServiceLogs";
			/// <summary>Constants for Member name HotelDefectTaskBreakDowns</summary>
			public static readonly string HotelDefectTaskBreakDowns = "HotelDefectTaskBreakDowns";
			/// <summary>Constants for Member name HotelDefectWorkOrders</summary>
			public static readonly string HotelDefectWorkOrders = "HotelDefectWorkOrders";
			/// <summary>Constants for Member name JsaCrewLists</summary>
			public static readonly string JsaCrewLists = "JsaCrewLists";
			/// <summary>Constants for Member name JsaJobDetails</summary>
			public static readonly string JsaJobDetails = "JsaJobDetails";
			/// <summary>Constants for Member name JsaJobDetailsWorkAuthority</summary>
			public static readonly string JsaJobDetailsWorkAuthority = "JsaJobDetailsWorkAuthority";
			/// <summary>Constants for Member name JsaTaskBreakDowns</summary>
			public static readonly string JsaTaskBreakDowns = "JsaTaskBreakDowns";
			/// <summary>Constants for Member name MocCrewLists</summary>
			public static readonly string MocCrewLists = "MocCrewLists";
			/// <summary>Constants for Member name MocTaskBreakDowns</summary>
			public static readonly string MocTaskBreakDowns = "MocTaskBreakDowns";
			/// <summary>Constants for Member name PrlCrewArs</summary>
			public static readonly string PrlCrewArs = "PrlCrewArs";
			/// <summary>Constants for Member name PRLLeaves</summary>
			public static readonly string PRLLeaves = "PRLLeaves";
			/// <summary>Constants for Member name PRLPeriodCrewAllowanceDetails</summary>
			public static readonly string PRLPeriodCrewAllowanceDetails = "PRLPeriodCrewAllowanceDetails";
			/// <summary>Constants for Member name PrlPeriodExtraCrewTranHeaders</summary>
			public static readonly string PrlPeriodExtraCrewTranHeaders = "PrlPeriodExtraCrewTranHeaders";
			/// <summary>Constants for Member name PRLPeriodHeaders</summary>
			public static readonly string PRLPeriodHeaders = "PRLPeriodHeaders";
			/// <summary>Constants for Member name PRLPeriodTranHeaders</summary>
			public static readonly string PRLPeriodTranHeaders = "PRLPeriodTranHeaders";
			/// <summary>Constants for Member name PPMLandingFormDetails</summary>
			public static readonly string PPMLandingFormDetails = "PPMLandingFormDetails";
			/// <summary>Constants for Member name RiskAssessmentVesselChecklistCrews</summary>
			public static readonly string RiskAssessmentVesselChecklistCrews = "RiskAssessmentVesselChecklistCrews";
			/// <summary>Constants for Member name UserTaskDetails</summary>
			public static readonly string UserTaskDetails = "UserTaskDetails";
			/// <summary>Constants for Member name Inspections</summary>
			public static readonly string Inspections = "Inspections";
			/// <summary>Constants for Member name POSPortPlanningActivities</summary>
			public static readonly string POSPortPlanningActivities = "POSPortPlanningActivities";
			/// <summary>Constants for Member name POSDigitalNoonVerificationResponses</summary>
			public static readonly string POSDigitalNoonVerificationResponses = "POSDigitalNoonVerificationResponses";
			/// <summary>Constants for Member name WorkAndRestMasterLists</summary>
			public static readonly string WorkAndRestMasterLists = "WorkAndRestMasterLists";
			/// <summary>Constants for Member name CrewDocumentArchived</summary>
			public static readonly string CrewDocumentArchived = "CrewDocumentArchived";
			/// <summary>Constants for Member name CrewProcessed</summary>
			public static readonly string CrewProcessed = "CrewProcessed";
		}	
	}
}
