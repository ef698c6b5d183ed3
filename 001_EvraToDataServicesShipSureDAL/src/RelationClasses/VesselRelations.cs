/*
 * Describes how a Vessel entity relates to other entities, in the form the LLBLGen Pro runtime
 * consumes. Each relation property builds a fresh EntityRelation on every read. It sets the
 * relation type and the mapped field name, pairs a Vessel field with a field on the other entity,
 * and attaches inheritance info for both sides, looked up from InheritanceInfoProviderSingleton.
 * GetAllRelations reads each relation property it names through this and gathers the results into
 * one new list. No state is kept between calls, so the properties can be read in any order and any
 * number of times.
 */
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

#pragma warning disable
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Vessel. </summary>
	public partial class VesselRelations
	{

		/// <summary>Gets all relations of the VesselEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is made on each call and nothing is cached in a field. The caller owns
			// the result and may add, remove or reorder entries without affecting later calls.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Each Add reads a property through this, which runs its getter and builds a brand-new
			// relation object. Because the properties are virtual, a derived class that overrides
			// one also changes what appears in this list. Every Add is unconditional, so the list
			// is never empty and its length equals the number of Add calls here.
			toReturn.Add(this.BudgetHeaderEntityUsingVesId);
			toReturn.Add(this.FNHobBillingInputEntityUsingVesId);
			toReturn.Add(this.VessaccompEntityUsingVesId);
			toReturn.Add(this.VesselProductAccountEntityUsingVesId);
			// This related side is joined through ApsVesselData's VesIdVessel field rather than a
			// field named VesId, as its getter below shows. The Vessel side still uses VesId.
			toReturn.Add(this.ApsVesselDataEntityUsingVesIdVessel);
			toReturn.Add(this.BudgetBidRequestEntityUsingVesId);
			toReturn.Add(this.CatalogueVesselEntityUsingVesId);
			toReturn.Add(this.CatalogVesselEntityUsingVesId);
			// This relation is joined on CrewTrainingMatrixHeader's VesselId field, not VesId; its
			// getter below sets this pairing.
			toReturn.Add(this.CrewTrainingMatrixHeaderEntityUsingVesselId);
			toReturn.Add(this.CmoUserVesselFleetEntityEntityUsingVesId);
			toReturn.Add(this.CrewAppraisalEntityUsingVesId);
			toReturn.Add(this.CrewCostCentreVesselMappingEntityUsingVesId);
			toReturn.Add(this.CrewFormTemplateVesselMappingEntityUsingVesId);
			toReturn.Add(this.CrewHOBReportInvoiceTrackingEntityUsingVesId);
			toReturn.Add(this.CrewHOBReportRuleEntityUsingVesId);
			toReturn.Add(this.CrewHobreportVesCrewSummaryEntityUsingVesId);
			toReturn.Add(this.CrewIncompatibleVesselEntityUsingVesId);
			toReturn.Add(this.CrewInterviewDetailEntityUsingVesId);
			toReturn.Add(this.CrewLineupEntityUsingVesId);
			toReturn.Add(this.CrewMedicalHistoryEntityUsingVesId);
			toReturn.Add(this.CrewMemoEntityUsingVesId);
			toReturn.Add(this.CrewMobCheckListVesselTemplateMappingEntityUsingVesId);
			toReturn.Add(this.CrewOptimiserResponseBerthEntityUsingVesId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwNextVesId);
			toReturn.Add(this.CrewPlanningDataEntityUsingVesId);
			toReturn.Add(this.CrewPlanningPoolVesselRuleEntityUsingVesId);
			toReturn.Add(this.CrewPoolVesBerthUserAssignmentEntityUsingVesId);
			toReturn.Add(this.CrewPreviousExperienceEntityUsingVesId);
			// CrewProcessed is reached through two properties, so it gets two entries here. Each
			// entry is a separate relation object with its own field pairing. Code that filters
			// this list by related entity type must therefore expect more than one match.
			toReturn.Add(this.CrewProcessedEntityUsingVesIdCurrent);
			toReturn.Add(this.CrewProcessedEntityUsingVesIdLast);
			toReturn.Add(this.CrewRequirementEntityUsingVesId);
			toReturn.Add(this.CrewRestrictedFleetMappingEntityUsingVesId);
			toReturn.Add(this.CrewRunwayTemplateVesselMappingEntityUsingVesId);
			toReturn.Add(this.CrewServiceDetailEntityUsingVesId);
			// This is a second entry toward CrewServiceDetail. Like the CrewProcessed pair above,
			// it comes from a different property and is a distinct relation object, not a repeat
			// of the previous line.
			toReturn.Add(this.CrewServiceDetailEntityUsingVesIdInvoice);
			toReturn.Add(this.CrewTrainingMatrixHeaderTemplateExclusionEntityUsingVesId);
			toReturn.Add(this.CrewTravelTrackerEntityUsingVesId);
			toReturn.Add(this.CrewVesselContractTemplatesMappingEntityUsingVesId);
			toReturn.Add(this.CrewVesselListEntityUsingVesId);
			toReturn.Add(this.CrewVesselPolicyMappingEntityUsingVesId);
			toReturn.Add(this.CrwmobilisationCheckListTypeExclusionEntityUsingVesId);
			toReturn.Add(this.CrwVesselDefaultStopEntityUsingVesId);
			toReturn.Add(this.PositionListAssumptionEntityUsingVesId);
			toReturn.Add(this.PrlPayScaleVesselMapEntityUsingVesId);
			toReturn.Add(this.VesselCrewConfigurationEntityUsingVesId);
			toReturn.Add(this.VesselOMTemplateMappingEntityUsingVesId);
			toReturn.Add(this.CrewAppraisalQuestionAnswerDetailEntityUsingVesId);
			toReturn.Add(this.CrewAppraisalQuestionAnswerListEntityUsingVesId);
			toReturn.Add(this.CrewTempDocEntityUsingVesId);
			toReturn.Add(this.CRWOBAppraisalEntityUsingVesId);
			toReturn.Add(this.CRWOBAuditEventLogEntityUsingVesId);
			toReturn.Add(this.CRWOBTeamBerthAccessEntityUsingVesId);
			toReturn.Add(this.CRWOBTeamCrewDetailEntityUsingVesId);
			toReturn.Add(this.CRWOBTeamDetailEntityUsingVesId);
			toReturn.Add(this.CRWOBTeamHierarchyEntityUsingVesId);
			toReturn.Add(this.CRWOBVesselTransactionMappingEntityUsingVesId);
			toReturn.Add(this.DefectAuditLogEntityUsingVesId);
			toReturn.Add(this.DefectReportWorkOrderHseassessmentEntityUsingVesId);
			toReturn.Add(this.DefectTaskListEntityUsingVesId);
			toReturn.Add(this.DefectWorkOrderEntityUsingVesId);
			toReturn.Add(this.DocAttachmentEntityUsingVesId);
			toReturn.Add(this.DocManSubscriptionVesselEntityUsingVesId);
			toReturn.Add(this.DocManCloudFileEntityUsingVesId);
			toReturn.Add(this.DocManCloudFileCommentEntityUsingVesId);
			toReturn.Add(this.DocManCloudFileRequestLogEntityUsingVesId);
			toReturn.Add(this.DocManCloudFileTagEntityUsingVesId);
			toReturn.Add(this.DocManCloudFileViewLogEntityUsingVesId);
			toReturn.Add(this.DocManDetailEntityUsingVesId);
			toReturn.Add(this.DocManDetailsSubscriptionLogEntityUsingVesId);
			toReturn.Add(this.DocManVesselWhitelistEntityUsingVesId);
			toReturn.Add(this.VesDrillCampaignDetailEntityUsingVesId);
			toReturn.Add(this.VesDrillCampaignHistoryEntityUsingVesId);
			toReturn.Add(this.VesDrillCampaignVesTypeFleetMappingEntityUsingVesId);
			toReturn.Add(this.EfmEformTemplateVesselEntityUsingVesId);
			toReturn.Add(this.ElbComponentTestDetailEntityUsingVesId);
			toReturn.Add(this.ElbLogBookEntityUsingVesId);
			toReturn.Add(this.ElbVesselLogBookSetupEntityUsingVesId);
			toReturn.Add(this.ElbVesselParameterEntityUsingVesId);
			toReturn.Add(this.RENTEVIAAuditLogEntityUsingVesId);
			toReturn.Add(this.RenteviaDetailEntityUsingVesId);
			toReturn.Add(this.RenteviaEquipmentDetailEntityUsingVesId);
			toReturn.Add(this.EnvmanAdditionalDetailResponseEntityUsingVesId);
			toReturn.Add(this.EnvmanAdvnotificationheaderEntityUsingVesId);
			toReturn.Add(this.EnvmanAuditlogEntityUsingVesId);
			toReturn.Add(this.EnvmanGarbrecordEntityUsingVesId);
			toReturn.Add(this.EnvmanInadportheaderEntityUsingVesId);
			toReturn.Add(this.ENVMANLogbookSignOffDetailEntityUsingVesId);
			toReturn.Add(this.ENVMANLogbookSignOffStatusDetailEntityUsingVesId);
			toReturn.Add(this.EnvmanOilheaderEntityUsingVesId);
			toReturn.Add(this.EnvmanOzonrecordEntityUsingVesId);
			toReturn.Add(this.EnvmanSewagerecordEntityUsingVesId);
			toReturn.Add(this.SEEMPHeaderEntityUsingVesId);
			toReturn.Add(this.SEEMPVesselCategoryEntityUsingVesId);
			toReturn.Add(this.SEEMPVesselParameterEntityUsingVesId);
			toReturn.Add(this.VesselRightShipDataEntityUsingVesId);
			toReturn.Add(this.FormVesselAllocationEntityUsingVesId);
			toReturn.Add(this.CrewSafetyMomentEntityUsingVesselId);
			toReturn.Add(this.IncManReportEntityUsingVesId);
			toReturn.Add(this.HotelDefectAuditLogEntityUsingVesId);
			toReturn.Add(this.HotelDefectAutoAssignVesselEntityUsingVesId);
			toReturn.Add(this.HotelDefectComponentDefectTypeEntityUsingVesId);
			toReturn.Add(this.HotelDefectEquipmentServiceLogEntityUsingVesId);
			toReturn.Add(this.HotelDefectReportWorkOrderEntityUsingVesId);
			toReturn.Add(this.HotelDefectWorkOrderEntityUsingVesId);
			toReturn.Add(this.MarineQuestionAnswerDetailEntityUsingVesId);
			toReturn.Add(this.VesInspectionAgreedStandardScaleTemplateEntityUsingVesId);
			toReturn.Add(this.JsaJobDetailEntityUsingVesId);
			toReturn.Add(this.VesselTorvalixJobApproverRoleMappingEntityUsingVesId);
			toReturn.Add(this.MocDetailEntityUsingVesId);
			toReturn.Add(this.MOCEscalateDetailEntityUsingVesId);
			toReturn.Add(this.MOCEscalationTaskDetailEntityUsingVesId);
			toReturn.Add(this.MocSpecificAttributeEntityUsingVesId);
			toReturn.Add(this.MOCTaskActionEntityUsingVesId);
			toReturn.Add(this.MOCTaskDocumentChecklistEntityUsingVesId);
			toReturn.Add(this.MOCTaskPermitEntityUsingVesId);
			toReturn.Add(this.CrwOBPeriodHeaderEntityUsingVesId);
			toReturn.Add(this.PayAllowanceVesselEntityUsingVesId);
			toReturn.Add(this.PRLClientVesselEntityUsingVesId);
			toReturn.Add(this.PrlCrewArEntityUsingVesId);
			// PrlCrewAr likewise gets two entries, one per property, so both show up when the list
			// is scanned for that entity.
			toReturn.Add(this.PrlCrewArEntityUsingVesIdRecovery);
			toReturn.Add(this.PrlExportTemplateTrackingEntityUsingVesId);
			toReturn.Add(this.PRLLeavesEntityUsingVesId);
			toReturn.Add(this.PrlPeriodTimesheetPayscaleVesselMapEntityUsingVesId);
			toReturn.Add(this.HierarchyExplorerMappingEntityUsingVesId);
			toReturn.Add(this.PPMAssociatedJobEntityUsingVesId);
			toReturn.Add(this.PPMComponentHierarchyCountEntityUsingVesId);
			toReturn.Add(this.PPMFurtherControlMeasureEntityUsingVesId);
			toReturn.Add(this.PPMInventoryAttributeDetailEntityUsingVesId);
			toReturn.Add(this.PPMInventoryBarcodeEntityUsingVesId);
			toReturn.Add(this.PPMLandingFormBasketEntityUsingVesId);
			toReturn.Add(this.PPMLandingFormDetailEntityUsingVesId);
			toReturn.Add(this.PPMLandingFormItemEntityUsingVesId);
			toReturn.Add(this.PPMRescheduleLinkedWorkOrderEntityUsingVesId);
			toReturn.Add(this.PPMRiskAssessmentEntityUsingVesId);
			toReturn.Add(this.PPMRiskHazardEntityUsingVesId);
			toReturn.Add(this.PPMRoundJobHistoryEntityUsingVesId);
			toReturn.Add(this.PPMRoundJobParameterEntityUsingVesId);
			toReturn.Add(this.PPMRoundJobScheduleTaskEntityUsingVesId);
			toReturn.Add(this.PPMSpareSerialNumberDetailEntityUsingVesId);
			toReturn.Add(this.PPMSpareSerialNumberHistoryEntityUsingVesId);
			toReturn.Add(this.PPMVesPMSRequestEntityUsingVesId);
			toReturn.Add(this.PPMWorkOrderBlockDetailEntityUsingVesId);
			toReturn.Add(this.PPMWorkOrderBlockedInventoryDetailEntityUsingVesId);
			toReturn.Add(this.ScheduleTaskAttributeDetailEntityUsingVesId);
			toReturn.Add(this.VesInventoryExtraInfoEntityUsingVesId);
			toReturn.Add(this.VesInventoryValueEntityUsingVesId);
			toReturn.Add(this.VesParticularAttributeDetailEntityUsingVesId);
			toReturn.Add(this.VesParticularCatalogueMappingEntityUsingVesId);
			toReturn.Add(this.VesselPurchaseBasketEntityUsingVesId);
			toReturn.Add(this.OrderNoteTypeEntityUsingVesId);
			toReturn.Add(this.PurchorderEntityUsingVesId);
			toReturn.Add(this.PURCHSmartSplitApplicableVesselEntityUsingVesId);
			toReturn.Add(this.PURCHVesselInsuranceEntityUsingVesId);
			toReturn.Add(this.UserIdExtEntityUsingVesId);
			toReturn.Add(this.VesInventoryValueHistoryEntityUsingVesId);
			toReturn.Add(this.CharterEntityUsingVesId);
			toReturn.Add(this.EUMRVCalculationEntityUsingVesId);
			toReturn.Add(this.EUMRVEmissionSourceEntityUsingVesId);
			toReturn.Add(this.EUMRVFuelTankEntityUsingVesId);
			toReturn.Add(this.EUMRVFuelTypeEmissionFactorEntityUsingVesId);
			toReturn.Add(this.EUMRVMeasuringEquipmentEntityUsingVesId);
			toReturn.Add(this.EUMRVMeasuringEquipmentEntryEntityUsingVesId);
			toReturn.Add(this.EUMRVMonitoringMethodEntityUsingVesId);
			toReturn.Add(this.EUMRVProcedureAnnexEntityUsingVesId);
			toReturn.Add(this.EUMRVVerifierInformationEntityUsingVesId);
			toReturn.Add(this.EUMRVVoyageDetailEntityUsingVesId);
			toReturn.Add(this.EUMRVVoyageHeaderEntityUsingVesId);
			toReturn.Add(this.FleetVesselEntityUsingVesId);
			toReturn.Add(this.InspectionEntityUsingVesId);
			toReturn.Add(this.InsuranceClaimsEntityUsingVesId);
			toReturn.Add(this.MarineVesselMappingEntityUsingVesId);
			toReturn.Add(this.PortPlanningActivityCommentEntityUsingVesId);
			toReturn.Add(this.PosAuditLogEntityUsingVesId);
			toReturn.Add(this.POSBunkerTankDetailEntityUsingVesId);
			toReturn.Add(this.PoslistEntityUsingVesId);
			toReturn.Add(this.POSPortPlanningActivityEntityUsingVesId);
			toReturn.Add(this.PosseapassageEntityUsingVesId);
			toReturn.Add(this.VesAccommodationEntityUsingVesId);
			toReturn.Add(this.VescertifEntityUsingVesId);
			toReturn.Add(this.VescertificateEntityUsingVesId);
			toReturn.Add(this.VesCrewProfileEntityUsingVesId);
			toReturn.Add(this.VesDryDockIwsdetailEntityUsingVesId);
			toReturn.Add(this.VesInventoryEntityUsingVesId);
			toReturn.Add(this.VesITFAgreementEntityUsingVesId);
			toReturn.Add(this.VESModuleAssociationEntityUsingVesId);
			toReturn.Add(this.VesparticularEntityUsingVesId);
			toReturn.Add(this.VesPerformanceEntityUsingVesId);
			toReturn.Add(this.VESRespOfficeServiceHistoryEntityUsingVesId);
			toReturn.Add(this.VesSafetyInfoEntityUsingVesId);
			toReturn.Add(this.VesselBunkerEntityUsingVesId);
			toReturn.Add(this.VesselCargoHoldEntityUsingVesId);
			toReturn.Add(this.VesselCertificateAuditLogEntityUsingVesId);
			toReturn.Add(this.VesselCommunicationEntityUsingVesId);
			toReturn.Add(this.VesselComponentCountEntityUsingVesId);
			toReturn.Add(this.VesselDocumentEntityUsingVesId);
			toReturn.Add(this.VesselHistoryEntityUsingVesId);
			toReturn.Add(this.VesselManagementDetailEntityUsingVesId);
			toReturn.Add(this.VesselPerformanceTrialEntityUsingVesId);
			toReturn.Add(this.VesselPurchaseEntityUsingVesId);
			toReturn.Add(this.VesselTankBallEntityUsingVesId);
			toReturn.Add(this.VesselTankBilgeEntityUsingVesId);
			toReturn.Add(this.VesselTankCargoEntityUsingVesId);
			toReturn.Add(this.VesselTankCargoCraneEntityUsingVesId);
			toReturn.Add(this.VesselTankLubeOilEntityUsingVesId);
			toReturn.Add(this.VesselTankSludgeOilEntityUsingVesId);
			toReturn.Add(this.VesSewageHoldingTankEntityUsingVesId);
			toReturn.Add(this.VESSpecificAttributeEntityUsingVesId);
			toReturn.Add(this.VoyageEntityUsingVesId);
			toReturn.Add(this.VESDatabaseAuditLogDetailEntityUsingVesId);
			toReturn.Add(this.VESDatabaseDetailEntityUsingVesId);
			toReturn.Add(this.POSCargoDischargeLoadDetailEntityUsingVesId);
			toReturn.Add(this.POSCharterConsumptionHistoryEntityUsingVesId);
			toReturn.Add(this.POSCorrectionCargoDischargeSetupEntityUsingVesId);
			toReturn.Add(this.POSCorrectionCargoDischargeSetupAttributeEntityUsingVesId);
			toReturn.Add(this.POSDigitalNoonVerificationResponseEntityUsingVesId);
			toReturn.Add(this.POSEventFuelCorrectionDataEntityUsingVesId);
			toReturn.Add(this.POSPortSTSVesselDetailEntityUsingVesId);
			toReturn.Add(this.POSSeaBreakAttributeDataEntityUsingVesId);
			toReturn.Add(this.POSVesselFuelCorrectionTypeMappingEntityUsingVesId);
			toReturn.Add(this.POSVesselPrimaryCharterDetailEntityUsingVesId);
			toReturn.Add(this.POSVoyageOrderEntityUsingVesId);
			toReturn.Add(this.POSVoyageOrderConsumptionEntityUsingVesId);
			toReturn.Add(this.WeeklyMinuteEntityUsingVesId);
			toReturn.Add(this.WeeklyMinuteAuditEventLogEntityUsingVesId);
			toReturn.Add(this.WkrRankDefaultHourEntityUsingVesId);
			toReturn.Add(this.WorkAndRestMasterListEntityUsingVesId);
			toReturn.Add(this.WorkAndRestRegimeDatesEntityUsingVesId);
			toReturn.Add(this.WorkAndRestTransactionsEntityUsingVesId);
			toReturn.Add(this.PpmjobEntityUsingVesId);
			toReturn.Add(this.FindingActionEntityUsingVesId);
			toReturn.Add(this.InspectionFindingEntityUsingVesId);
			toReturn.Add(this.OcimfUploadLogEntityUsingVesId);
			toReturn.Add(this.VesselCertificateSummaryEntityUsingVesId);
			toReturn.Add(this.VesselCharacteristicsEntityUsingVesId);
			toReturn.Add(this.VesselExtraInfoEntityUsingVesId);
			// The seven Company entries come from seven properties, so Company is reached from
			// Vessel through several distinct relations. Code that picks a relation from this list
			// by related entity alone would find several candidates and has to select by the
			// property instead.
			toReturn.Add(this.CompanyEntityUsingVesRespOff);
			toReturn.Add(this.CompanyEntityUsingVesClassSociety);
			toReturn.Add(this.CompanyEntityUsingVesSecondClassSociety);
			toReturn.Add(this.CompanyEntityUsingVesPiclub);
			toReturn.Add(this.CompanyEntityUsingVesOwnerGrp);
			toReturn.Add(this.CompanyEntityUsingVesRegowner);
			toReturn.Add(this.CompanyEntityUsingVesYardBuiltId);
			toReturn.Add(this.CountryEntityUsingVesFlag);
			// OilGradeType is likewise reached through two properties, giving two separate entries
			// in the list.
			toReturn.Add(this.OilGradeTypeEntityUsingVesDgConsump);
			toReturn.Add(this.OilGradeTypeEntityUsingVesMeConsump);
			toReturn.Add(this.UserDetailEntityUsingVesContPrch);
			toReturn.Add(this.PortEntityUsingVesPortRegId);
			toReturn.Add(this.VeshulltypeEntityUsingVhtId);
			toReturn.Add(this.VesmetypeEntityUsingMetId);
			toReturn.Add(this.VesselOfficeGroupEntityUsingVesGroup);
			toReturn.Add(this.VesselTypeDimensionGroupEntityUsingVdgId);
			toReturn.Add(this.VesstatusEntityUsingVssId);
			toReturn.Add(this.VestypeEntityUsingVtyId);
			// The list holds exactly one relation per Add above, in the order added, and that is
			// the order callers see when they iterate it.
			return toReturn;
		}


		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between EntityType: 'Vessel' and EntityType: 'BudgetHeader' using a relation of type 'one-to-many'</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation BudgetHeaderEntityUsingVesId
		{
			// Each read builds and returns a new relation, so a caller may alter the returned
			// object without changing what any other read receives. The cost is one allocation and
			// two inheritance lookups per read, and GetAllRelations pays that cost for every entry
			// it adds.
			get
			{
				// OneToMany with true as the last argument makes Vessel the primary-key side, so
				// one vessel row maps to many BudgetHeader rows. The string is the mapped field
				// name on the Vessel side under which the related BudgetHeader collection is
				// exposed.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetHeaders", true);
				// The Vessel field is passed first and the related field second. For example, a
				// vessel whose VesId is 42 relates to every BudgetHeader row whose VesId is also
				// 42, and to no rows if none carries that value.
				relation.AddEntityFieldPair(VesselFields.VesId, BudgetHeaderFields.VesId);
				// Inheritance info is looked up by an entity name string, so the string must match
				// the name under which the entity is known to the provider. As in every getter
				// shown here, the Vessel side passes true and the related side passes false.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				// The related-side name is the related type name followed by the Entity suffix.
				// The FK-side inheritance info is set separately from the PK side, so both
				// assignments are needed for the relation to carry info for both ends.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetHeaderEntity", false);
				return relation;	
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EntityType: 'Vessel' and EntityType: 'FNHobBillingInput' using a relation of type 'one-to-many'</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation FNHobBillingInputEntityUsingVesId
		{
			get
			{
				// This getter follows the same steps as the BudgetHeader getter above; only the
				// mapped field name, the related field and the related entity name change. Here
				// the collection on Vessel is named FNHobBillingInputs.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNHobBillingInputs", true);
				// An FNHobBillingInput row belongs to a vessel when its VesId equals that vessel's
				// VesId.
				relation.AddEntityFieldPair(VesselFields.VesId, FNHobBillingInputFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHobBillingInputEntity", false);
				return relation;	
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EntityType: 'Vessel' and EntityType: 'Vessaccomp' using a relation of type 'one-to-many'</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation VessaccompEntityUsingVesId
		{
			get
			{
				// The collection is exposed on Vessel as Vessaccomps, and the join below is again
				// VesId to VesId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Vessaccomps", true);
				relation.AddEntityFieldPair(VesselFields.VesId, VessaccompFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VessaccompEntity", false);
				return relation;	
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EntityType: 'Vessel' and EntityType: 'VesselProductAccount' using a relation of type 'one-to-many'</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation VesselProductAccountEntityUsingVesId
		{
			get
			{
				// The mapped name VesselProductAccounts is the plural of the related entity name;
				// the join field on both sides is VesId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselProductAccounts", true);
				relation.AddEntityFieldPair(VesselFields.VesId, VesselProductAccountFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselProductAccountEntity", false);
				return relation;	
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EntityType: 'Vessel' and EntityType: 'ApsVesselData' using a relation of type 'one-to-many'</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation ApsVesselDataEntityUsingVesIdVessel
		{
			get
			{
				// The mapped field name is ApsVesselDatas. The property name ends in VesIdVessel
				// because the related-side field is not called VesId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsVesselDatas", true);
				// Unlike most getters here, the related side is ApsVesselDataFields.VesIdVessel.
				// An ApsVesselData row with VesIdVessel 7 therefore belongs to the vessel with
				// VesId 7. Changing either field here changes the join condition for every use of
				// this relation.
				relation.AddEntityFieldPair(VesselFields.VesId, ApsVesselDataFields.VesIdVessel);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselDataEntity", false);
				return relation;	
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EntityType: 'Vessel' and EntityType: 'BudgetBidRequest' using a relation of type 'one-to-many'</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation BudgetBidRequestEntityUsingVesId
		{
			get
			{
				// The mapped name is BudgetBidRequests, and the join is VesId on both sides, as
				// with BudgetHeader.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetBidRequests", true);
				relation.AddEntityFieldPair(VesselFields.VesId, BudgetBidRequestFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", false);
				return relation;	
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EntityType: 'Vessel' and EntityType: 'CatalogueVessel' using a relation of type 'one-to-many'</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation CatalogueVesselEntityUsingVesId
		{
			get
			{
				// CatalogueVessel here and CatalogVessel in the next getter are two different
				// entities with near-identical names. Each has its own mapped name, fields class
				// and entity name string, so an edit must keep all three consistent within one
				// getter.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CatalogueVessels", true);
				relation.AddEntityFieldPair(VesselFields.VesId, CatalogueVesselFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueVesselEntity", false);
				return relation;	
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EntityType: 'Vessel' and EntityType: 'CatalogVessel' using a relation of type 'one-to-many'</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation CatalogVesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CatalogVessels", true);
				// The join pairs Vessel's VesId with CatalogVesselFields.VesId, not with the
				// CatalogueVessel fields used just above.
				relation.AddEntityFieldPair(VesselFields.VesId, CatalogVesselFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogVesselEntity", false);
				return relation;	
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EntityType: 'Vessel' and EntityType: 'CrewTrainingMatrixHeader' using a relation of type 'one-to-many'</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation CrewTrainingMatrixHeaderEntityUsingVesselId
		{
			get
			{
				// The mapped field name is CrewTrainingMatricesHeader, which is not the entity
				// name with an s appended. Code that looks this relation up by mapped name must
				// use this exact string.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewTrainingMatricesHeader", true);
				// The related side is CrewTrainingMatrixHeaderFields.VesselId, so a header row
				// with VesselId 12 links to the vessel whose VesId is 12.
				relation.AddEntityFieldPair(VesselFields.VesId, CrewTrainingMatrixHeaderFields.VesselId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixHeaderEntity", false);
				return relation;	
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EntityType: 'Vessel' and EntityType: 'CmoUserVesselFleetEntity' using a relation of type 'one-to-many'</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation CmoUserVesselFleetEntityEntityUsingVesId
		{
			get
			{
				// The related type name itself ends in Entity, so the mapped name is
				// CmoUserVesselFleetEntities and the fields class is
				// CmoUserVesselFleetEntityFields.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CmoUserVesselFleetEntities", true);
				relation.AddEntityFieldPair(VesselFields.VesId, CmoUserVesselFleetEntityFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				// Following the type-name-plus-Entity pattern, the lookup string carries the
				// suffix twice. The string has to match the name the provider knows, whatever it
				// reads like.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CmoUserVesselFleetEntityEntity", false);
				return relation;	
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EntityType: 'Vessel' and EntityType: 'CrewAppraisal' using a relation of type 'one-to-many'</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation CrewAppraisalEntityUsingVesId
		{
			get
			{
				// CrewAppraisals is the mapped name, and the join below pairs VesId on both sides.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAppraisals", true);
				relation.AddEntityFieldPair(VesselFields.VesId, CrewAppraisalFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalEntity", false);
				return relation;	
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EntityType: 'Vessel' and EntityType: 'CrewCostCentreVesselMapping' using a relation of type 'one-to-many'</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation CrewCostCentreVesselMappingEntityUsingVesId
		{
			get
			{
				// The mapped name is CrewCostCentreVesselMappings. As with every getter here, a
				// fresh relation is built on each read, with Vessel on the primary-key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewCostCentreVesselMappings", true);
				relation.AddEntityFieldPair(VesselFields.VesId, CrewCostCentreVesselMappingFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCostCentreVesselMappingEntity", false);
				// The relation is returned with its field pair and both inheritance infos already
				// set, so callers can use it directly.
				return relation;	
			}
		}

		#endregion
	}
}
