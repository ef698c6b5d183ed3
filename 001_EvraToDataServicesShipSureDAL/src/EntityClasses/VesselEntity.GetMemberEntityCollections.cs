/*
 * Gathers the related entity collections of a vessel into one list and returns them through an
 * override of the ORM's GetMemberEntityCollections hook. The method reads each collection property
 * of the entity in turn and appends what it gets to a list that it creates fresh on every call.
 * Nothing is stored between calls. The order of the Add calls fixes where each collection sits in
 * the result, and the number of calls fixes its length at 228 entries. When a collection property
 * is added to or removed from the entity, its line here must be added or removed by hand, or the
 * result will not match the entity.
 */
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Vessel'.
	/// </summary>
	public partial class VesselEntity : CommonEntityBase
	{

		/// <summary> Returns a list of member EntityCollections. Usable for data-binding.</summary>
		/// <returns>Collection with 1 or more IEntityCollection2 elements, referenced by this entity</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			// A new list is made on each call, so a caller that adds to, removes from or reorders
			// the returned list changes only that one list. Later calls still return the full,
			// fixed set. No starting capacity is given, so the list grows as it needs to while the
			// 228 entries go in.
			var toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// Each entry's position follows the Add order. BudgetHeaders lands at index 0 and
			// FNHobBillingInputs at index 1. Inserting a line anywhere moves every later
			// collection down one place, so any code that reads the result by index would get a
			// different collection.
			toReturn.Add(this.BudgetHeaders);
			toReturn.Add(this.FNHobBillingInputs);
			toReturn.Add(this.Vessaccomps);
			toReturn.Add(this.VesselProductAccounts);
			toReturn.Add(this.ApsVesselDatas);
			toReturn.Add(this.BudgetBidRequests);
			toReturn.Add(this.CatalogueVessels);
			toReturn.Add(this.CatalogVessels);
			toReturn.Add(this.CrewTrainingMatricesHeader);
			toReturn.Add(this.CmoUserVesselFleetEntities);
			toReturn.Add(this.CrewAppraisals);
			toReturn.Add(this.CrewCostCentreVesselMappings);
			toReturn.Add(this.CrewFormTemplateVesselMappings);
			toReturn.Add(this.CrewHOBReportInvoiceTrackings);
			toReturn.Add(this.CrewHOBReportRules);
			toReturn.Add(this.CrwhobReportVesCrewSummaries);
			toReturn.Add(this.CrewIncompatibleVessels);
			toReturn.Add(this.CrewInterviewDetails);
			toReturn.Add(this.CrwLineUps);
			toReturn.Add(this.CrewMedicalHistories);
			toReturn.Add(this.CrewMemos);
			toReturn.Add(this.CrewMobCheckListVesselTemplateMappings);
			toReturn.Add(this.CrewOptimiserResponseBerths);
			toReturn.Add(this.CrewPersonalDetails);
			toReturn.Add(this.CrwplanningDatas);
			toReturn.Add(this.CrewPlanningPoolVesselRules);
			toReturn.Add(this.CrewPoolVesBerthUserAssignments);
			toReturn.Add(this.CrewPreviousExperience);
			toReturn.Add(this.CrewProcesseds);
			// CrewProcesseds and CrewProcesseds1 are separate properties and both are added, at
			// indexes 28 and 29. List<T>.Add does no duplicate check, so if the two properties
			// ever return the same object, it appears twice.
			toReturn.Add(this.CrewProcesseds1);
			toReturn.Add(this.CrewRequirements);
			toReturn.Add(this.CrewRestrictedFleetMappings);
			toReturn.Add(this.CrewRunwayTemplateVesselMappings);
			toReturn.Add(this.CrewServiceDetails);
			// CrewServiceDetails and CrewServiceDetails1 follow the same pattern at indexes 33 and
			// 34. Removing either line drops only that one entry and shifts everything after it up
			// by one.
			toReturn.Add(this.CrewServiceDetails1);
			toReturn.Add(this.CrewTrainingMatricesHeaderTemplateExclusion);
			toReturn.Add(this.CrewTravelTrackers);
			toReturn.Add(this.CrewVesselContractTemplatesMappings);
			toReturn.Add(this.CrewVesselList);
			toReturn.Add(this.CrewVesselPolicyMappings);
			toReturn.Add(this.CrwmobilisationCheckListTypeExclusions);
			toReturn.Add(this.CrwVesselDefaultStops);
			toReturn.Add(this.PositionListAssumptions);
			toReturn.Add(this.PrlPayScaleVesselMaps);
			toReturn.Add(this.VesselCrewConfigurations);
			toReturn.Add(this.VesselOMTemplateMappings);
			toReturn.Add(this.CrewAppraisalQuestionAnswerDetails);
			toReturn.Add(this.CrewAppraisalQuestionAnswerLists);
			toReturn.Add(this.CrewTempDocs);
			toReturn.Add(this.CRWOBAppraisals);
			toReturn.Add(this.CRWOBAuditEventLogs);
			toReturn.Add(this.CRWOBTeamBerthAccesses);
			toReturn.Add(this.CRWOBTeamCrewDetails);
			toReturn.Add(this.CRWOBTeamDetails);
			toReturn.Add(this.CRWOBTeamHierarchies);
			toReturn.Add(this.CRWOBVesselTransactionMappings);
			toReturn.Add(this.DefectAuditLogs);
			toReturn.Add(this.DefectReportWorkOrderHseassessments);
			toReturn.Add(this.DefectTaskLists);
			toReturn.Add(this.DefectWorkOrders);
			// List<T>.Add accepts null for a reference type. If any of these properties returned
			// null, the list would hold a null at that position rather than skip it, and the count
			// would still be 228. Anything that walks the result should expect that case.
			toReturn.Add(this.DocAttachments);
			toReturn.Add(this.DocManSubscriptionVessels);
			toReturn.Add(this.DocManCloudFiles);
			toReturn.Add(this.DocManCloudFileComments);
			toReturn.Add(this.DocManCloudFileRequestLogs);
			toReturn.Add(this.DocManCloudFileTags);
			toReturn.Add(this.DocManCloudFileViewLogs);
			toReturn.Add(this.DocManDetails);
			toReturn.Add(this.DocManDetailsSubscriptionLogs);
			toReturn.Add(this.DocManVesselWhitelists);
			toReturn.Add(this.VesDrillCampaignDetails);
			toReturn.Add(this.VesDrillCampaignHistories);
			toReturn.Add(this.VesDrillCampaignVesTypeFleetMappings);
			toReturn.Add(this.EfmEformTemplateVessels);
			toReturn.Add(this.ElbComponentTestDetails);
			toReturn.Add(this.ElbLogBooks);
			toReturn.Add(this.ElbVesselLogBookSetups);
			toReturn.Add(this.ElbVesselParameters);
			toReturn.Add(this.RENTEVIAAuditLogs);
			toReturn.Add(this.RenteviaDetails);
			toReturn.Add(this.RenteviaEquipmentDetails);
			toReturn.Add(this.EnvmanAdditionalDetailResponses);
			toReturn.Add(this.EnvmanAdvnotificationheaders);
			toReturn.Add(this.EnvmanAuditlogs);
			toReturn.Add(this.EnvmanGarbrecords);
			toReturn.Add(this.EnvmanInadportheaders);
			toReturn.Add(this.ENVMANLogbookSignOffDetails);
			toReturn.Add(this.ENVMANLogbookSignOffStatusDetails);
			toReturn.Add(this.EnvmanOilheaders);
			toReturn.Add(this.EnvmanOzonrecords);
			toReturn.Add(this.EnvmanSewagerecords);
			toReturn.Add(this.SEEMPHeaders);
			toReturn.Add(this.SEEMPVesselCategories);
			toReturn.Add(this.SEEMPVesselParameters);
			toReturn.Add(this.VesselRightShipDatas);
			toReturn.Add(this.FormVesselAllocations);
			toReturn.Add(this.CrewSafetyMoments);
			toReturn.Add(this.IncManReports);
			toReturn.Add(this.HotelDefectAuditLogs);
			toReturn.Add(this.HotelDefectAutoAssignVessels);
			toReturn.Add(this.HotelDefectComponentDefectTypes);
			toReturn.Add(this.HotelDefectEquipmentServiceLogs);
			toReturn.Add(this.HotelDefectReportWorkOrders);
			toReturn.Add(this.HotelDefectWorkOrders);
			toReturn.Add(this.MarineQuestionAnswerDetails);
			toReturn.Add(this.VesInspectionAgreedStandardScaleTemplates);
			toReturn.Add(this.JsaJobDetails);
			toReturn.Add(this.VesselTorvalixJobApproverRoleMappings);
			toReturn.Add(this.MocDetails);
			toReturn.Add(this.MOCEscalateDetails);
			toReturn.Add(this.MOCEscalationTaskDetails);
			toReturn.Add(this.MocSpecificAttributes);
			toReturn.Add(this.MOCTaskActions);
			toReturn.Add(this.MOCTaskDocumentChecklists);
			// MOCTaskPermits sits at index 114, the first entry of the second half of the 228. It
			// is a handy checkpoint when checking positions after an edit.
			toReturn.Add(this.MOCTaskPermits);
			toReturn.Add(this.CrwOBPeriodHeaders);
			toReturn.Add(this.PayAllowanceVessels);
			toReturn.Add(this.PRLClientVessels);
			toReturn.Add(this.PrlCrewArs);
			// PrlCrewArs and PrlCrewArs1 are another pair of separate properties, added at indexes
			// 118 and 119. Like the other pairs, each keeps its own slot even if both hold the
			// same contents.
			toReturn.Add(this.PrlCrewArs1);
			toReturn.Add(this.PrlExportTemplateTrackings);
			toReturn.Add(this.PRLLeaves);
			toReturn.Add(this.PrlPeriodTimesheetPayscaleVesselMaps);
			toReturn.Add(this.HierarchyExplorerMappings);
			toReturn.Add(this.PPMAssociatedJobs);
			toReturn.Add(this.PPMComponentHierarchyCounts);
			toReturn.Add(this.PPMFurtherControlMeasures);
			toReturn.Add(this.PPMInventoryAttributeDetails);
			toReturn.Add(this.PPMInventoryBarcodes);
			toReturn.Add(this.PPMLandingFormBaskets);
			toReturn.Add(this.PPMLandingFormDetails);
			toReturn.Add(this.PPMLandingFormItems);
			toReturn.Add(this.PPMRescheduleLinkedWorkOrders);
			toReturn.Add(this.PPMRiskAssessments);
			toReturn.Add(this.PPMRiskHazards);
			toReturn.Add(this.PPMRoundJobHistories);
			toReturn.Add(this.PPMRoundJobParameters);
			toReturn.Add(this.PPMRoundJobScheduleTasks);
			toReturn.Add(this.PPMSpareSerialNumberDetails);
			toReturn.Add(this.PPMSpareSerialNumberHistories);
			toReturn.Add(this.PPMVesPMSRequests);
			toReturn.Add(this.PPMWorkOrderBlockDetails);
			toReturn.Add(this.PPMWorkOrderBlockedInventoryDetails);
			toReturn.Add(this.ScheduleTaskAttributeDetails);
			toReturn.Add(this.VesInventoryExtraInfos);
			toReturn.Add(this.VesInventoryValues);
			toReturn.Add(this.VesParticularAttributeDetails);
			toReturn.Add(this.VesParticularCatalogueMappings);
			toReturn.Add(this.VesselPurchaseBaskets);
			toReturn.Add(this.OrderNoteTypes);
			toReturn.Add(this.Purchorders);
			toReturn.Add(this.PURCHSmartSplitApplicableVessels);
			toReturn.Add(this.PURCHVesselInsurances);
			toReturn.Add(this.UserIdExts);
			toReturn.Add(this.VesInventoryValueHistories);
			toReturn.Add(this.Charters);
			// The EUMRV properties fill a contiguous block from index 156 to 166. Keeping
			// properties with a shared prefix next to each other only makes the list easier to
			// read; the code treats every line alike, and nothing depends on these blocks.
			toReturn.Add(this.EUMRVCalculations);
			toReturn.Add(this.EUMRVEmissionSources);
			toReturn.Add(this.EUMRVFuelTanks);
			toReturn.Add(this.EUMRVFuelTypeEmissionFactors);
			toReturn.Add(this.EUMRVMeasuringEquipments);
			toReturn.Add(this.EUMRVMeasuringEquipmentEntries);
			toReturn.Add(this.EUMRVMonitoringMethods);
			toReturn.Add(this.EUMRVProcedureAnnices);
			toReturn.Add(this.EUMRVVerifierInformations);
			toReturn.Add(this.EUMRVVoyageDetails);
			toReturn.Add(this.EUMRVVoyageHeaders);
			toReturn.Add(this.FleetVessels);
			toReturn.Add(this.Inspections);
			toReturn.Add(this.InsuranceClaims);
			toReturn.Add(this.MarineVesselMappings);
			toReturn.Add(this.PortPlanningActivityComments);
			toReturn.Add(this.PosauditLogs);
			toReturn.Add(this.POSBunkerTankDetails);
			toReturn.Add(this.Poslists);
			toReturn.Add(this.POSPortPlanningActivities);
			toReturn.Add(this.Posseapassages);
			toReturn.Add(this.VesAccommodations);
			toReturn.Add(this.Vescertifs);
			toReturn.Add(this.VesselCertificates);
			toReturn.Add(this.VesCrewProfiles);
			toReturn.Add(this.VesDryDockIwsdetails);
			toReturn.Add(this.VesInventories);
			toReturn.Add(this.VesITFAgreements);
			toReturn.Add(this.VESModuleAssociations);
			toReturn.Add(this.Vesparticulars);
			toReturn.Add(this.VesPerformances);
			toReturn.Add(this.VESRespOfficeServiceHistories);
			toReturn.Add(this.VesSafetyInfos);
			toReturn.Add(this.VesselBunkers);
			toReturn.Add(this.VesselCargoHolds);
			toReturn.Add(this.VesselCertificateAuditLog);
			toReturn.Add(this.VesselCommunications);
			toReturn.Add(this.VesselComponentCounts);
			toReturn.Add(this.VesselDocuments);
			toReturn.Add(this.VesselHistories);
			// VesselManagementDetail, at index 196, goes through the same Add call as the
			// plural-named properties. The list's element type is IEntityCollection2, so every
			// property listed here must be of that type for the method to compile.
			toReturn.Add(this.VesselManagementDetail);
			toReturn.Add(this.VesselPerformanceTrials);
			toReturn.Add(this.VesselPurchases);
			toReturn.Add(this.VesselTankBalls);
			toReturn.Add(this.VesselTankBilges);
			toReturn.Add(this.VesselTankCargos);
			toReturn.Add(this.VesselTankCargoCranes);
			toReturn.Add(this.VesselTankLubeOils);
			toReturn.Add(this.VesselTankSludgeOils);
			toReturn.Add(this.VesSewageHoldingTanks);
			toReturn.Add(this.VESSpecificAttributes);
			toReturn.Add(this.Voyages);
			toReturn.Add(this.VESDatabaseAuditLogDetails);
			toReturn.Add(this.VESDatabaseDetails);
			// The POS block added from here runs from index 210 to 221. It is separate from the
			// earlier POS entries around index 174, because placement follows the order of the
			// lines and not the names.
			toReturn.Add(this.POSCargoDischargeLoadDetails);
			toReturn.Add(this.POSCharterConsumptionHistories);
			toReturn.Add(this.POSCorrectionCargoDischargeSetups);
			toReturn.Add(this.POSCorrectionCargoDischargeSetupAttributes);
			toReturn.Add(this.POSDigitalNoonVerificationResponses);
			toReturn.Add(this.POSEventFuelCorrectionDatas);
			toReturn.Add(this.POSPortSTSVesselDetails);
			toReturn.Add(this.POSSeaBreakAttributeDatas);
			toReturn.Add(this.POSVesselFuelCorrectionTypeMappings);
			toReturn.Add(this.POSVesselPrimaryCharterDetails);
			toReturn.Add(this.POSVoyageOrders);
			toReturn.Add(this.POSVoyageOrderConsumptions);
			toReturn.Add(this.WeeklyMinutes);
			toReturn.Add(this.WeeklyMinuteAuditEventLogs);
			toReturn.Add(this.WkrRankDefaultHours);
			toReturn.Add(this.WorkAndRestMasterLists);
			toReturn.Add(this.WorkAndRestRegimeDates);
			// WorkAndRestTransactions is the last entry, at index 227. A newly added property
			// appended after it would take index 228 and leave every existing position unchanged,
			// which is the least disruptive place to add a line.
			toReturn.Add(this.WorkAndRestTransactions);
			// Every Add runs without a condition, so the returned list always has exactly 228
			// entries, one per line above, whatever those properties hold.
			return toReturn;
		}
	}
}
