/*
 * Gathers a Vessel entity's related-object fields into a name-keyed dictionary, and runs member
 * initialisation in a fixed order. GetRelatedData reads each backing field of the partial
 * VesselEntity class as it stands at the moment of the call. It pairs each field with a fixed
 * string key and returns a new dictionary every time, without loading, assigning or changing any
 * field. InitClassMembers calls PerformDependencyInjection and then OnInitClassMembersComplete,
 * always in that order. The two methods share no state in this code.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>
    /// Entity class which represents the entity 'Vessel'.<br/><br/>
    /// </summary>
    public partial class VesselEntity : CommonEntityBase
    {
        /// <summary>
        /// Gets all related data objects, stored by name. The name is the field name mentioned in the entity.
        /// </summary>
        /// <returns>A dictionary with the related data objects. Key of the dictionary is the name of the member variable used to reference the entity in the
        /// entity, e.g. OrderEntity.Customer has Key: "Customer"</returns>
        protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
        {
            // The dictionary is created afresh on each call, so a caller may add, remove or
            // replace entries without touching the entity. Replacing a value in the returned
            // dictionary does not assign the matching field, and the next call reads every field
            // again.
            System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
            // Every entry goes in through Add, which throws ArgumentException when the key is
            // already present. Each string key in this method must therefore stay unique: a second
            // relation registered under an existing name fails on every call instead of
            // overwriting. A field that holds null is still added, because Dictionary allows null
            // values, so the set of keys is the same whichever fields are assigned.
            toReturn.Add("CompanyResponsible", _companyResponsible);
            toReturn.Add("ClassSocietyCompany", _classSocietyCompany);
            toReturn.Add("CompanySecondClassSociety", _companySecondClassSociety);
            toReturn.Add("InsuranceCompany", _insuranceCompany);
            toReturn.Add("OwnerGroupCompany", _ownerGroupCompany);
            toReturn.Add("RegisterOwnerCompany", _registerOwnerCompany);
            toReturn.Add("YardBuiltCompany", _yardBuiltCompany);
            // Values are typed as object, so the dictionary does not record whether an entry is a
            // single related object or a collection. A consumer has to check each value's runtime
            // type, and a null value gives it no type to check.
            toReturn.Add("Country", _country);
            toReturn.Add("OilGradeType", _oilGradeType);
            toReturn.Add("OilGradeType1", _oilGradeType1);
            toReturn.Add("PurchasingContact", _purchasingContact);
            toReturn.Add("Port", _port);
            toReturn.Add("Veshulltype", _veshulltype);
            toReturn.Add("Vesmetype", _vesmetype);
            toReturn.Add("VesselOfficeGroup", _vesselOfficeGroup);
            toReturn.Add("VesselTypeDimensionGroup", _vesselTypeDimensionGroup);
            toReturn.Add("Vesstatu", _vesstatu);
            toReturn.Add("Vestype", _vestype);
            // Each key is a string literal written beside its field, not computed from it. A
            // lookup must therefore use exactly the literal shown here, since the default string
            // comparer used by this Dictionary is case-sensitive.
            toReturn.Add("BudgetHeaders", _budgetHeaders);
            toReturn.Add("FNHobBillingInputs", _fNHobBillingInputs);
            toReturn.Add("Vessaccomps", _vessaccomps);
            toReturn.Add("VesselProductAccounts", _vesselProductAccounts);
            toReturn.Add("ApsVesselDatas", _apsVesselDatas);
            toReturn.Add("BudgetBidRequests", _budgetBidRequests);
            toReturn.Add("CatalogueVessels", _catalogueVessels);
            toReturn.Add("CatalogVessels", _catalogVessels);
            toReturn.Add("CrewTrainingMatricesHeader", _crewTrainingMatricesHeader);
            toReturn.Add("CmoUserVesselFleetEntities", _cmoUserVesselFleetEntities);
            toReturn.Add("CrewAppraisals", _crewAppraisals);
            toReturn.Add("CrewCostCentreVesselMappings", _crewCostCentreVesselMappings);
            toReturn.Add("CrewFormTemplateVesselMappings", _crewFormTemplateVesselMappings);
            toReturn.Add("CrewHOBReportInvoiceTrackings", _crewHOBReportInvoiceTrackings);
            toReturn.Add("CrewHOBReportRules", _crewHOBReportRules);
            toReturn.Add("CrwhobReportVesCrewSummaries", _crwhobReportVesCrewSummaries);
            toReturn.Add("CrewIncompatibleVessels", _crewIncompatibleVessels);
            toReturn.Add("CrewInterviewDetails", _crewInterviewDetails);
            toReturn.Add("CrwLineUps", _crwLineUps);
            toReturn.Add("CrewMedicalHistories", _crewMedicalHistories);
            toReturn.Add("CrewMemos", _crewMemos);
            toReturn.Add("CrewMobCheckListVesselTemplateMappings", _crewMobCheckListVesselTemplateMappings);
            toReturn.Add("CrewOptimiserResponseBerths", _crewOptimiserResponseBerths);
            toReturn.Add("CrewPersonalDetails", _crewPersonalDetails);
            toReturn.Add("CrwplanningDatas", _crwplanningDatas);
            toReturn.Add("CrewPlanningPoolVesselRules", _crewPlanningPoolVesselRules);
            toReturn.Add("CrewPoolVesBerthUserAssignments", _crewPoolVesBerthUserAssignments);
            toReturn.Add("CrewPreviousExperience", _crewPreviousExperience);
            toReturn.Add("CrewProcesseds", _crewProcesseds);
            // Keys ending in 1 are separate entries backed by separate fields, as are
            // OilGradeType1, CrewServiceDetails1 and PrlCrewArs1. The suffix alone keeps each of
            // them distinct from its unsuffixed key, so renaming either key to match the other
            // would make Add throw.
            toReturn.Add("CrewProcesseds1", _crewProcesseds1);
            toReturn.Add("CrewRequirements", _crewRequirements);
            toReturn.Add("CrewRestrictedFleetMappings", _crewRestrictedFleetMappings);
            toReturn.Add("CrewRunwayTemplateVesselMappings", _crewRunwayTemplateVesselMappings);
            toReturn.Add("CrewServiceDetails", _crewServiceDetails);
            toReturn.Add("CrewServiceDetails1", _crewServiceDetails1);
            toReturn.Add("CrewTrainingMatricesHeaderTemplateExclusion", _crewTrainingMatricesHeaderTemplateExclusion);
            toReturn.Add("CrewTravelTrackers", _crewTravelTrackers);
            toReturn.Add("CrewVesselContractTemplatesMappings", _crewVesselContractTemplatesMappings);
            // The key name alone does not tell a consumer what the value holds. CrewVesselList,
            // like every entry, is whatever object its field refers to at call time, or null.
            toReturn.Add("CrewVesselList", _crewVesselList);
            toReturn.Add("CrewVesselPolicyMappings", _crewVesselPolicyMappings);
            toReturn.Add("CrwmobilisationCheckListTypeExclusions", _crwmobilisationCheckListTypeExclusions);
            toReturn.Add("CrwVesselDefaultStops", _crwVesselDefaultStops);
            toReturn.Add("PositionListAssumptions", _positionListAssumptions);
            toReturn.Add("PrlPayScaleVesselMaps", _prlPayScaleVesselMaps);
            toReturn.Add("VesselCrewConfigurations", _vesselCrewConfigurations);
            toReturn.Add("VesselOMTemplateMappings", _vesselOMTemplateMappings);
            toReturn.Add("CrewAppraisalQuestionAnswerDetails", _crewAppraisalQuestionAnswerDetails);
            toReturn.Add("CrewAppraisalQuestionAnswerLists", _crewAppraisalQuestionAnswerLists);
            toReturn.Add("CrewTempDocs", _crewTempDocs);
            toReturn.Add("CRWOBAppraisals", _cRWOBAppraisals);
            toReturn.Add("CRWOBAuditEventLogs", _cRWOBAuditEventLogs);
            toReturn.Add("CRWOBTeamBerthAccesses", _cRWOBTeamBerthAccesses);
            toReturn.Add("CRWOBTeamCrewDetails", _cRWOBTeamCrewDetails);
            toReturn.Add("CRWOBTeamDetails", _cRWOBTeamDetails);
            toReturn.Add("CRWOBTeamHierarchies", _cRWOBTeamHierarchies);
            toReturn.Add("CRWOBVesselTransactionMappings", _cRWOBVesselTransactionMappings);
            toReturn.Add("DefectAuditLogs", _defectAuditLogs);
            toReturn.Add("DefectReportWorkOrderHseassessments", _defectReportWorkOrderHseassessments);
            toReturn.Add("DefectTaskLists", _defectTaskLists);
            toReturn.Add("DefectWorkOrders", _defectWorkOrders);
            toReturn.Add("DocAttachments", _docAttachments);
            toReturn.Add("DocManSubscriptionVessels", _docManSubscriptionVessels);
            toReturn.Add("DocManCloudFiles", _docManCloudFiles);
            toReturn.Add("DocManCloudFileComments", _docManCloudFileComments);
            toReturn.Add("DocManCloudFileRequestLogs", _docManCloudFileRequestLogs);
            toReturn.Add("DocManCloudFileTags", _docManCloudFileTags);
            toReturn.Add("DocManCloudFileViewLogs", _docManCloudFileViewLogs);
            toReturn.Add("DocManDetails", _docManDetails);
            toReturn.Add("DocManDetailsSubscriptionLogs", _docManDetailsSubscriptionLogs);
            toReturn.Add("DocManVesselWhitelists", _docManVesselWhitelists);
            toReturn.Add("VesDrillCampaignDetails", _vesDrillCampaignDetails);
            toReturn.Add("VesDrillCampaignHistories", _vesDrillCampaignHistories);
            toReturn.Add("VesDrillCampaignVesTypeFleetMappings", _vesDrillCampaignVesTypeFleetMappings);
            toReturn.Add("EfmEformTemplateVessels", _efmEformTemplateVessels);
            toReturn.Add("ElbComponentTestDetails", _elbComponentTestDetails);
            toReturn.Add("ElbLogBooks", _elbLogBooks);
            toReturn.Add("ElbVesselLogBookSetups", _elbVesselLogBookSetups);
            toReturn.Add("ElbVesselParameters", _elbVesselParameters);
            // Here the key is written RENTEVIAAuditLogs while the field is _renteViaAuditLogs.
            // Most keys follow the field's spelling with the leading underscore dropped and the
            // first letter capitalised, so _cRWOBAppraisals gives CRWOBAppraisals. This one does
            // not, and because lookups are case-sensitive, a search for RenteViaAuditLogs would
            // not find this entry.
            toReturn.Add("RENTEVIAAuditLogs", _renteViaAuditLogs);
            toReturn.Add("RenteviaDetails", _renteviaDetails);
            toReturn.Add("RenteviaEquipmentDetails", _renteviaEquipmentDetails);
            toReturn.Add("EnvmanAdditionalDetailResponses", _envmanAdditionalDetailResponses);
            toReturn.Add("EnvmanAdvnotificationheaders", _envmanAdvnotificationheaders);
            toReturn.Add("EnvmanAuditlogs", _envmanAuditlogs);
            toReturn.Add("EnvmanGarbrecords", _envmanGarbrecords);
            toReturn.Add("EnvmanInadportheaders", _envmanInadportheaders);
            toReturn.Add("ENVMANLogbookSignOffDetails", _eNVMANLogbookSignOffDetails);
            toReturn.Add("ENVMANLogbookSignOffStatusDetails", _eNVMANLogbookSignOffStatusDetails);
            toReturn.Add("EnvmanOilheaders", _envmanOilheaders);
            toReturn.Add("EnvmanOzonrecords", _envmanOzonrecords);
            toReturn.Add("EnvmanSewagerecords", _envmanSewagerecords);
            toReturn.Add("SEEMPHeaders", _sEEMPHeaders);
            toReturn.Add("SEEMPVesselCategories", _sEEMPVesselCategories);
            toReturn.Add("SEEMPVesselParameters", _sEEMPVesselParameters);
            toReturn.Add("VesselRightShipDatas", _vesselRightShipDatas);
            toReturn.Add("FormVesselAllocations", _formVesselAllocations);
            toReturn.Add("CrewSafetyMoments", _crewSafetyMoments);
            toReturn.Add("IncManReports", _incManReports);
            toReturn.Add("HotelDefectAuditLogs", _hotelDefectAuditLogs);
            toReturn.Add("HotelDefectAutoAssignVessels", _hotelDefectAutoAssignVessels);
            toReturn.Add("HotelDefectComponentDefectTypes", _hotelDefectComponentDefectTypes);
            toReturn.Add("HotelDefectEquipmentServiceLogs", _hotelDefectEquipmentServiceLogs);
            toReturn.Add("HotelDefectReportWorkOrders", _hotelDefectReportWorkOrders);
            toReturn.Add("HotelDefectWorkOrders", _hotelDefectWorkOrders);
            toReturn.Add("MarineQuestionAnswerDetails", _marineQuestionAnswerDetails);
            toReturn.Add("VesInspectionAgreedStandardScaleTemplates", _vesInspectionAgreedStandardScaleTemplates);
            toReturn.Add("JsaJobDetails", _jsaJobDetails);
            toReturn.Add("VesselTorvalixJobApproverRoleMappings", _vesselTorvalixJobApproverRoleMappings);
            toReturn.Add("MocDetails", _mocDetails);
            toReturn.Add("MOCEscalateDetails", _mOCEscalateDetails);
            toReturn.Add("MOCEscalationTaskDetails", _mOCEscalationTaskDetails);
            toReturn.Add("MocSpecificAttributes", _mocSpecificAttributes);
            toReturn.Add("MOCTaskActions", _mOCTaskActions);
            toReturn.Add("MOCTaskDocumentChecklists", _mOCTaskDocumentChecklists);
            toReturn.Add("MOCTaskPermits", _mOCTaskPermits);
            toReturn.Add("CrwOBPeriodHeaders", _crwOBPeriodHeaders);
            toReturn.Add("PayAllowanceVessels", _payAllowanceVessels);
            toReturn.Add("PRLClientVessels", _pRLClientVessels);
            toReturn.Add("PrlCrewArs", _prlCrewArs);
            toReturn.Add("PrlCrewArs1", _prlCrewArs1);
            toReturn.Add("PrlExportTemplateTrackings", _prlExportTemplateTrackings);
            toReturn.Add("PRLLeaves", _pRLLeaves);
            toReturn.Add("PrlPeriodTimesheetPayscaleVesselMaps", _prlPeriodTimesheetPayscaleVesselMaps);
            toReturn.Add("HierarchyExplorerMappings", _hierarchyExplorerMappings);
            // Keys sharing a prefix such as PPM, Envman, EUMRV or POS sit together in the source.
            // That grouping has no effect on the result: only each key string and the field it
            // reads determine the dictionary's contents.
            toReturn.Add("PPMAssociatedJobs", _pPMAssociatedJobs);
            toReturn.Add("PPMComponentHierarchyCounts", _pPMComponentHierarchyCounts);
            toReturn.Add("PPMFurtherControlMeasures", _pPMFurtherControlMeasures);
            toReturn.Add("PPMInventoryAttributeDetails", _pPMInventoryAttributeDetails);
            toReturn.Add("PPMInventoryBarcodes", _pPMInventoryBarcodes);
            toReturn.Add("PPMLandingFormBaskets", _pPMLandingFormBaskets);
            toReturn.Add("PPMLandingFormDetails", _pPMLandingFormDetails);
            toReturn.Add("PPMLandingFormItems", _pPMLandingFormItems);
            toReturn.Add("PPMRescheduleLinkedWorkOrders", _pPMRescheduleLinkedWorkOrders);
            toReturn.Add("PPMRiskAssessments", _pPMRiskAssessments);
            toReturn.Add("PPMRiskHazards", _pPMRiskHazards);
            toReturn.Add("PPMRoundJobHistories", _pPMRoundJobHistories);
            toReturn.Add("PPMRoundJobParameters", _pPMRoundJobParameters);
            toReturn.Add("PPMRoundJobScheduleTasks", _pPMRoundJobScheduleTasks);
            toReturn.Add("PPMSpareSerialNumberDetails", _pPMSpareSerialNumberDetails);
            toReturn.Add("PPMSpareSerialNumberHistories", _pPMSpareSerialNumberHistories);
            toReturn.Add("PPMVesPMSRequests", _pPMVesPMSRequests);
            toReturn.Add("PPMWorkOrderBlockDetails", _pPMWorkOrderBlockDetails);
            toReturn.Add("PPMWorkOrderBlockedInventoryDetails", _pPMWorkOrderBlockedInventoryDetails);
            toReturn.Add("ScheduleTaskAttributeDetails", _scheduleTaskAttributeDetails);
            toReturn.Add("VesInventoryExtraInfos", _vesInventoryExtraInfos);
            toReturn.Add("VesInventoryValues", _vesInventoryValues);
            toReturn.Add("VesParticularAttributeDetails", _vesParticularAttributeDetails);
            toReturn.Add("VesParticularCatalogueMappings", _vesParticularCatalogueMappings);
            toReturn.Add("VesselPurchaseBaskets", _vesselPurchaseBaskets);
            toReturn.Add("OrderNoteTypes", _orderNoteTypes);
            toReturn.Add("Purchorders", _purchorders);
            toReturn.Add("PURCHSmartSplitApplicableVessels", _pURCHSmartSplitApplicableVessels);
            toReturn.Add("PURCHVesselInsurances", _pURCHVesselInsurances);
            toReturn.Add("UserIdExts", _userIdExts);
            toReturn.Add("VesInventoryValueHistories", _vesInventoryValueHistories);
            toReturn.Add("Charters", _charters);
            toReturn.Add("EUMRVCalculations", _eUMRVCalculations);
            toReturn.Add("EUMRVEmissionSources", _eUMRVEmissionSources);
            toReturn.Add("EUMRVFuelTanks", _eUMRVFuelTanks);
            toReturn.Add("EUMRVFuelTypeEmissionFactors", _eUMRVFuelTypeEmissionFactors);
            toReturn.Add("EUMRVMeasuringEquipments", _eUMRVMeasuringEquipments);
            toReturn.Add("EUMRVMeasuringEquipmentEntries", _eUMRVMeasuringEquipmentEntries);
            toReturn.Add("EUMRVMonitoringMethods", _eUMRVMonitoringMethods);
            toReturn.Add("EUMRVProcedureAnnices", _eUMRVProcedureAnnices);
            toReturn.Add("EUMRVVerifierInformations", _eUMRVVerifierInformations);
            toReturn.Add("EUMRVVoyageDetails", _eUMRVVoyageDetails);
            toReturn.Add("EUMRVVoyageHeaders", _eUMRVVoyageHeaders);
            toReturn.Add("FleetVessels", _fleetVessels);
            toReturn.Add("Inspections", _inspections);
            toReturn.Add("InsuranceClaims", _insuranceClaims);
            toReturn.Add("MarineVesselMappings", _marineVesselMappings);
            toReturn.Add("PortPlanningActivityComments", _portPlanningActivityComments);
            toReturn.Add("PosauditLogs", _posauditLogs);
            toReturn.Add("POSBunkerTankDetails", _pOSBunkerTankDetails);
            toReturn.Add("Poslists", _poslists);
            toReturn.Add("POSPortPlanningActivities", _pOSPortPlanningActivities);
            toReturn.Add("Posseapassages", _posseapassages);
            toReturn.Add("VesAccommodations", _vesAccommodations);
            toReturn.Add("Vescertifs", _vescertifs);
            toReturn.Add("VesselCertificates", _vesselCertificates);
            toReturn.Add("VesCrewProfiles", _vesCrewProfiles);
            toReturn.Add("VesDryDockIwsdetails", _vesDryDockIwsdetails);
            toReturn.Add("VesInventories", _vesInventories);
            toReturn.Add("VesITFAgreements", _vesITFAgreements);
            toReturn.Add("VESModuleAssociations", _vESModuleAssociations);
            toReturn.Add("Vesparticulars", _vesparticulars);
            toReturn.Add("VesPerformances", _vesPerformances);
            toReturn.Add("VESRespOfficeServiceHistories", _vESRespOfficeServiceHistories);
            toReturn.Add("VesSafetyInfos", _vesSafetyInfos);
            toReturn.Add("VesselBunkers", _vesselBunkers);
            toReturn.Add("VesselCargoHolds", _vesselCargoHolds);
            // Singular and plural key names are handled the same way. VesselCertificateAuditLog is
            // added exactly like the plural entries around it, with no check on what its field
            // holds.
            toReturn.Add("VesselCertificateAuditLog", _vesselCertificateAuditLog);
            toReturn.Add("VesselCommunications", _vesselCommunications);
            toReturn.Add("VesselComponentCounts", _vesselComponentCounts);
            toReturn.Add("VesselDocuments", _vesselDocuments);
            toReturn.Add("VesselHistories", _vesselHistories);
            toReturn.Add("VesselManagementDetail", _vesselManagementDetail);
            toReturn.Add("VesselPerformanceTrials", _vesselPerformanceTrials);
            toReturn.Add("VesselPurchases", _vesselPurchases);
            toReturn.Add("VesselTankBalls", _vesselTankBalls);
            toReturn.Add("VesselTankBilges", _vesselTankBilges);
            toReturn.Add("VesselTankCargos", _vesselTankCargos);
            toReturn.Add("VesselTankCargoCranes", _vesselTankCargoCranes);
            toReturn.Add("VesselTankLubeOils", _vesselTankLubeOils);
            toReturn.Add("VesselTankSludgeOils", _vesselTankSludgeOils);
            toReturn.Add("VesSewageHoldingTanks", _vesSewageHoldingTanks);
            toReturn.Add("VESSpecificAttributes", _vESSpecificAttributes);
            toReturn.Add("Voyages", _voyages);
            toReturn.Add("VESDatabaseAuditLogDetails", _vESDatabaseAuditLogDetails);
            toReturn.Add("VESDatabaseDetails", _vESDatabaseDetails);
            toReturn.Add("POSCargoDischargeLoadDetails", _pOSCargoDischargeLoadDetails);
            toReturn.Add("POSCharterConsumptionHistories", _pOSCharterConsumptionHistories);
            toReturn.Add("POSCorrectionCargoDischargeSetups", _pOSCorrectionCargoDischargeSetups);
            toReturn.Add("POSCorrectionCargoDischargeSetupAttributes", _pOSCorrectionCargoDischargeSetupAttributes);
            toReturn.Add("POSDigitalNoonVerificationResponses", _pOSDigitalNoonVerificationResponses);
            toReturn.Add("POSEventFuelCorrectionDatas", _pOSEventFuelCorrectionDatas);
            toReturn.Add("POSPortSTSVesselDetails", _pOSPortSTSVesselDetails);
            toReturn.Add("POSSeaBreakAttributeDatas", _pOSSeaBreakAttributeDatas);
            toReturn.Add("POSVesselFuelCorrectionTypeMappings", _pOSVesselFuelCorrectionTypeMappings);
            toReturn.Add("POSVesselPrimaryCharterDetails", _pOSVesselPrimaryCharterDetails);
            toReturn.Add("POSVoyageOrders", _pOSVoyageOrders);
            toReturn.Add("POSVoyageOrderConsumptions", _pOSVoyageOrderConsumptions);
            toReturn.Add("WeeklyMinutes", _weeklyMinutes);
            toReturn.Add("WeeklyMinuteAuditEventLogs", _weeklyMinuteAuditEventLogs);
            toReturn.Add("WkrRankDefaultHours", _wkrRankDefaultHours);
            toReturn.Add("WorkAndRestMasterLists", _workAndRestMasterLists);
            toReturn.Add("WorkAndRestRegimeDates", _workAndRestRegimeDates);
            toReturn.Add("WorkAndRestTransactions", _workAndRestTransactions);
            toReturn.Add("Ppmjobs", _ppmjobs);
            toReturn.Add("FindingAction", _findingAction);
            toReturn.Add("InspectionFinding", _inspectionFinding);
            toReturn.Add("OcimfUploadLog", _ocimfUploadLog);
            toReturn.Add("VesselCertificateSummary", _vesselCertificateSummary);
            toReturn.Add("VesselCharacteristic", _vesselCharacteristic);
            // A relation appears in the returned dictionary only if it has its own Add line here.
            // Registering a new relation takes one more line with a key not used above; a field
            // without a line is simply absent, and looking up its name with the indexer throws
            // KeyNotFoundException.
            toReturn.Add("VesselExtraInfo", _vesselExtraInfo);
            // The returned dictionary holds 253 entries, one per Add call, on every successful
            // call. Its count does not vary with which fields are null, so a consumer can rely on
            // each listed key being present.
            return toReturn;
        }
#region Custom Property Hashtable Setup
        /// <summary> Initializes the class members.</summary>
        private void InitClassMembers()
        {
            // Injection runs first so that OnInitClassMembersComplete, called next, always follows
            // it; swapping the two calls would run the completion step before injection. There is
            // no try block, so if PerformDependencyInjection throws, the completion call is never
            // reached and the exception passes to whoever called InitClassMembers.
            PerformDependencyInjection();
			// This is the final step of InitClassMembers. Whatever it does sees the members as
			// they stand after injection has returned, and nothing further runs in this method
			// after it.
			OnInitClassMembersComplete();
        }
#endregion
    }
}
