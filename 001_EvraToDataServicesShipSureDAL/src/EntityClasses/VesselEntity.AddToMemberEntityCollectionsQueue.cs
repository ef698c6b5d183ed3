/*
 * Gathers every child entity collection a vessel owns into a queue supplied by the LLBLGen Pro
 * runtime, so that the runtime can go through them in turn. The single override first lets the
 * base class add its own collections, then appends the vessel's collection fields one after
 * another. The queue is owned by the caller and shared with the base call. The method only adds to
 * it and never reads or removes entries. Queue order is first-in, first-out, so the collections
 * come out in exactly the order written here.
 */
using System.Collections.Generic;
using System.Collections;
using System.Xml.XPath;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.QuerySpec;
using SD.LLBLGen.Pro.QuerySpec.Adapter;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Vessel'.<br/><br/></summary>
	public partial class VesselEntity : CommonEntityBase
	{
		/// <summary>Adds the sub-entities of this entity to the passed collection.</summary>
		/// <param name="collectionsQueue">Collection to add the sub-entities of this entity to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// The base call runs first, so any collections the base class contributes are dequeued
			// before all of the vessel's own. If the base adds k entries, _budgetHeaders lands at
			// zero-based position k.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Each field must be assignable to IEntityCollection2, or the call will not compile.
			// Queue<T> accepts null for reference types, so a field that holds null is enqueued as
			// null.
			collectionsQueue.Enqueue(_budgetHeaders);
			collectionsQueue.Enqueue(_fNHobBillingInputs);
			collectionsQueue.Enqueue(_vessaccomps);
			collectionsQueue.Enqueue(_vesselProductAccounts);
			collectionsQueue.Enqueue(_apsVesselDatas);
			collectionsQueue.Enqueue(_budgetBidRequests);
			collectionsQueue.Enqueue(_catalogueVessels);
			collectionsQueue.Enqueue(_catalogVessels);
			// The next group of crew-related collections runs to _crwVesselDefaultStops.
			// _crewTrainingMatricesHeader has a singular-looking name but is still enqueued as a
			// collection, like the others.
			collectionsQueue.Enqueue(_crewTrainingMatricesHeader);
			collectionsQueue.Enqueue(_cmoUserVesselFleetEntities);
			collectionsQueue.Enqueue(_crewAppraisals);
			collectionsQueue.Enqueue(_crewCostCentreVesselMappings);
			collectionsQueue.Enqueue(_crewFormTemplateVesselMappings);
			collectionsQueue.Enqueue(_crewHOBReportInvoiceTrackings);
			collectionsQueue.Enqueue(_crewHOBReportRules);
			collectionsQueue.Enqueue(_crwhobReportVesCrewSummaries);
			collectionsQueue.Enqueue(_crewIncompatibleVessels);
			collectionsQueue.Enqueue(_crewInterviewDetails);
			// The abbreviated prefixes _crw and _crew are both used among these fields. When
			// adding a collection, match the field name exactly as it is declared rather than
			// normalising the prefix.
			collectionsQueue.Enqueue(_crwLineUps);
			collectionsQueue.Enqueue(_crewMedicalHistories);
			collectionsQueue.Enqueue(_crewMemos);
			collectionsQueue.Enqueue(_crewMobCheckListVesselTemplateMappings);
			collectionsQueue.Enqueue(_crewOptimiserResponseBerths);
			collectionsQueue.Enqueue(_crewPersonalDetails);
			collectionsQueue.Enqueue(_crwplanningDatas);
			collectionsQueue.Enqueue(_crewPlanningPoolVesselRules);
			collectionsQueue.Enqueue(_crewPoolVesBerthUserAssignments);
			// _crewPreviousExperience is enqueued here even though its name is singular, so it is
			// handled the same way as the plural collections around it.
			collectionsQueue.Enqueue(_crewPreviousExperience);
			// _crewProcesseds and _crewProcesseds1 are separate fields, and each must be enqueued
			// on its own. Dropping either one leaves that collection out of the queue, because the
			// other field does not stand in for it.
			collectionsQueue.Enqueue(_crewProcesseds);
			collectionsQueue.Enqueue(_crewProcesseds1);
			collectionsQueue.Enqueue(_crewRequirements);
			collectionsQueue.Enqueue(_crewRestrictedFleetMappings);
			collectionsQueue.Enqueue(_crewRunwayTemplateVesselMappings);
			// _crewServiceDetails and _crewServiceDetails1 are another such pair of distinct
			// fields. Both are enqueued, back to back.
			collectionsQueue.Enqueue(_crewServiceDetails);
			collectionsQueue.Enqueue(_crewServiceDetails1);
			collectionsQueue.Enqueue(_crewTrainingMatricesHeaderTemplateExclusion);
			collectionsQueue.Enqueue(_crewTravelTrackers);
			collectionsQueue.Enqueue(_crewVesselContractTemplatesMappings);
			// _crewVesselList, despite the List suffix, is enqueued as an IEntityCollection2 like
			// every other entry.
			collectionsQueue.Enqueue(_crewVesselList);
			collectionsQueue.Enqueue(_crewVesselPolicyMappings);
			collectionsQueue.Enqueue(_crwmobilisationCheckListTypeExclusions);
			collectionsQueue.Enqueue(_crwVesselDefaultStops);
			collectionsQueue.Enqueue(_positionListAssumptions);
			collectionsQueue.Enqueue(_prlPayScaleVesselMaps);
			collectionsQueue.Enqueue(_vesselCrewConfigurations);
			collectionsQueue.Enqueue(_vesselOMTemplateMappings);
			collectionsQueue.Enqueue(_crewAppraisalQuestionAnswerDetails);
			collectionsQueue.Enqueue(_crewAppraisalQuestionAnswerLists);
			collectionsQueue.Enqueue(_crewTempDocs);
			// The _cRWOB fields keep their mixed-case prefix as declared. This run ends with
			// _cRWOBVesselTransactionMappings.
			collectionsQueue.Enqueue(_cRWOBAppraisals);
			collectionsQueue.Enqueue(_cRWOBAuditEventLogs);
			collectionsQueue.Enqueue(_cRWOBTeamBerthAccesses);
			collectionsQueue.Enqueue(_cRWOBTeamCrewDetails);
			collectionsQueue.Enqueue(_cRWOBTeamDetails);
			collectionsQueue.Enqueue(_cRWOBTeamHierarchies);
			collectionsQueue.Enqueue(_cRWOBVesselTransactionMappings);
			// The defect collections come first here, then document-management collections from
			// _docAttachments through _docManVesselWhitelists.
			collectionsQueue.Enqueue(_defectAuditLogs);
			collectionsQueue.Enqueue(_defectReportWorkOrderHseassessments);
			collectionsQueue.Enqueue(_defectTaskLists);
			collectionsQueue.Enqueue(_defectWorkOrders);
			collectionsQueue.Enqueue(_docAttachments);
			collectionsQueue.Enqueue(_docManSubscriptionVessels);
			collectionsQueue.Enqueue(_docManCloudFiles);
			collectionsQueue.Enqueue(_docManCloudFileComments);
			collectionsQueue.Enqueue(_docManCloudFileRequestLogs);
			collectionsQueue.Enqueue(_docManCloudFileTags);
			collectionsQueue.Enqueue(_docManCloudFileViewLogs);
			collectionsQueue.Enqueue(_docManDetails);
			collectionsQueue.Enqueue(_docManDetailsSubscriptionLogs);
			collectionsQueue.Enqueue(_docManVesselWhitelists);
			collectionsQueue.Enqueue(_vesDrillCampaignDetails);
			collectionsQueue.Enqueue(_vesDrillCampaignHistories);
			collectionsQueue.Enqueue(_vesDrillCampaignVesTypeFleetMappings);
			collectionsQueue.Enqueue(_efmEformTemplateVessels);
			// The _elb and _rentevia/_renteVia fields follow. Note the differing capitalisation of
			// the last two prefixes.
			collectionsQueue.Enqueue(_elbComponentTestDetails);
			collectionsQueue.Enqueue(_elbLogBooks);
			collectionsQueue.Enqueue(_elbVesselLogBookSetups);
			collectionsQueue.Enqueue(_elbVesselParameters);
			collectionsQueue.Enqueue(_renteViaAuditLogs);
			collectionsQueue.Enqueue(_renteviaDetails);
			collectionsQueue.Enqueue(_renteviaEquipmentDetails);
			// The _envman and _eNVMAN fields run through _envmanSewagerecords, followed by the
			// _sEEMP group.
			collectionsQueue.Enqueue(_envmanAdditionalDetailResponses);
			collectionsQueue.Enqueue(_envmanAdvnotificationheaders);
			collectionsQueue.Enqueue(_envmanAuditlogs);
			collectionsQueue.Enqueue(_envmanGarbrecords);
			collectionsQueue.Enqueue(_envmanInadportheaders);
			collectionsQueue.Enqueue(_eNVMANLogbookSignOffDetails);
			collectionsQueue.Enqueue(_eNVMANLogbookSignOffStatusDetails);
			collectionsQueue.Enqueue(_envmanOilheaders);
			collectionsQueue.Enqueue(_envmanOzonrecords);
			collectionsQueue.Enqueue(_envmanSewagerecords);
			collectionsQueue.Enqueue(_sEEMPHeaders);
			collectionsQueue.Enqueue(_sEEMPVesselCategories);
			collectionsQueue.Enqueue(_sEEMPVesselParameters);
			collectionsQueue.Enqueue(_vesselRightShipDatas);
			collectionsQueue.Enqueue(_formVesselAllocations);
			collectionsQueue.Enqueue(_crewSafetyMoments);
			collectionsQueue.Enqueue(_incManReports);
			// The hotel-defect collections are enqueued together as one contiguous block of six.
			collectionsQueue.Enqueue(_hotelDefectAuditLogs);
			collectionsQueue.Enqueue(_hotelDefectAutoAssignVessels);
			collectionsQueue.Enqueue(_hotelDefectComponentDefectTypes);
			collectionsQueue.Enqueue(_hotelDefectEquipmentServiceLogs);
			collectionsQueue.Enqueue(_hotelDefectReportWorkOrders);
			collectionsQueue.Enqueue(_hotelDefectWorkOrders);
			collectionsQueue.Enqueue(_marineQuestionAnswerDetails);
			collectionsQueue.Enqueue(_vesInspectionAgreedStandardScaleTemplates);
			collectionsQueue.Enqueue(_jsaJobDetails);
			collectionsQueue.Enqueue(_vesselTorvalixJobApproverRoleMappings);
			// The _moc and _mOC fields follow. Their prefix casing varies from field to field, so
			// each name must be copied exactly.
			collectionsQueue.Enqueue(_mocDetails);
			collectionsQueue.Enqueue(_mOCEscalateDetails);
			collectionsQueue.Enqueue(_mOCEscalationTaskDetails);
			collectionsQueue.Enqueue(_mocSpecificAttributes);
			collectionsQueue.Enqueue(_mOCTaskActions);
			collectionsQueue.Enqueue(_mOCTaskDocumentChecklists);
			collectionsQueue.Enqueue(_mOCTaskPermits);
			collectionsQueue.Enqueue(_crwOBPeriodHeaders);
			collectionsQueue.Enqueue(_payAllowanceVessels);
			collectionsQueue.Enqueue(_pRLClientVessels);
			// _prlCrewArs and _prlCrewArs1 are two distinct fields. Both need an Enqueue call of
			// their own.
			collectionsQueue.Enqueue(_prlCrewArs);
			collectionsQueue.Enqueue(_prlCrewArs1);
			collectionsQueue.Enqueue(_prlExportTemplateTrackings);
			collectionsQueue.Enqueue(_pRLLeaves);
			collectionsQueue.Enqueue(_prlPeriodTimesheetPayscaleVesselMaps);
			collectionsQueue.Enqueue(_hierarchyExplorerMappings);
			// The _pPM block is the longest contiguous run in the method. It continues to
			// _pPMWorkOrderBlockedInventoryDetails, then moves on to the schedule-task and
			// inventory fields.
			collectionsQueue.Enqueue(_pPMAssociatedJobs);
			collectionsQueue.Enqueue(_pPMComponentHierarchyCounts);
			collectionsQueue.Enqueue(_pPMFurtherControlMeasures);
			collectionsQueue.Enqueue(_pPMInventoryAttributeDetails);
			collectionsQueue.Enqueue(_pPMInventoryBarcodes);
			collectionsQueue.Enqueue(_pPMLandingFormBaskets);
			collectionsQueue.Enqueue(_pPMLandingFormDetails);
			collectionsQueue.Enqueue(_pPMLandingFormItems);
			collectionsQueue.Enqueue(_pPMRescheduleLinkedWorkOrders);
			collectionsQueue.Enqueue(_pPMRiskAssessments);
			collectionsQueue.Enqueue(_pPMRiskHazards);
			collectionsQueue.Enqueue(_pPMRoundJobHistories);
			collectionsQueue.Enqueue(_pPMRoundJobParameters);
			collectionsQueue.Enqueue(_pPMRoundJobScheduleTasks);
			collectionsQueue.Enqueue(_pPMSpareSerialNumberDetails);
			collectionsQueue.Enqueue(_pPMSpareSerialNumberHistories);
			collectionsQueue.Enqueue(_pPMVesPMSRequests);
			collectionsQueue.Enqueue(_pPMWorkOrderBlockDetails);
			collectionsQueue.Enqueue(_pPMWorkOrderBlockedInventoryDetails);
			collectionsQueue.Enqueue(_scheduleTaskAttributeDetails);
			collectionsQueue.Enqueue(_vesInventoryExtraInfos);
			collectionsQueue.Enqueue(_vesInventoryValues);
			collectionsQueue.Enqueue(_vesParticularAttributeDetails);
			collectionsQueue.Enqueue(_vesParticularCatalogueMappings);
			collectionsQueue.Enqueue(_vesselPurchaseBaskets);
			collectionsQueue.Enqueue(_orderNoteTypes);
			collectionsQueue.Enqueue(_purchorders);
			collectionsQueue.Enqueue(_pURCHSmartSplitApplicableVessels);
			collectionsQueue.Enqueue(_pURCHVesselInsurances);
			collectionsQueue.Enqueue(_userIdExts);
			collectionsQueue.Enqueue(_vesInventoryValueHistories);
			collectionsQueue.Enqueue(_charters);
			// The _eUMRV collections, from calculations to voyage headers, are enqueued as one
			// block.
			collectionsQueue.Enqueue(_eUMRVCalculations);
			collectionsQueue.Enqueue(_eUMRVEmissionSources);
			collectionsQueue.Enqueue(_eUMRVFuelTanks);
			collectionsQueue.Enqueue(_eUMRVFuelTypeEmissionFactors);
			collectionsQueue.Enqueue(_eUMRVMeasuringEquipments);
			collectionsQueue.Enqueue(_eUMRVMeasuringEquipmentEntries);
			collectionsQueue.Enqueue(_eUMRVMonitoringMethods);
			collectionsQueue.Enqueue(_eUMRVProcedureAnnices);
			collectionsQueue.Enqueue(_eUMRVVerifierInformations);
			collectionsQueue.Enqueue(_eUMRVVoyageDetails);
			collectionsQueue.Enqueue(_eUMRVVoyageHeaders);
			collectionsQueue.Enqueue(_fleetVessels);
			collectionsQueue.Enqueue(_inspections);
			collectionsQueue.Enqueue(_insuranceClaims);
			collectionsQueue.Enqueue(_marineVesselMappings);
			collectionsQueue.Enqueue(_portPlanningActivityComments);
			// The position-list fields (_posauditLogs, _pOSBunkerTankDetails, _poslists and
			// others) are split. More _pOS collections are added further down, after the vessel
			// and database groups.
			collectionsQueue.Enqueue(_posauditLogs);
			collectionsQueue.Enqueue(_pOSBunkerTankDetails);
			collectionsQueue.Enqueue(_poslists);
			collectionsQueue.Enqueue(_pOSPortPlanningActivities);
			collectionsQueue.Enqueue(_posseapassages);
			collectionsQueue.Enqueue(_vesAccommodations);
			collectionsQueue.Enqueue(_vescertifs);
			// _vescertifs and _vesselCertificates are different fields. Both are enqueued, and
			// _vesselCertificateAuditLog follows a little later.
			collectionsQueue.Enqueue(_vesselCertificates);
			collectionsQueue.Enqueue(_vesCrewProfiles);
			collectionsQueue.Enqueue(_vesDryDockIwsdetails);
			collectionsQueue.Enqueue(_vesInventories);
			collectionsQueue.Enqueue(_vesITFAgreements);
			collectionsQueue.Enqueue(_vESModuleAssociations);
			collectionsQueue.Enqueue(_vesparticulars);
			collectionsQueue.Enqueue(_vesPerformances);
			collectionsQueue.Enqueue(_vESRespOfficeServiceHistories);
			collectionsQueue.Enqueue(_vesSafetyInfos);
			collectionsQueue.Enqueue(_vesselBunkers);
			collectionsQueue.Enqueue(_vesselCargoHolds);
			collectionsQueue.Enqueue(_vesselCertificateAuditLog);
			collectionsQueue.Enqueue(_vesselCommunications);
			collectionsQueue.Enqueue(_vesselComponentCounts);
			collectionsQueue.Enqueue(_vesselDocuments);
			collectionsQueue.Enqueue(_vesselHistories);
			// _vesselManagementDetail is singular in name but takes the same path as every other
			// collection.
			collectionsQueue.Enqueue(_vesselManagementDetail);
			collectionsQueue.Enqueue(_vesselPerformanceTrials);
			collectionsQueue.Enqueue(_vesselPurchases);
			// The tank collections are kept adjacent here, each type of tank having its own field.
			collectionsQueue.Enqueue(_vesselTankBalls);
			collectionsQueue.Enqueue(_vesselTankBilges);
			collectionsQueue.Enqueue(_vesselTankCargos);
			collectionsQueue.Enqueue(_vesselTankCargoCranes);
			collectionsQueue.Enqueue(_vesselTankLubeOils);
			collectionsQueue.Enqueue(_vesselTankSludgeOils);
			collectionsQueue.Enqueue(_vesSewageHoldingTanks);
			collectionsQueue.Enqueue(_vESSpecificAttributes);
			collectionsQueue.Enqueue(_voyages);
			// The vessel-database collections come just before the final _pOS group.
			collectionsQueue.Enqueue(_vESDatabaseAuditLogDetails);
			collectionsQueue.Enqueue(_vESDatabaseDetails);
			// This second _pOS block continues to _pOSVoyageOrderConsumptions, separate from the
			// earlier position-list fields.
			collectionsQueue.Enqueue(_pOSCargoDischargeLoadDetails);
			collectionsQueue.Enqueue(_pOSCharterConsumptionHistories);
			collectionsQueue.Enqueue(_pOSCorrectionCargoDischargeSetups);
			collectionsQueue.Enqueue(_pOSCorrectionCargoDischargeSetupAttributes);
			collectionsQueue.Enqueue(_pOSDigitalNoonVerificationResponses);
			collectionsQueue.Enqueue(_pOSEventFuelCorrectionDatas);
			collectionsQueue.Enqueue(_pOSPortSTSVesselDetails);
			collectionsQueue.Enqueue(_pOSSeaBreakAttributeDatas);
			collectionsQueue.Enqueue(_pOSVesselFuelCorrectionTypeMappings);
			collectionsQueue.Enqueue(_pOSVesselPrimaryCharterDetails);
			collectionsQueue.Enqueue(_pOSVoyageOrders);
			collectionsQueue.Enqueue(_pOSVoyageOrderConsumptions);
			// The weekly-minute and work-and-rest collections close the queue.
			// _workAndRestTransactions is the last entry, at zero-based position k+227 when the
			// base call added k entries. A new collection field must be given its own Enqueue call
			// somewhere in this method, or it will never be passed to whatever drains the queue.
			collectionsQueue.Enqueue(_weeklyMinutes);
			collectionsQueue.Enqueue(_weeklyMinuteAuditEventLogs);
			collectionsQueue.Enqueue(_wkrRankDefaultHours);
			collectionsQueue.Enqueue(_workAndRestMasterLists);
			collectionsQueue.Enqueue(_workAndRestRegimeDates);
			collectionsQueue.Enqueue(_workAndRestTransactions);
		}
	}
}
