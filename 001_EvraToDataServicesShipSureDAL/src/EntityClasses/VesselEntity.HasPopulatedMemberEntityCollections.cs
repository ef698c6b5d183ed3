/*
 * Reports whether a Vessel entity holds any member entity collections, as a single override called
 * by the ORM base class. It null-tests a long list of the entity's collection fields, one line per
 * field, and folds the results into one flag with a non-short-circuit OR, so every listed field is
 * read on every call. If none of them is set, the base class's own check decides the answer, so
 * collections tracked there still count. The test is only whether a field reference exists: a
 * collection that was created and then left empty still makes the result true.
 */
using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	// __LLBLGENPRO_USER_CODE_REGION_END	

	// __LLBLGENPRO_USER_CODE_REGION_START DaoClassAttributes
	// __LLBLGENPRO_USER_CODE_REGION_END	
	/// <summary>Entity class which represents the entity 'Vessel'.<br/><br/></summary>
	public partial class VesselEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START DaoClassInheritanceModifier
		// __LLBLGENPRO_USER_CODE_REGION_END	
		
	{
		#region Private Members

		/// <summary>
		/// Returns a value indicating if any of the member entity collections has data
		/// </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Starts false, so when no listed field is set this part adds nothing and the result
			// rests wholly on the base call in the return statement.
			bool toReturn = false;
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			toReturn |= (this._budgetHeaders != null);
			// Each line ORs one null test into the flag with |=, which for bool evaluates both
			// sides. Once the flag is true, later lines keep it true but are still evaluated. For
			// example, if only _voyages is set, the flag stays false until that line, turns true
			// there, and stays true through the rest.
			toReturn |= (this._fNHobBillingInputs != null);
			// Every remaining line has this same shape and only the field name changes. Each named
			// field must be reachable as a member of this entity, or the partial class will not
			// compile.
			toReturn |= (this._vessaccomps != null);
			toReturn |= (this._vesselProductAccounts != null);
			toReturn |= (this._apsVesselDatas != null);
			toReturn |= (this._budgetBidRequests != null);
			toReturn |= (this._catalogueVessels != null);
			// _catalogVessels is a different field from _catalogueVessels on the line above, and
			// each is tested on its own. Either one being non-null is enough to make the flag
			// true.
			toReturn |= (this._catalogVessels != null);
			// This field's name is singular, but it gets the same null test as the plural ones, so
			// a set reference counts whatever it holds.
			toReturn |= (this._crewTrainingMatricesHeader != null);
			toReturn |= (this._cmoUserVesselFleetEntities != null);
			toReturn |= (this._crewAppraisals != null);
			toReturn |= (this._crewCostCentreVesselMappings != null);
			toReturn |= (this._crewFormTemplateVesselMappings != null);
			toReturn |= (this._crewHOBReportInvoiceTrackings != null);
			toReturn |= (this._crewHOBReportRules != null);
			toReturn |= (this._crwhobReportVesCrewSummaries != null);
			toReturn |= (this._crewIncompatibleVessels != null);
			toReturn |= (this._crewInterviewDetails != null);
			toReturn |= (this._crwLineUps != null);
			toReturn |= (this._crewMedicalHistories != null);
			toReturn |= (this._crewMemos != null);
			toReturn |= (this._crewMobCheckListVesselTemplateMappings != null);
			toReturn |= (this._crewOptimiserResponseBerths != null);
			toReturn |= (this._crewPersonalDetails != null);
			toReturn |= (this._crwplanningDatas != null);
			toReturn |= (this._crewPlanningPoolVesselRules != null);
			toReturn |= (this._crewPoolVesBerthUserAssignments != null);
			toReturn |= (this._crewPreviousExperience != null);
			toReturn |= (this._crewProcesseds != null);
			// _crewProcesseds1 is a separate reference from _crewProcesseds above and is checked
			// independently. A vessel with only the 1-suffixed collection set still returns true.
			toReturn |= (this._crewProcesseds1 != null);
			toReturn |= (this._crewRequirements != null);
			toReturn |= (this._crewRestrictedFleetMappings != null);
			toReturn |= (this._crewRunwayTemplateVesselMappings != null);
			toReturn |= (this._crewServiceDetails != null);
			// The same pairing applies to _crewServiceDetails and _crewServiceDetails1. Both are
			// listed, so neither one's collection is missed.
			toReturn |= (this._crewServiceDetails1 != null);
			toReturn |= (this._crewTrainingMatricesHeaderTemplateExclusion != null);
			toReturn |= (this._crewTravelTrackers != null);
			toReturn |= (this._crewVesselContractTemplatesMappings != null);
			toReturn |= (this._crewVesselList != null);
			toReturn |= (this._crewVesselPolicyMappings != null);
			toReturn |= (this._crwmobilisationCheckListTypeExclusions != null);
			toReturn |= (this._crwVesselDefaultStops != null);
			toReturn |= (this._positionListAssumptions != null);
			toReturn |= (this._prlPayScaleVesselMaps != null);
			toReturn |= (this._vesselCrewConfigurations != null);
			toReturn |= (this._vesselOMTemplateMappings != null);
			toReturn |= (this._crewAppraisalQuestionAnswerDetails != null);
			toReturn |= (this._crewAppraisalQuestionAnswerLists != null);
			toReturn |= (this._crewTempDocs != null);
			toReturn |= (this._cRWOBAppraisals != null);
			toReturn |= (this._cRWOBAuditEventLogs != null);
			toReturn |= (this._cRWOBTeamBerthAccesses != null);
			toReturn |= (this._cRWOBTeamCrewDetails != null);
			toReturn |= (this._cRWOBTeamDetails != null);
			toReturn |= (this._cRWOBTeamHierarchies != null);
			toReturn |= (this._cRWOBVesselTransactionMappings != null);
			toReturn |= (this._defectAuditLogs != null);
			toReturn |= (this._defectReportWorkOrderHseassessments != null);
			toReturn |= (this._defectTaskLists != null);
			toReturn |= (this._defectWorkOrders != null);
			toReturn |= (this._docAttachments != null);
			toReturn |= (this._docManSubscriptionVessels != null);
			// Only the reference is compared, not the item count. _docManCloudFiles holding zero
			// items makes the flag true exactly as one holding hundreds would.
			toReturn |= (this._docManCloudFiles != null);
			toReturn |= (this._docManCloudFileComments != null);
			toReturn |= (this._docManCloudFileRequestLogs != null);
			toReturn |= (this._docManCloudFileTags != null);
			toReturn |= (this._docManCloudFileViewLogs != null);
			toReturn |= (this._docManDetails != null);
			toReturn |= (this._docManDetailsSubscriptionLogs != null);
			toReturn |= (this._docManVesselWhitelists != null);
			toReturn |= (this._vesDrillCampaignDetails != null);
			toReturn |= (this._vesDrillCampaignHistories != null);
			toReturn |= (this._vesDrillCampaignVesTypeFleetMappings != null);
			toReturn |= (this._efmEformTemplateVessels != null);
			toReturn |= (this._elbComponentTestDetails != null);
			toReturn |= (this._elbLogBooks != null);
			toReturn |= (this._elbVesselLogBookSetups != null);
			toReturn |= (this._elbVesselParameters != null);
			toReturn |= (this._renteViaAuditLogs != null);
			toReturn |= (this._renteviaDetails != null);
			toReturn |= (this._renteviaEquipmentDetails != null);
			toReturn |= (this._envmanAdditionalDetailResponses != null);
			toReturn |= (this._envmanAdvnotificationheaders != null);
			toReturn |= (this._envmanAuditlogs != null);
			toReturn |= (this._envmanGarbrecords != null);
			toReturn |= (this._envmanInadportheaders != null);
			toReturn |= (this._eNVMANLogbookSignOffDetails != null);
			toReturn |= (this._eNVMANLogbookSignOffStatusDetails != null);
			toReturn |= (this._envmanOilheaders != null);
			toReturn |= (this._envmanOzonrecords != null);
			toReturn |= (this._envmanSewagerecords != null);
			toReturn |= (this._sEEMPHeaders != null);
			// Line order has no effect on the result, because OR is commutative and no line
			// depends on another. A new check can go anywhere in the list.
			toReturn |= (this._sEEMPVesselCategories != null);
			toReturn |= (this._sEEMPVesselParameters != null);
			toReturn |= (this._vesselRightShipDatas != null);
			toReturn |= (this._formVesselAllocations != null);
			toReturn |= (this._crewSafetyMoments != null);
			toReturn |= (this._incManReports != null);
			toReturn |= (this._hotelDefectAuditLogs != null);
			toReturn |= (this._hotelDefectAutoAssignVessels != null);
			toReturn |= (this._hotelDefectComponentDefectTypes != null);
			toReturn |= (this._hotelDefectEquipmentServiceLogs != null);
			toReturn |= (this._hotelDefectReportWorkOrders != null);
			toReturn |= (this._hotelDefectWorkOrders != null);
			toReturn |= (this._marineQuestionAnswerDetails != null);
			toReturn |= (this._vesInspectionAgreedStandardScaleTemplates != null);
			toReturn |= (this._jsaJobDetails != null);
			toReturn |= (this._vesselTorvalixJobApproverRoleMappings != null);
			toReturn |= (this._mocDetails != null);
			toReturn |= (this._mOCEscalateDetails != null);
			toReturn |= (this._mOCEscalationTaskDetails != null);
			toReturn |= (this._mocSpecificAttributes != null);
			toReturn |= (this._mOCTaskActions != null);
			toReturn |= (this._mOCTaskDocumentChecklists != null);
			toReturn |= (this._mOCTaskPermits != null);
			toReturn |= (this._crwOBPeriodHeaders != null);
			toReturn |= (this._payAllowanceVessels != null);
			toReturn |= (this._pRLClientVessels != null);
			toReturn |= (this._prlCrewArs != null);
			// _prlCrewArs1 and _prlCrewArs on the line above are distinct fields of the same kind
			// of pair, and each is tested separately.
			toReturn |= (this._prlCrewArs1 != null);
			toReturn |= (this._prlExportTemplateTrackings != null);
			toReturn |= (this._pRLLeaves != null);
			toReturn |= (this._prlPeriodTimesheetPayscaleVesselMaps != null);
			toReturn |= (this._hierarchyExplorerMappings != null);
			toReturn |= (this._pPMAssociatedJobs != null);
			toReturn |= (this._pPMComponentHierarchyCounts != null);
			toReturn |= (this._pPMFurtherControlMeasures != null);
			toReturn |= (this._pPMInventoryAttributeDetails != null);
			toReturn |= (this._pPMInventoryBarcodes != null);
			toReturn |= (this._pPMLandingFormBaskets != null);
			toReturn |= (this._pPMLandingFormDetails != null);
			toReturn |= (this._pPMLandingFormItems != null);
			toReturn |= (this._pPMRescheduleLinkedWorkOrders != null);
			toReturn |= (this._pPMRiskAssessments != null);
			toReturn |= (this._pPMRiskHazards != null);
			toReturn |= (this._pPMRoundJobHistories != null);
			toReturn |= (this._pPMRoundJobParameters != null);
			toReturn |= (this._pPMRoundJobScheduleTasks != null);
			toReturn |= (this._pPMSpareSerialNumberDetails != null);
			toReturn |= (this._pPMSpareSerialNumberHistories != null);
			toReturn |= (this._pPMVesPMSRequests != null);
			toReturn |= (this._pPMWorkOrderBlockDetails != null);
			// None of these lines reads or loads the contents of a collection. The method costs
			// only reference comparisons and triggers no fetching.
			toReturn |= (this._pPMWorkOrderBlockedInventoryDetails != null);
			toReturn |= (this._scheduleTaskAttributeDetails != null);
			toReturn |= (this._vesInventoryExtraInfos != null);
			toReturn |= (this._vesInventoryValues != null);
			toReturn |= (this._vesParticularAttributeDetails != null);
			toReturn |= (this._vesParticularCatalogueMappings != null);
			toReturn |= (this._vesselPurchaseBaskets != null);
			toReturn |= (this._orderNoteTypes != null);
			toReturn |= (this._purchorders != null);
			toReturn |= (this._pURCHSmartSplitApplicableVessels != null);
			toReturn |= (this._pURCHVesselInsurances != null);
			toReturn |= (this._userIdExts != null);
			toReturn |= (this._vesInventoryValueHistories != null);
			toReturn |= (this._charters != null);
			toReturn |= (this._eUMRVCalculations != null);
			toReturn |= (this._eUMRVEmissionSources != null);
			toReturn |= (this._eUMRVFuelTanks != null);
			toReturn |= (this._eUMRVFuelTypeEmissionFactors != null);
			toReturn |= (this._eUMRVMeasuringEquipments != null);
			toReturn |= (this._eUMRVMeasuringEquipmentEntries != null);
			toReturn |= (this._eUMRVMonitoringMethods != null);
			toReturn |= (this._eUMRVProcedureAnnices != null);
			toReturn |= (this._eUMRVVerifierInformations != null);
			toReturn |= (this._eUMRVVoyageDetails != null);
			toReturn |= (this._eUMRVVoyageHeaders != null);
			// _fleetVessels carries no more weight than any other line, since a single true
			// anywhere in the list settles the flag.
			toReturn |= (this._fleetVessels != null);
			toReturn |= (this._inspections != null);
			toReturn |= (this._insuranceClaims != null);
			toReturn |= (this._marineVesselMappings != null);
			toReturn |= (this._portPlanningActivityComments != null);
			toReturn |= (this._posauditLogs != null);
			toReturn |= (this._pOSBunkerTankDetails != null);
			toReturn |= (this._poslists != null);
			toReturn |= (this._pOSPortPlanningActivities != null);
			toReturn |= (this._posseapassages != null);
			toReturn |= (this._vesAccommodations != null);
			toReturn |= (this._vescertifs != null);
			toReturn |= (this._vesselCertificates != null);
			toReturn |= (this._vesCrewProfiles != null);
			toReturn |= (this._vesDryDockIwsdetails != null);
			toReturn |= (this._vesInventories != null);
			toReturn |= (this._vesITFAgreements != null);
			toReturn |= (this._vESModuleAssociations != null);
			toReturn |= (this._vesparticulars != null);
			toReturn |= (this._vesPerformances != null);
			toReturn |= (this._vESRespOfficeServiceHistories != null);
			toReturn |= (this._vesSafetyInfos != null);
			toReturn |= (this._vesselBunkers != null);
			toReturn |= (this._vesselCargoHolds != null);
			// _vesselCertificateAuditLog is singular in name, like a few others in this list, yet
			// it is still only null-tested. Its type does not change how it is counted here.
			toReturn |= (this._vesselCertificateAuditLog != null);
			toReturn |= (this._vesselCommunications != null);
			toReturn |= (this._vesselComponentCounts != null);
			toReturn |= (this._vesselDocuments != null);
			toReturn |= (this._vesselHistories != null);
			// _vesselManagementDetail follows the same rule: a non-null reference alone makes the
			// flag true.
			toReturn |= (this._vesselManagementDetail != null);
			toReturn |= (this._vesselPerformanceTrials != null);
			toReturn |= (this._vesselPurchases != null);
			toReturn |= (this._vesselTankBalls != null);
			toReturn |= (this._vesselTankBilges != null);
			toReturn |= (this._vesselTankCargos != null);
			toReturn |= (this._vesselTankCargoCranes != null);
			toReturn |= (this._vesselTankLubeOils != null);
			toReturn |= (this._vesselTankSludgeOils != null);
			toReturn |= (this._vesSewageHoldingTanks != null);
			toReturn |= (this._vESSpecificAttributes != null);
			toReturn |= (this._voyages != null);
			toReturn |= (this._vESDatabaseAuditLogDetails != null);
			toReturn |= (this._vESDatabaseDetails != null);
			toReturn |= (this._pOSCargoDischargeLoadDetails != null);
			toReturn |= (this._pOSCharterConsumptionHistories != null);
			toReturn |= (this._pOSCorrectionCargoDischargeSetups != null);
			toReturn |= (this._pOSCorrectionCargoDischargeSetupAttributes != null);
			toReturn |= (this._pOSDigitalNoonVerificationResponses != null);
			toReturn |= (this._pOSEventFuelCorrectionDatas != null);
			toReturn |= (this._pOSPortSTSVesselDetails != null);
			toReturn |= (this._pOSSeaBreakAttributeDatas != null);
			toReturn |= (this._pOSVesselFuelCorrectionTypeMappings != null);
			toReturn |= (this._pOSVesselPrimaryCharterDetails != null);
			toReturn |= (this._pOSVoyageOrders != null);
			toReturn |= (this._pOSVoyageOrderConsumptions != null);
			toReturn |= (this._weeklyMinutes != null);
			toReturn |= (this._weeklyMinuteAuditEventLogs != null);
			toReturn |= (this._wkrRankDefaultHours != null);
			toReturn |= (this._workAndRestMasterLists != null);
			toReturn |= (this._workAndRestRegimeDates != null);
			// This is the last field checked before the base call. A collection field missing from
			// this list is never counted by this override, so an entity holding only that
			// collection would get the base class's answer instead.
			toReturn |= (this._workAndRestTransactions != null);
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		#endregion

	}
}
