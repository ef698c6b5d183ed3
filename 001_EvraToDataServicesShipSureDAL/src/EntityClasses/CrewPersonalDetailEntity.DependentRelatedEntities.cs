/*
 * Supplies the ORM base class with the objects related to a crew personal detail record, as two
 * separate lists. One list holds the single referenced entities kept in private fields, leaving
 * out any that are not set. The other holds every related collection exposed as a property. Both
 * methods are overrides that read only the entity's own members and build a fresh list on each
 * call, so they need no particular call order.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewPersonalDetail'.<br/><br/></summary>
	public partial class CrewPersonalDetailEntity : CommonEntityBase 
	{
		/// <summary>
		/// Checks the 30 single-entity reference fields in a fixed order and returns the ones that
		/// are set. For example, if only _company and _vessel hold entities, the result is
		/// [_company, _vessel] with a count of 2. With no references set, the result is an empty
		/// list, not null. The base class gets this list through the override, so it sees the
		/// entities in the order written here.
		/// </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// A new list is made on every call, so a caller that adds or removes items does not
			// change the entity's fields.
			List<IEntity2> toReturn = new List<IEntity2>();
			// Each reference is checked for null before it is added, so unset associations never
			// appear as null entries in the result.
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_company1!=null)
			{
				toReturn.Add(_company1);
			}
			if(_company2!=null)
			{
				toReturn.Add(_company2);
			}
			if(_company3!=null)
			{
				toReturn.Add(_company3);
			}
			if(_companyCoordinatingOffice!=null)
			{
				toReturn.Add(_companyCoordinatingOffice);
			}
			if(_companyDirectEmployment!=null)
			{
				toReturn.Add(_companyDirectEmployment);
			}
			if(_companyThirdPartyAgent!=null)
			{
				toReturn.Add(_companyThirdPartyAgent);
			}
			if(_country!=null)
			{
				toReturn.Add(_country);
			}
			if(_country1!=null)
			{
				toReturn.Add(_country1);
			}
			if(_country2!=null)
			{
				toReturn.Add(_country2);
			}
			if(_crewTrainingMatrixTemplate!=null)
			{
				toReturn.Add(_crewTrainingMatrixTemplate);
			}
			if(_crwboilerSuit1!=null)
			{
				toReturn.Add(_crwboilerSuit1);
			}
			if(_crewCommunicationType!=null)
			{
				toReturn.Add(_crewCommunicationType);
			}
			if(_crewPlanningPool!=null)
			{
				toReturn.Add(_crewPlanningPool);
			}
			// _crewPool_, _crewPool__ and _crewPool___ are fields separate from _crewPool further
			// down. Each one is tested and added on its own, so several of them can appear in one
			// result.
			if(_crewPool_!=null)
			{
				toReturn.Add(_crewPool_);
			}
			if(_crewPool__!=null)
			{
				toReturn.Add(_crewPool__);
			}
			if(_crewPool___!=null)
			{
				toReturn.Add(_crewPool___);
			}
			if(_crewPool!=null)
			{
				toReturn.Add(_crewPool);
			}
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_crewRank1!=null)
			{
				toReturn.Add(_crewRank1);
			}
			if(_crewRank2!=null)
			{
				toReturn.Add(_crewRank2);
			}
			if(_crewRankForPromotion!=null)
			{
				toReturn.Add(_crewRankForPromotion);
			}
			if(_gender!=null)
			{
				toReturn.Add(_gender);
			}
			if(_maritalStatu!=null)
			{
				toReturn.Add(_maritalStatu);
			}
			if(_nationality!=null)
			{
				toReturn.Add(_nationality);
			}
			if(_title!=null)
			{
				toReturn.Add(_title);
			}
			if(_crwMergeStatu!=null)
			{
				toReturn.Add(_crwMergeStatu);
			}
			if(_crwReEmployStatu!=null)
			{
				toReturn.Add(_crwReEmployStatu);
			}
			if(_fleet!=null)
			{
				toReturn.Add(_fleet);
			}
			// _vessel is the last field checked, so when it is set it is always the final item in
			// the list.
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>
		/// Returns the entity's related collections, one entry per collection property and 104 in
		/// all, in the order written here. Unlike the single references above, nothing is filtered:
		/// each property value is added exactly as its getter returns it.
		/// </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The list is rebuilt on every call, and its length stays at 104 no matter how many
			// items each collection holds.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(FnOcrRecoveries);
			toReturn.Add(ApsContributions);
			toReturn.Add(CloudEntityScannedForCrews);
			toReturn.Add(CrewAbbyyResults);
			toReturn.Add(CrewAbbyySents);
			toReturn.Add(CrewAddresses);
			toReturn.Add(CrewAllotments);
			toReturn.Add(CrewAppraisals);
			// The numbered properties, such as CrewAppraisals1 and CrewAppraisals2, are distinct
			// from their unnumbered counterparts, and each one is added separately. The same
			// applies to CrewIncompatibleCrews1 and CrewMisconducts1.
			toReturn.Add(CrewAppraisals1);
			toReturn.Add(CrewAppraisals2);
			toReturn.Add(CrewApprovalMemos);
			toReturn.Add(CrewAssignments);
			toReturn.Add(CrewAssignmentNotifications);
			toReturn.Add(CrewAttributeValues);
			toReturn.Add(CrwavailabilityNotifications);
			toReturn.Add(CrwavailabilityNotificationHistories);
			toReturn.Add(CrewCentralisedRequests);
			toReturn.Add(CrewCompatibilities);
			toReturn.Add(CrewContactDetails);
			toReturn.Add(CrewContactHistories);
			toReturn.Add(CrewContactsScheduleds);
			toReturn.Add(CrewDebriefings);
			toReturn.Add(CrewDetailsChangeLogs);
			toReturn.Add(CrewDocsHistories);
			toReturn.Add(CrewDocuments);
			toReturn.Add(CrewDocumentMarlins);
			toReturn.Add(CrewIncompatibleCompanies);
			toReturn.Add(CrewIncompatibleCrews);
			toReturn.Add(CrewIncompatibleCrews1);
			toReturn.Add(CrewIncompatibleOffices);
			toReturn.Add(CrewIncompatibleVessels);
			toReturn.Add(CrewIncompatibleVesselTypes);
			toReturn.Add(CrewInterviewDetails);
			toReturn.Add(CrewMarketingContactPreferences);
			toReturn.Add(CrewMarketingServicePreferences);
			toReturn.Add(CrewMedicalHistories);
			toReturn.Add(CrewMemos);
			toReturn.Add(CrewMisconducts);
			toReturn.Add(CrewMisconducts1);
			toReturn.Add(CrewMobilisationCheckListHeaders);
			toReturn.Add(CrewPayrollCards);
			toReturn.Add(CrewPersonalDetailsExtentions);
			toReturn.Add(CrewPersonalEducationDetails);
			toReturn.Add(CrewPersonalNotes);
			toReturn.Add(CrwplanningDatas);
			toReturn.Add(CrewPlanningHistories);
			toReturn.Add(CrewPlanRestrictHistories);
			toReturn.Add(CrewPolicyAccessKeys);
			toReturn.Add(CrewPolicyAssignments);
			toReturn.Add(CrewPreviousExperiences);
			toReturn.Add(CrewProcessedExperiences);
			toReturn.Add(CrewRestrictedFleetMappings);
			toReturn.Add(CrewServiceDetails);
			toReturn.Add(CrewServiceDetailReliever);
			toReturn.Add(CrewServiceEvents);
			toReturn.Add(CrewServiceTrackings);
			toReturn.Add(CrewTrainingNeeds);
			toReturn.Add(CrewTravelMains);
			toReturn.Add(CrewTravelTrackers);
			toReturn.Add(CrewWorkingLists);
			toReturn.Add(CRWAirportDetails);
			toReturn.Add(CRWCadetProgramDetails);
			toReturn.Add(Crwntbrreasons);
			toReturn.Add(CRWPersonalDetailsForeigns);
			toReturn.Add(CrwPromotionHeaders);
			toReturn.Add(CrwrecruitmentTrackings);
			toReturn.Add(CrwRequirementCandidates);
			toReturn.Add(CRWSeafarerNotifications);
			toReturn.Add(CrwseagullCmpTests);
			toReturn.Add(Crwwaivers);
			toReturn.Add(CRWOBAppraisals);
			toReturn.Add(CRWOBAppraisalCommentsDetails);
			toReturn.Add(CRWOBCrewMidTermReviews);
			toReturn.Add(CRWOBCrewObjectivesHistories);
			toReturn.Add(CRWOBJoiningBriefs);
			toReturn.Add(CRWOBTeamCrewDetails);
			toReturn.Add(VesDrillCampaignCrewLists);
			toReturn.Add(EnvmanAdvnotificationheaders);
			toReturn.Add(EnvmanInadportheaders);
			toReturn.Add(EnvmanOilheaders);
			toReturn.Add(CrewSafetyMoments);
			toReturn.Add(HotelDefectCrewLists);
			toReturn.Add(HotelDefectEquipmentServiceLogs);
			toReturn.Add(HotelDefectTaskBreakDowns);
			toReturn.Add(HotelDefectWorkOrders);
			toReturn.Add(JsaCrewLists);
			toReturn.Add(JsaJobDetails);
			toReturn.Add(JsaJobDetailsWorkAuthority);
			toReturn.Add(JsaTaskBreakDowns);
			toReturn.Add(MocCrewLists);
			toReturn.Add(MocTaskBreakDowns);
			toReturn.Add(PrlCrewArs);
			toReturn.Add(PRLLeaves);
			toReturn.Add(PRLPeriodCrewAllowanceDetails);
			toReturn.Add(PrlPeriodExtraCrewTranHeaders);
			toReturn.Add(PRLPeriodHeaders);
			toReturn.Add(PRLPeriodTranHeaders);
			toReturn.Add(PPMLandingFormDetails);
			toReturn.Add(RiskAssessmentVesselChecklistCrews);
			toReturn.Add(UserTaskDetails);
			toReturn.Add(Inspections);
			toReturn.Add(POSPortPlanningActivities);
			toReturn.Add(POSDigitalNoonVerificationResponses);
			// The base class only sees the collections returned here, so a collection property
			// added to this entity must also be added to this list.
			toReturn.Add(WorkAndRestMasterLists);
			return toReturn;
		}
		

	}
}
