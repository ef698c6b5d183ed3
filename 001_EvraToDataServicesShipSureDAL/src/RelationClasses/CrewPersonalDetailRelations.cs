using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: CrewPersonalDetail. 
	/// </summary>
	public class CrewPersonalDetailRelations
	{
		/// <summary>CTor</summary>
		public CrewPersonalDetailRelations()
		{
		}

		/// <summary>Gets all relations of the CrewPersonalDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Builds a new list on every call, so a caller may add, remove or reorder entries
			// without affecting later calls or other callers. With every property below listed
			// once, it holds 136 relations: 104 one-to-many, 2 one-to-one and 30 many-to-one. They
			// come in the same order as the property declarations, grouped by relation type: first
			// the relations where this crew record is the PK side, then the two one-to-one
			// relations, then the relations where it is the FK side.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Every entry is read through a virtual property on this, so a subclass that overrides
			// a property gets its own relation into this list with no change here. Each read also
			// builds a fresh relation object, so this method allocates 136 of them per call.
			// Nothing here collects properties on its own: a new relation property shows up in
			// this list only if a line is added for it.
			toReturn.Add(this.FnOcrRecoveryEntityUsingCrwId);
			toReturn.Add(this.ApsContributionEntityUsingCrwId);
			toReturn.Add(this.CloudEntityScannedForCrewEntityUsingCrwId);
			toReturn.Add(this.CrewAbbyyResultEntityUsingCrwId);
			toReturn.Add(this.CrewAbbyySentEntityUsingCrwId);
			toReturn.Add(this.CrewAddressEntityUsingCrwId);
			toReturn.Add(this.CrewAllotmentEntityUsingCrwId);
			toReturn.Add(this.CrewAppraisalEntityUsingAppMasterCrwId);
			toReturn.Add(this.CrewAppraisalEntityUsingAppOfficerCrwId);
			toReturn.Add(this.CrewAppraisalEntityUsingCrwId);
			toReturn.Add(this.CrewApprovalMemoEntityUsingCrwId);
			toReturn.Add(this.CrewAssignmentEntityUsingCraAssignedCrewId);
			toReturn.Add(this.CrewAssignmentNotificationEntityUsingCrewId);
			toReturn.Add(this.CrewAttributeValueEntityUsingCrwId);
			toReturn.Add(this.CrewAvailabilityNotificationEntityUsingCrwId);
			toReturn.Add(this.CrewAvailabilityNotificationHistoryEntityUsingCrwId);
			toReturn.Add(this.CrewCentralisedRequestEntityUsingCrwId);
			toReturn.Add(this.CrewCompatibilityEntityUsingCrwId);
			toReturn.Add(this.CrewContactDetailEntityUsingCrwId);
			toReturn.Add(this.CrewContactHistoryEntityUsingCrwId);
			toReturn.Add(this.CrewContactsScheduledEntityUsingCrwId);
			toReturn.Add(this.CrewDebriefingEntityUsingCrwId);
			toReturn.Add(this.CrewDetailsChangeLogEntityUsingCrwId);
			toReturn.Add(this.CrewDocsHistoryEntityUsingCrwId);
			toReturn.Add(this.CrewDocumentEntityUsingCrwId);
			toReturn.Add(this.CrewDocumentMarlinsEntityUsingCrwId);
			toReturn.Add(this.CrewIncompatibleCompanyEntityUsingCrwId);
			toReturn.Add(this.CrewIncompatibleCrewEntityUsingCicIncompatibleCrewId);
			toReturn.Add(this.CrewIncompatibleCrewEntityUsingCrwId);
			toReturn.Add(this.CrewIncompatibleOfficeEntityUsingCrwId);
			toReturn.Add(this.CrewIncompatibleVesselEntityUsingCrwId);
			toReturn.Add(this.CrewIncompatibleVesselTypeEntityUsingCrwId);
			toReturn.Add(this.CrewInterviewDetailEntityUsingCrwId);
			toReturn.Add(this.CrewMarketingContactPreferenceEntityUsingCrewId);
			toReturn.Add(this.CrewMarketingServicePreferenceEntityUsingCrewId);
			toReturn.Add(this.CrewMedicalHistoryEntityUsingCrwId);
			toReturn.Add(this.CrewMemoEntityUsingCrwId);
			toReturn.Add(this.CrewMisconductEntityUsingCrwId);
			toReturn.Add(this.CrewMisconductEntityUsingMasterCrwId);
			toReturn.Add(this.CrewMobilisationCheckListHeaderEntityUsingCrwId);
			toReturn.Add(this.CrewPayrollCardEntityUsingCrwId);
			toReturn.Add(this.CrewPersonalDetailsExtentionEntityUsingCrwId);
			toReturn.Add(this.CrewPersonalEducationDetailEntityUsingCrwId);
			toReturn.Add(this.CrewPersonalNoteEntityUsingCrwId);
			toReturn.Add(this.CrewPlanningDataEntityUsingCrwId);
			toReturn.Add(this.CrewPlanningHistoryEntityUsingCrwId);
			toReturn.Add(this.CrewPlanRestrictHistoryEntityUsingCrwId);
			toReturn.Add(this.CrewPolicyAccessKeyEntityUsingCrwId);
			toReturn.Add(this.CrewPolicyAssignmentEntityUsingCrwId);
			toReturn.Add(this.CrewPreviousExperienceEntityUsingCrwId);
			toReturn.Add(this.CrewProcessedExperienceEntityUsingCrwId);
			toReturn.Add(this.CrewRestrictedFleetMappingEntityUsingCrwId);
			toReturn.Add(this.CrewServiceDetailEntityUsingCrwId);
			toReturn.Add(this.CrewServiceDetailEntityUsingSetRelieverId);
			toReturn.Add(this.CrewServiceEventEntityUsingCrwId);
			toReturn.Add(this.CrewServiceTrackingEntityUsingCrwId);
			toReturn.Add(this.CrewTrainingNeedEntityUsingCrwId);
			toReturn.Add(this.CrewTravelMainEntityUsingCrwId);
			toReturn.Add(this.CrewTravelTrackerEntityUsingCrwId);
			toReturn.Add(this.CrewWorkingListEntityUsingCrwId);
			toReturn.Add(this.CRWAirportDetailEntityUsingCrwId);
			toReturn.Add(this.CRWCadetProgramDetailEntityUsingCrwId);
			toReturn.Add(this.CrwNTBRReasonEntityUsingCrwId);
			toReturn.Add(this.CRWPersonalDetailsForeignEntityUsingCrwId);
			toReturn.Add(this.CrwPromotionHeaderEntityUsingCrwId);
			toReturn.Add(this.CrwrecruitmentTrackingEntityUsingCrwId);
			toReturn.Add(this.CrwRequirementCandidateEntityUsingCrwId);
			toReturn.Add(this.CRWSeafarerNotificationEntityUsingCrwId);
			toReturn.Add(this.CrwseagullCmpTestEntityUsingCrwId);
			toReturn.Add(this.CrwwaiverEntityUsingCrwId);
			toReturn.Add(this.CRWOBAppraisalEntityUsingCrwIdSubmittedBy);
			toReturn.Add(this.CRWOBAppraisalCommentsDetailEntityUsingCrwId);
			toReturn.Add(this.CRWOBCrewMidTermReviewEntityUsingCrwIdReviewer);
			toReturn.Add(this.CRWOBCrewObjectivesHistoryEntityUsingCrwIdReviewBy);
			toReturn.Add(this.CRWOBJoiningBriefEntityUsingCrwIdBreifingBy);
			toReturn.Add(this.CRWOBTeamCrewDetailEntityUsingCrwId);
			toReturn.Add(this.VesDrillCampaignCrewListEntityUsingCrwId);
			toReturn.Add(this.EnvmanAdvnotificationheaderEntityUsingEnnCertBy);
			toReturn.Add(this.EnvmanInadportheaderEntityUsingEnpCertBy);
			toReturn.Add(this.EnvmanOilheaderEntityUsingEnhOfficer);
			toReturn.Add(this.CrewSafetyMomentEntityUsingCrwId);
			toReturn.Add(this.HotelDefectCrewListEntityUsingCrwId);
			toReturn.Add(this.HotelDefectEquipmentServiceLogEntityUsingCrwId);
			toReturn.Add(this.HotelDefectTaskBreakDownEntityUsingCrwId);
			toReturn.Add(this.HotelDefectWorkOrderEntityUsingHdwAssignedTo);
			toReturn.Add(this.JsaCrewListEntityUsingCrwId);
			toReturn.Add(this.JsaJobDetailEntityUsingCrwId);
			toReturn.Add(this.JsaJobDetailEntityUsingCrwIdWorkAuthority);
			toReturn.Add(this.JsaTaskBreakDownEntityUsingCrwId);
			toReturn.Add(this.MocCrewListEntityUsingCrwId);
			toReturn.Add(this.MocTaskBreakDownEntityUsingCrwId);
			toReturn.Add(this.PrlCrewArEntityUsingCrwId);
			toReturn.Add(this.PRLLeavesEntityUsingCrwId);
			toReturn.Add(this.PRLPeriodCrewAllowanceDetailEntityUsingCrwId);
			toReturn.Add(this.PrlPeriodExtraCrewTranHeaderEntityUsingCrwId);
			toReturn.Add(this.PRLPeriodHeaderEntityUsingCrwId);
			toReturn.Add(this.PRLPeriodTranHeaderEntityUsingCrwId);
			toReturn.Add(this.PPMLandingFormDetailEntityUsingCrwId);
			toReturn.Add(this.RiskAssessmentVesselChecklistCrewEntityUsingCrwId);
			toReturn.Add(this.UserTaskDetailEntityUsingAffectedCrewId);
			toReturn.Add(this.InspectionEntityUsingCrwIdInspector);
			toReturn.Add(this.POSPortPlanningActivityEntityUsingCrwId);
			toReturn.Add(this.POSDigitalNoonVerificationResponseEntityUsingCrwIdVerifiedBy);
			toReturn.Add(this.WorkAndRestMasterListEntityUsingCrwId);
			// Only these two relations are one-to-one. They join CrwId to CrwId, the same shape as
			// most of the one-to-many relations above, so the relation type passed to the
			// constructor is the only thing that makes them single-valued.
			toReturn.Add(this.CrewDocumentArchivedEntityUsingCrwId);
			toReturn.Add(this.CrewProcessedEntityUsingCrwId);
			// From here to the end, the crew record holds the FK field and the other entity holds
			// the PK. These 30 relations pass false as the third constructor argument, where all
			// 106 relations above pass true.
			toReturn.Add(this.CompanyEntityUsingCrwCrewManagementOff);
			toReturn.Add(this.CompanyEntityUsingCrwCrewSupplyOffice);
			toReturn.Add(this.CompanyEntityUsingCrwOwnerPool);
			toReturn.Add(this.CompanyEntityUsingCrwShipManagementOff);
			toReturn.Add(this.CompanyEntityUsingCrwSecondedOffice);
			toReturn.Add(this.CompanyEntityUsingCrwSourceId);
			toReturn.Add(this.CompanyEntityUsingCrw3rdPartyAgent);
			// The three Country relations each use a different FK field on the crew record, and
			// all three point at the same Country.CntId.
			toReturn.Add(this.CountryEntityUsingCrwTaxNoOrig);
			toReturn.Add(this.CountryEntityUsingCrwOriginCountry);
			toReturn.Add(this.CountryEntityUsingCrwSocSecOrig);
			// The many-to-one relations from here on each point at a different entity, except for
			// the CrewPool group of four and the CrewRank group of four further down.
			toReturn.Add(this.CrewTrainingMatrixTemplateEntityUsingRecruitmentTmtId);
			toReturn.Add(this.CrewBoilerSuitEntityUsingCrwBoilerSuit);
			toReturn.Add(this.CrewCommunicationTypeEntityUsingCctId);
			toReturn.Add(this.CrewPlanningPoolEntityUsingPopId);
			// Four relations lead to CrewPool. They differ only in the FK field on the crew record
			// (CplIdPlan, CplIdCmp, CplIdRecruiter, CplId) and in their mapped names, which differ
			// only by trailing underscores.
			toReturn.Add(this.CrewPoolEntityUsingCplIdPlan);
			toReturn.Add(this.CrewPoolEntityUsingCplIdCmp);
			toReturn.Add(this.CrewPoolEntityUsingCplIdRecruiter);
			toReturn.Add(this.CrewPoolEntityUsingCplId);
			// Four relations lead to CrewRank through four different FK fields. Three of them are
			// told apart by a numeric suffix and one by the ForPromotion suffix.
			toReturn.Add(this.CrewRankEntityUsingRnkId);
			toReturn.Add(this.CrewRankEntityUsingCrwAppraisalRequestedRank);
			toReturn.Add(this.CrewRankEntityUsingCrwRequestedRank);
			toReturn.Add(this.CrewRankEntityUsingRnkIdForPromotion);
			toReturn.Add(this.GenderEntityUsingCrwGender);
			toReturn.Add(this.MaritalStatusEntityUsingCrwMarStatus);
			toReturn.Add(this.NationalityEntityUsingNatId);
			toReturn.Add(this.TitleEntityUsingCtiId);
			toReturn.Add(this.CrwMergeStatusEntityUsingCdsId);
			toReturn.Add(this.CrwReEmployStatusEntityUsingCrsId);
			toReturn.Add(this.FleetEntityUsingFltId);
			toReturn.Add(this.VesselEntityUsingCrwNextVesId);
			// The caller gets the only reference to this list; this class keeps no copy.
			return toReturn;
		}

		#region Class Property Declarations



		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and FnOcrRecoveryEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - FnOcrRecovery.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnOcrRecoveryEntityUsingCrwId
		{
			// No backing field: every read of this property constructs and configures a new
			// relation. The same holds for every relation property in this class, so two reads
			// never return the same instance.
			get
			{
				// One-to-many with the crew record as the start entity. The third argument, true,
				// marks the start entity (CrewPersonalDetail) as the PK side. The name string is
				// the field this relation maps onto, and it is the name by which this relation is
				// told apart from any other relation to the same entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FnOcrRecoveries", true);
				// The first field given is the PK-side field and the second the FK-side field.
				// Here that is CrewPersonalDetail.CrwId and then FnOcrRecovery.CrwId. The
				// many-to-one relations at the end keep this PK-first order, which puts the other
				// entity's key first.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnOcrRecoveryFields.CrwId);
				// The PK side gets the crew record's inheritance info. Throughout this class the
				// second argument is true exactly when the name asked for is
				// CrewPersonalDetailEntity, whichever side it is on.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				// The FK side gets the related entity's inheritance info, with false because it is
				// not the crew record. The singleton is looked up afresh on each of these two
				// lines in every getter.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnOcrRecoveryEntity", false);
				// The returned object is already fully set up; callers that change it change only
				// their own copy, because the next read builds a new one.
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and ApsContributionEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - ApsContribution.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsContributionEntityUsingCrwId
		{
			get
			{
				// Joined on CrwId on both sides, like most one-to-many relations here. The mapped
				// name is ApsContributions.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsContributions", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsContributionFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CloudEntityScannedForCrewEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CloudEntityScannedForCrew.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CloudEntityScannedForCrewEntityUsingCrwId
		{
			get
			{
				// Plain CrwId-to-CrwId join. The mapped name only adds a plural s to the entity
				// name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CloudEntityScannedForCrews", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CloudEntityScannedForCrewFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudEntityScannedForCrewEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewAbbyyResultEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewAbbyyResult.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAbbyyResultEntityUsingCrwId
		{
			get
			{
				// CrewAbbyyResult and the next relation, CrewAbbyySent, are two separate entities.
				// Each has its own CrwId join and its own collection; nothing here ties a result
				// row to a sent row.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAbbyyResults", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAbbyyResultFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAbbyyResultEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewAbbyySentEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewAbbyySent.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAbbyySentEntityUsingCrwId
		{
			get
			{
				// The counterpart of the relation above, on a separate entity with a separate
				// mapped name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAbbyySents", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAbbyySentFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAbbyySentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewAddressEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewAddress.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAddressEntityUsingCrwId
		{
			get
			{
				// The mapped name is the plural CrewAddresses, so a crew record can hold any
				// number of address rows through this relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAddresses", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAddressFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAddressEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewAllotmentEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewAllotment.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAllotmentEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CrewAllotments.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAllotments", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAllotmentFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAllotmentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewAppraisalEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewAppraisal.AppMasterCrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalEntityUsingAppMasterCrwId
		{
			get
			{
				// This is the first of three relations to CrewAppraisal. This one joins on
				// AppMasterCrwId, not CrwId, so the collection mapped as CrewAppraisals holds the
				// appraisals where this crew member appears in AppMasterCrwId. The three are told
				// apart only by their mapped names: CrewAppraisals, CrewAppraisals1 and
				// CrewAppraisals2.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAppraisals", true);
				// The FK side is CrewAppraisal.AppMasterCrwId. Changing it to CrwId would make
				// this relation the same join as the one mapped as CrewAppraisals2.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalFields.AppMasterCrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewAppraisalEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewAppraisal.AppOfficerCrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalEntityUsingAppOfficerCrwId
		{
			get
			{
				// The second CrewAppraisal relation, joined on AppOfficerCrwId and mapped as
				// CrewAppraisals1. A single appraisal row can reach the same crew record through
				// more than one of these three relations if its columns hold the same id.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAppraisals1", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalFields.AppOfficerCrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewAppraisalEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewAppraisal.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalEntityUsingCrwId
		{
			get
			{
				// The third CrewAppraisal relation. It is the only one joined on
				// CrewAppraisal.CrwId, and it carries the suffix 2, not the unsuffixed name, so
				// the unsuffixed name does not mean the CrwId join.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAppraisals2", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewApprovalMemoEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewApprovalMemo.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewApprovalMemoEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CrewApprovalMemos.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewApprovalMemos", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewApprovalMemoFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewApprovalMemoEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewAssignmentEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewAssignment.CraAssignedCrewId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAssignmentEntityUsingCraAssignedCrewId
		{
			get
			{
				// The FK field on CrewAssignment is CraAssignedCrewId. This relation therefore
				// follows that column only, not any other crew column the assignment may have.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAssignments", true);
				// The pair is CrwId on the crew record against CraAssignedCrewId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAssignmentFields.CraAssignedCrewId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAssignmentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewAssignmentNotificationEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewAssignmentNotification.CrewId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAssignmentNotificationEntityUsingCrewId
		{
			get
			{
				// The FK field is spelled CrewId here, not CrwId. It still joins against the crew
				// record's CrwId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAssignmentNotifications", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAssignmentNotificationFields.CrewId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAssignmentNotificationEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewAttributeValueEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewAttributeValue.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAttributeValueEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CrewAttributeValues.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAttributeValues", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAttributeValueFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAttributeValueEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewAvailabilityNotificationEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewAvailabilityNotification.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAvailabilityNotificationEntityUsingCrwId
		{
			get
			{
				// The mapped name is CrwavailabilityNotifications. It starts with Crw and has a
				// lowercase a, unlike the entity name CrewAvailabilityNotification, so a search by
				// entity name does not find the navigator.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwavailabilityNotifications", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAvailabilityNotificationFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAvailabilityNotificationEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewAvailabilityNotificationHistoryEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewAvailabilityNotificationHistory.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAvailabilityNotificationHistoryEntityUsingCrwId
		{
			get
			{
				// Same naming pattern as the relation above: the mapped name is
				// CrwavailabilityNotificationHistories, not a plural of the entity name. This is a
				// separate entity from the notification itself, with its own CrwId join.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwavailabilityNotificationHistories", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAvailabilityNotificationHistoryFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAvailabilityNotificationHistoryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewCentralisedRequestEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewCentralisedRequest.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewCentralisedRequestEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CrewCentralisedRequests.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewCentralisedRequests", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewCentralisedRequestFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCentralisedRequestEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewCompatibilityEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewCompatibility.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewCompatibilityEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CrewCompatibilities. This is separate from
				// the CrewIncompatible relations further down.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewCompatibilities", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewCompatibilityFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCompatibilityEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewContactDetailEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewContactDetail.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContactDetailEntityUsingCrwId
		{
			get
			{
				// CrewContactDetail, CrewContactHistory and CrewContactsScheduled are three
				// separate entities. Each is joined on its own CrwId and mapped under its own
				// name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewContactDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewContactDetailFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewContactHistoryEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewContactHistory.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContactHistoryEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CrewContactHistories.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewContactHistories", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewContactHistoryFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactHistoryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewContactsScheduledEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewContactsScheduled.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContactsScheduledEntityUsingCrwId
		{
			get
			{
				// The mapped name is CrewContactsScheduleds: an s is appended to an entity name
				// that already contains the plural Contacts.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewContactsScheduleds", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewContactsScheduledFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactsScheduledEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewDebriefingEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewDebriefing.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewDebriefingEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CrewDebriefings.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewDebriefings", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDebriefingFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDebriefingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewDetailsChangeLogEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewDetailsChangeLog.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewDetailsChangeLogEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CrewDetailsChangeLogs, which makes it
				// one-to-many: any number of change-log rows per crew record.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewDetailsChangeLogs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDetailsChangeLogFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDetailsChangeLogEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewDocsHistoryEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewDocsHistory.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewDocsHistoryEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CrewDocsHistories. This is a separate
				// entity from CrewDocument and from the one-to-one CrewDocumentArchived relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewDocsHistories", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocsHistoryFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocsHistoryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewDocumentEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewDocument.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewDocumentEntityUsingCrwId
		{
			get
			{
				// The one-to-many document relation, mapped as CrewDocuments. CrewDocumentArchived
				// further down is one-to-one over the same CrwId field pairing.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewDocuments", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewDocumentMarlinsEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewDocumentMarlins.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewDocumentMarlinsEntityUsingCrwId
		{
			get
			{
				// The mapped name equals the entity name CrewDocumentMarlins with nothing
				// appended. Even so, the relation is one-to-many and the navigator is a
				// collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewDocumentMarlins", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentMarlinsFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentMarlinsEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewIncompatibleCompanyEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewIncompatibleCompany.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewIncompatibleCompanyEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CrewIncompatibleCompanies.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewIncompatibleCompanies", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewIncompatibleCompanyFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleCompanyEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewIncompatibleCrewEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewIncompatibleCrew.CicIncompatibleCrewId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewIncompatibleCrewEntityUsingCicIncompatibleCrewId
		{
			get
			{
				// Both relations to CrewIncompatibleCrew start from a crew record and end on a row
				// that names two crew members. This one joins on CicIncompatibleCrewId and is
				// mapped as CrewIncompatibleCrews, so it holds the rows where this crew member is
				// the one named in that column.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewIncompatibleCrews", true);
				// Only the FK field differs from the next relation: CicIncompatibleCrewId here,
				// CrwId there.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewIncompatibleCrewFields.CicIncompatibleCrewId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleCrewEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewIncompatibleCrewEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewIncompatibleCrew.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewIncompatibleCrewEntityUsingCrwId
		{
			get
			{
				// The companion relation, joined on CrewIncompatibleCrew.CrwId and mapped as
				// CrewIncompatibleCrews1. A full list of one crew member's pairings needs both
				// collections, since a pairing stored with that member in the other column appears
				// only in the other one.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewIncompatibleCrews1", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewIncompatibleCrewFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleCrewEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewIncompatibleOfficeEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewIncompatibleOffice.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewIncompatibleOfficeEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CrewIncompatibleOffices.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewIncompatibleOffices", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewIncompatibleOfficeFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleOfficeEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewIncompatibleVesselEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewIncompatibleVessel.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewIncompatibleVesselEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join to CrewIncompatibleVessel. This is separate from the
				// many-to-one relation to Vessel at the end, which goes through CrwNextVesId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewIncompatibleVessels", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewIncompatibleVesselFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleVesselEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewIncompatibleVesselTypeEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewIncompatibleVesselType.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewIncompatibleVesselTypeEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CrewIncompatibleVesselTypes.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewIncompatibleVesselTypes", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewIncompatibleVesselTypeFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleVesselTypeEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewInterviewDetailEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewInterviewDetail.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewInterviewDetailEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CrewInterviewDetails.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewInterviewDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewInterviewDetailFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewInterviewDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewMarketingContactPreferenceEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewMarketingContactPreference.CrewId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMarketingContactPreferenceEntityUsingCrewId
		{
			get
			{
				// The FK field is CrewId here, not CrwId, as on CrewAssignmentNotification. The
				// join is still against the crew record's CrwId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewMarketingContactPreferences", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMarketingContactPreferenceFields.CrewId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMarketingContactPreferenceEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewMarketingServicePreferenceEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewMarketingServicePreference.CrewId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMarketingServicePreferenceEntityUsingCrewId
		{
			get
			{
				// Same CrewId FK spelling as the contact-preference relation above. The two
				// preference entities are separate collections.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewMarketingServicePreferences", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMarketingServicePreferenceFields.CrewId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMarketingServicePreferenceEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewMedicalHistoryEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewMedicalHistory.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMedicalHistoryEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CrewMedicalHistories.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewMedicalHistories", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMedicalHistoryFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMedicalHistoryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewMemoEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewMemo.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMemoEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CrewMemos. This is a separate entity from
				// CrewApprovalMemo.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewMemos", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMemoFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMemoEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewMisconductEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewMisconduct.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMisconductEntityUsingCrwId
		{
			get
			{
				// The first of two relations to CrewMisconduct. Here the unsuffixed name
				// CrewMisconducts belongs to the CrwId join. That is the reverse of the
				// CrewAppraisal group, where the CrwId join carries a suffix.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewMisconducts", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMisconductFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMisconductEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewMisconductEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewMisconduct.MasterCrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMisconductEntityUsingMasterCrwId
		{
			get
			{
				// The second CrewMisconduct relation, joined on MasterCrwId and mapped as
				// CrewMisconducts1. A row appears here when this crew member is in that column,
				// whoever the row's CrwId names.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewMisconducts1", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMisconductFields.MasterCrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMisconductEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewMobilisationCheckListHeaderEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewMobilisationCheckListHeader.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMobilisationCheckListHeaderEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CrewMobilisationCheckListHeaders; only the
				// header entity is linked from this class.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewMobilisationCheckListHeaders", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMobilisationCheckListHeaderFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobilisationCheckListHeaderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewPayrollCardEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewPayrollCard.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPayrollCardEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CrewPayrollCards.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPayrollCards", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPayrollCardFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPayrollCardEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewPersonalDetailsExtentionEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewPersonalDetailsExtention.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailsExtentionEntityUsingCrwId
		{
			get
			{
				// Declared one-to-many, so the navigator is the collection
				// CrewPersonalDetailsExtentions, not a single object. The entity name is used as
				// it stands in the mapped name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPersonalDetailsExtentions", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsExtentionFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsExtentionEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewPersonalEducationDetailEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewPersonalEducationDetail.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalEducationDetailEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CrewPersonalEducationDetails.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPersonalEducationDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalEducationDetailFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalEducationDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewPersonalNoteEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewPersonalNote.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalNoteEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CrewPersonalNotes.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPersonalNotes", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalNoteFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalNoteEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewPlanningDataEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewPlanningData.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPlanningDataEntityUsingCrwId
		{
			get
			{
				// The mapped name is CrwplanningDatas, which does not follow the entity name
				// CrewPlanningData; searching by entity name does not find it.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwplanningDatas", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPlanningDataFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningDataEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewPlanningHistoryEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewPlanningHistory.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPlanningHistoryEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CrewPlanningHistories. This is separate
				// from CrewPlanRestrictHistory below.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPlanningHistories", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPlanningHistoryFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningHistoryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewPlanRestrictHistoryEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewPlanRestrictHistory.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPlanRestrictHistoryEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CrewPlanRestrictHistories.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPlanRestrictHistories", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPlanRestrictHistoryFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanRestrictHistoryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewPolicyAccessKeyEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewPolicyAccessKey.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPolicyAccessKeyEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CrewPolicyAccessKeys.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPolicyAccessKeys", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPolicyAccessKeyFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyAccessKeyEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewPolicyAssignmentEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewPolicyAssignment.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPolicyAssignmentEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CrewPolicyAssignments.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPolicyAssignments", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPolicyAssignmentFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyAssignmentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewPreviousExperienceEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewPreviousExperience.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPreviousExperienceEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CrewPreviousExperiences.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPreviousExperiences", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPreviousExperienceFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPreviousExperienceEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewProcessedExperienceEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewProcessedExperience.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewProcessedExperienceEntityUsingCrwId
		{
			get
			{
				// One-to-many to CrewProcessedExperience. This is a different entity from
				// CrewProcessed, which is one-to-one further down.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewProcessedExperiences", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewProcessedExperienceFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewProcessedExperienceEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewRestrictedFleetMappingEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewRestrictedFleetMapping.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRestrictedFleetMappingEntityUsingCrwId
		{
			get
			{
				// One-to-many to CrewRestrictedFleetMapping by CrwId. The crew record's own fleet
				// is the separate many-to-one FleetEntityUsingFltId at the end.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewRestrictedFleetMappings", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRestrictedFleetMappingFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRestrictedFleetMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewServiceDetailEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewServiceDetail.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingCrwId
		{
			get
			{
				// The first of two relations to CrewServiceDetail. It joins on CrwId and is mapped
				// as CrewServiceDetails.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewServiceDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewServiceDetailEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewServiceDetail.SetRelieverId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingSetRelieverId
		{
			get
			{
				// The second relation to CrewServiceDetail, joined on SetRelieverId. The mapped
				// name CrewServiceDetailReliever is singular, but the relation is one-to-many and
				// the navigator is a collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewServiceDetailReliever", true);
				// Only the FK field differs from the relation above. A row whose CrwId and
				// SetRelieverId hold the same id appears in both collections.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailFields.SetRelieverId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewServiceEventEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewServiceEvent.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceEventEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CrewServiceEvents.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewServiceEvents", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceEventFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceEventEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewServiceTrackingEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewServiceTracking.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceTrackingEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CrewServiceTrackings.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewServiceTrackings", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceTrackingFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceTrackingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewTrainingNeedEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewTrainingNeed.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingNeedEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CrewTrainingNeeds. This is separate from
				// the many-to-one CrewTrainingMatrixTemplate relation further down.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewTrainingNeeds", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingNeedFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingNeedEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewTravelMainEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewTravelMain.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTravelMainEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CrewTravelMains.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewTravelMains", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTravelMainFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTravelMainEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewTravelTrackerEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewTravelTracker.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTravelTrackerEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CrewTravelTrackers, a separate entity from
				// CrewTravelMain.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewTravelTrackers", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTravelTrackerFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTravelTrackerEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewWorkingListEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewWorkingList.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewWorkingListEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CrewWorkingLists.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewWorkingLists", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewWorkingListFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewWorkingListEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CRWAirportDetailEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CRWAirportDetail.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWAirportDetailEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name keeps the upper-case CRW prefix of the entity
				// name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWAirportDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWAirportDetailFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWAirportDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CRWCadetProgramDetailEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CRWCadetProgramDetail.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWCadetProgramDetailEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name keeps the upper-case CRW prefix.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWCadetProgramDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWCadetProgramDetailFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWCadetProgramDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrwNTBRReasonEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrwNTBRReason.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwNTBRReasonEntityUsingCrwId
		{
			get
			{
				// The mapped name is Crwntbrreasons, all lower case after Crw, while the entity is
				// CrwNTBRReason. A case-sensitive search by entity name does not find the
				// navigator.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Crwntbrreasons", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwNTBRReasonFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwNTBRReasonEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CRWPersonalDetailsForeignEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CRWPersonalDetailsForeign.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWPersonalDetailsForeignEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CRWPersonalDetailsForeigns. Despite the
				// name, the relation is one-to-many, not one-to-one.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWPersonalDetailsForeigns", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWPersonalDetailsForeignFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWPersonalDetailsForeignEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrwPromotionHeaderEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrwPromotionHeader.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwPromotionHeaderEntityUsingCrwId
		{
			get
			{
				// One-to-many to CrwPromotionHeader by CrwId. This is separate from the
				// many-to-one CrewRankEntityUsingRnkIdForPromotion at the end, which goes through
				// a rank field.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwPromotionHeaders", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwPromotionHeaderFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwPromotionHeaderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrwrecruitmentTrackingEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrwrecruitmentTracking.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwrecruitmentTrackingEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name repeats the lower-case r of the entity name
				// CrwrecruitmentTracking.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwrecruitmentTrackings", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwrecruitmentTrackingFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwrecruitmentTrackingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrwRequirementCandidateEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrwRequirementCandidate.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwRequirementCandidateEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CrwRequirementCandidates.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwRequirementCandidates", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwRequirementCandidateFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwRequirementCandidateEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CRWSeafarerNotificationEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CRWSeafarerNotification.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWSeafarerNotificationEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CRWSeafarerNotifications.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWSeafarerNotifications", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWSeafarerNotificationFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWSeafarerNotificationEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrwseagullCmpTestEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrwseagullCmpTest.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwseagullCmpTestEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CrwseagullCmpTests, taken from the entity
				// name as it stands.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwseagullCmpTests", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwseagullCmpTestFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwseagullCmpTestEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrwwaiverEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - Crwwaiver.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwwaiverEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is Crwwaivers.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Crwwaivers", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwwaiverFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwwaiverEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CRWOBAppraisalEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CRWOBAppraisal.CrwIdSubmittedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAppraisalEntityUsingCrwIdSubmittedBy
		{
			get
			{
				// The FK field is CrwIdSubmittedBy, so this collection holds CRWOBAppraisal rows
				// submitted by this crew member. This is a separate entity from the three
				// CrewAppraisal relations above.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWOBAppraisals", true);
				// The pair is CrwId against CrwIdSubmittedBy. CRWOBAppraisal has no CrwId-to-CrwId
				// relation in this class.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAppraisalFields.CrwIdSubmittedBy);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAppraisalEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CRWOBAppraisalCommentsDetailEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CRWOBAppraisalCommentsDetail.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAppraisalCommentsDetailEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CRWOBAppraisalCommentsDetails.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWOBAppraisalCommentsDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAppraisalCommentsDetailFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAppraisalCommentsDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CRWOBCrewMidTermReviewEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CRWOBCrewMidTermReview.CrwIdReviewer</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBCrewMidTermReviewEntityUsingCrwIdReviewer
		{
			get
			{
				// The FK field is CrwIdReviewer, so rows are reached through the reviewer column,
				// not a subject column.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWOBCrewMidTermReviews", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBCrewMidTermReviewFields.CrwIdReviewer);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBCrewMidTermReviewEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CRWOBCrewObjectivesHistoryEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CRWOBCrewObjectivesHistory.CrwIdReviewBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBCrewObjectivesHistoryEntityUsingCrwIdReviewBy
		{
			get
			{
				// The FK field is CrwIdReviewBy, a different spelling from CrwIdReviewer in the
				// relation above. Each matches its own entity's field name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWOBCrewObjectivesHistories", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBCrewObjectivesHistoryFields.CrwIdReviewBy);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBCrewObjectivesHistoryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CRWOBJoiningBriefEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CRWOBJoiningBrief.CrwIdBreifingBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBJoiningBriefEntityUsingCrwIdBreifingBy
		{
			get
			{
				// The FK field name CrwIdBreifingBy is used as it stands. It must match the field
				// on CRWOBJoiningBrief exactly, or the field reference does not compile.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWOBJoiningBriefs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBJoiningBriefFields.CrwIdBreifingBy);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBJoiningBriefEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CRWOBTeamCrewDetailEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CRWOBTeamCrewDetail.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBTeamCrewDetailEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CRWOBTeamCrewDetails.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWOBTeamCrewDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBTeamCrewDetailFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBTeamCrewDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and VesDrillCampaignCrewListEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - VesDrillCampaignCrewList.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignCrewListEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is VesDrillCampaignCrewLists.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesDrillCampaignCrewLists", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignCrewListFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignCrewListEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and EnvmanAdvnotificationheaderEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - EnvmanAdvnotificationheader.EnnCertBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAdvnotificationheaderEntityUsingEnnCertBy
		{
			get
			{
				// The FK field is EnnCertBy, so this collection holds the rows whose EnnCertBy
				// holds this crew member's CrwId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EnvmanAdvnotificationheaders", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanAdvnotificationheaderFields.EnnCertBy);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdvnotificationheaderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and EnvmanInadportheaderEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - EnvmanInadportheader.EnpCertBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanInadportheaderEntityUsingEnpCertBy
		{
			get
			{
				// The FK field is EnpCertBy, which follows the same pattern as the relation above
				// but with its own prefix.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EnvmanInadportheaders", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanInadportheaderFields.EnpCertBy);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInadportheaderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and EnvmanOilheaderEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - EnvmanOilheader.EnhOfficer</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanOilheaderEntityUsingEnhOfficer
		{
			get
			{
				// The FK field is EnhOfficer, so the rows are reached through that column, not
				// through any CrwId field.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EnvmanOilheaders", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanOilheaderFields.EnhOfficer);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanOilheaderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewSafetyMomentEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewSafetyMoment.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewSafetyMomentEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is CrewSafetyMoments.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewSafetyMoments", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewSafetyMomentFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewSafetyMomentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and HotelDefectCrewListEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - HotelDefectCrewList.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectCrewListEntityUsingCrwId
		{
			get
			{
				// The four HotelDefect relations each target a different entity. The first three
				// join on CrwId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectCrewLists", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectCrewListFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectCrewListEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and HotelDefectEquipmentServiceLogEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - HotelDefectEquipmentServiceLog.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectEquipmentServiceLogEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is HotelDefectEquipmentServiceLogs.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectEquipmentServiceLogs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectEquipmentServiceLogFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectEquipmentServiceLogEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and HotelDefectTaskBreakDownEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - HotelDefectTaskBreakDown.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectTaskBreakDownEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is HotelDefectTaskBreakDowns.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectTaskBreakDowns", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectTaskBreakDownFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectTaskBreakDownEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and HotelDefectWorkOrderEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - HotelDefectWorkOrder.HdwAssignedTo</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectWorkOrderEntityUsingHdwAssignedTo
		{
			get
			{
				// The only HotelDefect relation not joined on CrwId: it follows HdwAssignedTo on
				// the work order.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectWorkOrders", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.HdwAssignedTo);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and JsaCrewListEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - JsaCrewList.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaCrewListEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is JsaCrewLists.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaCrewLists", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.JsaCrewListFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaCrewListEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and JsaJobDetailEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - JsaJobDetail.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaJobDetailEntityUsingCrwId
		{
			get
			{
				// The first of two relations to JsaJobDetail. It joins on CrwId and is mapped as
				// JsaJobDetails.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaJobDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.JsaJobDetailFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and JsaJobDetailEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - JsaJobDetail.CrwIdWorkAuthority</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaJobDetailEntityUsingCrwIdWorkAuthority
		{
			get
			{
				// The second JsaJobDetail relation, joined on CrwIdWorkAuthority. It is told apart
				// by the WorkAuthority suffix on its mapped name, not by a number.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaJobDetailsWorkAuthority", true);
				// Only the FK field differs from the relation above. One job row can appear in
				// both collections if both columns hold the same id.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.JsaJobDetailFields.CrwIdWorkAuthority);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and JsaTaskBreakDownEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - JsaTaskBreakDown.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaTaskBreakDownEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is JsaTaskBreakDowns.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaTaskBreakDowns", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.JsaTaskBreakDownFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaTaskBreakDownEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and MocCrewListEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - MocCrewList.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocCrewListEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is MocCrewLists.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MocCrewLists", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocCrewListFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocCrewListEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and MocTaskBreakDownEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - MocTaskBreakDown.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocTaskBreakDownEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is MocTaskBreakDowns.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MocTaskBreakDowns", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocTaskBreakDownFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocTaskBreakDownEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and PrlCrewArEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - PrlCrewAr.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlCrewArEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is PrlCrewArs.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrlCrewArs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlCrewArFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlCrewArEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and PRLLeavesEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - PRLLeaves.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLLeavesEntityUsingCrwId
		{
			get
			{
				// The mapped name PRLLeaves equals the entity name. The relation is still
				// one-to-many and the navigator is a collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLLeaves", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLLeavesFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLLeavesEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and PRLPeriodCrewAllowanceDetailEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - PRLPeriodCrewAllowanceDetail.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLPeriodCrewAllowanceDetailEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is PRLPeriodCrewAllowanceDetails.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLPeriodCrewAllowanceDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLPeriodCrewAllowanceDetailFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodCrewAllowanceDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and PrlPeriodExtraCrewTranHeaderEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - PrlPeriodExtraCrewTranHeader.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlPeriodExtraCrewTranHeaderEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is PrlPeriodExtraCrewTranHeaders.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrlPeriodExtraCrewTranHeaders", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlPeriodExtraCrewTranHeaderFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPeriodExtraCrewTranHeaderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and PRLPeriodHeaderEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - PRLPeriodHeader.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLPeriodHeaderEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. PRLPeriodHeader and PRLPeriodTranHeader, next, are separate
				// entities with separate collections.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLPeriodHeaders", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLPeriodHeaderFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodHeaderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and PRLPeriodTranHeaderEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - PRLPeriodTranHeader.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLPeriodTranHeaderEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is PRLPeriodTranHeaders.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLPeriodTranHeaders", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLPeriodTranHeaderFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and PPMLandingFormDetailEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - PPMLandingFormDetail.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormDetailEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is PPMLandingFormDetails.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMLandingFormDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMLandingFormDetailFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and RiskAssessmentVesselChecklistCrewEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - RiskAssessmentVesselChecklistCrew.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RiskAssessmentVesselChecklistCrewEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is RiskAssessmentVesselChecklistCrews.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "RiskAssessmentVesselChecklistCrews", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentVesselChecklistCrewFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentVesselChecklistCrewEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and UserTaskDetailEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - UserTaskDetail.AffectedCrewId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserTaskDetailEntityUsingAffectedCrewId
		{
			get
			{
				// The FK field is AffectedCrewId, so the collection holds the task details whose
				// AffectedCrewId holds this crew member's CrwId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserTaskDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskDetailFields.AffectedCrewId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and InspectionEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - Inspection.CrwIdInspector</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionEntityUsingCrwIdInspector
		{
			get
			{
				// The FK field is CrwIdInspector, so only inspections with this crew member in
				// that column are reached.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Inspections", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionFields.CrwIdInspector);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and POSPortPlanningActivityEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - POSPortPlanningActivity.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSPortPlanningActivityEntityUsingCrwId
		{
			get
			{
				// Plain CrwId join. The mapped name is POSPortPlanningActivities.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "POSPortPlanningActivities", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSPortPlanningActivityFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSPortPlanningActivityEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and POSDigitalNoonVerificationResponseEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - POSDigitalNoonVerificationResponse.CrwIdVerifiedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSDigitalNoonVerificationResponseEntityUsingCrwIdVerifiedBy
		{
			get
			{
				// The FK field is CrwIdVerifiedBy, so rows are reached through the verifier
				// column.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "POSDigitalNoonVerificationResponses", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSDigitalNoonVerificationResponseFields.CrwIdVerifiedBy);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSDigitalNoonVerificationResponseEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and WorkAndRestMasterListEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - WorkAndRestMasterList.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkAndRestMasterListEntityUsingCrwId
		{
			get
			{
				// The last one-to-many relation. It is a plain CrwId join, mapped as
				// WorkAndRestMasterLists.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkAndRestMasterLists", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkAndRestMasterListFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestMasterListEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewDocumentArchivedEntity over the 1:1 relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewDocumentArchived.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewDocumentArchivedEntityUsingCrwId
		{
			get
			{
				// One-to-one with the crew record as the PK side, so the third argument is true,
				// as for the one-to-many relations. The mapped name CrewDocumentArchived is
				// singular because the navigator holds at most one object, not a collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrewDocumentArchived", true);
				// The same CrwId-to-CrwId field pairing that CrewDocumentEntityUsingCrwId uses for
				// a one-to-many link to another entity. Only the relation type makes this one
				// single-valued.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentArchivedFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentArchivedEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewProcessedEntity over the 1:1 relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewProcessed.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewProcessedEntityUsingCrwId
		{
			get
			{
				// The second and last one-to-one relation. Its mapped name CrewProcessed is
				// singular. CrewProcessedExperience above is a different, one-to-many entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrewProcessed", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewProcessedFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewProcessedEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.CrwCrewManagementOff - Company.CmpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCrwCrewManagementOff
		{
			get
			{
				// Many-to-one: the crew record is the FK side and Company is the PK side, so the
				// third argument is false. This is the first of seven relations to Company. They
				// are told apart by their mapped names (Company, Company1, Company2, Company3 and
				// three descriptive names), not by the target type.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				// PK field first: Company.CmpId, then the crew record's CrwCrewManagementOff. This
				// is the reverse of the order in the summary above.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwCrewManagementOff);
				// Company is the PK side here, and its inheritance lookup passes false because it
				// is not the crew record.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				// The crew record sits on the FK side for every many-to-one relation, and its
				// lookup still passes true.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.CrwCrewSupplyOffice - Company.CmpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCrwCrewSupplyOffice
		{
			get
			{
				// Joined on CrwCrewSupplyOffice and mapped as Company1. Only the FK field and the
				// name differ from the other Company relations.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company1", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwCrewSupplyOffice);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.CrwOwnerPool - Company.CmpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCrwOwnerPool
		{
			get
			{
				// CrwOwnerPool points at Company.CmpId, not at CrewPool, despite the field name.
				// The mapped name is Company2.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company2", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwOwnerPool);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.CrwShipManagementOff - Company.CmpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCrwShipManagementOff
		{
			get
			{
				// Joined on CrwShipManagementOff and mapped as Company3.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company3", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwShipManagementOff);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.CrwSecondedOffice - Company.CmpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCrwSecondedOffice
		{
			get
			{
				// Joined on CrwSecondedOffice, but the mapped name is CompanyCoordinatingOffice.
				// The navigator name therefore does not follow the field name, and a search by
				// field name finds only this relation, not the navigator.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CompanyCoordinatingOffice", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwSecondedOffice);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.CrwSourceId - Company.CmpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCrwSourceId
		{
			get
			{
				// Joined on CrwSourceId and mapped as CompanyDirectEmployment. As with the
				// relation above, the navigator name does not follow the field name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CompanyDirectEmployment", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwSourceId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.Crw3rdPartyAgent - Company.CmpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCrw3rdPartyAgent
		{
			get
			{
				// Joined on Crw3rdPartyAgent and mapped as CompanyThirdPartyAgent, with the digit
				// written out as a word in the name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CompanyThirdPartyAgent", false);
				// PK Company.CmpId first, then Crw3rdPartyAgent. This is the last of the seven
				// Company relations, all of them on CmpId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.Crw3rdPartyAgent);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CountryEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.CrwTaxNoOrig - Country.CntId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CountryEntityUsingCrwTaxNoOrig
		{
			get
			{
				// The first of three relations to Country, all on Country.CntId. This one uses
				// CrwTaxNoOrig and takes the unsuffixed name Country.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Country", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwTaxNoOrig);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CountryEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.CrwOriginCountry - Country.CntId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CountryEntityUsingCrwOriginCountry
		{
			get
			{
				// Joined on CrwOriginCountry and mapped as Country1.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Country1", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwOriginCountry);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CountryEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.CrwSocSecOrig - Country.CntId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CountryEntityUsingCrwSocSecOrig
		{
			get
			{
				// Joined on CrwSocSecOrig and mapped as Country2.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Country2", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwSocSecOrig);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewTrainingMatrixTemplateEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.RecruitmentTmtId - CrewTrainingMatrixTemplate.Id</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixTemplateEntityUsingRecruitmentTmtId
		{
			get
			{
				// Joined on RecruitmentTmtId against the template's Id. This field does not carry
				// the Crw prefix that most of the crew record's FK fields have.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewTrainingMatrixTemplate", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixTemplateFields.Id, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.RecruitmentTmtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewBoilerSuitEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.CrwBoilerSuit - CrewBoilerSuit.Id</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewBoilerSuitEntityUsingCrwBoilerSuit
		{
			get
			{
				// The only relation to CrewBoilerSuit in this class, yet its mapped name is
				// CrwboilerSuit1 with a suffix. The name is used as it stands; the suffix does not
				// mean a second relation exists here.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrwboilerSuit1", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewBoilerSuitFields.Id, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwBoilerSuit);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewBoilerSuitEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewCommunicationTypeEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.CctId - CrewCommunicationType.CctId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewCommunicationTypeEntityUsingCctId
		{
			get
			{
				// The FK and PK fields are both named CctId, on different entities. The PK side is
				// still given first.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewCommunicationType", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewCommunicationTypeFields.CctId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CctId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCommunicationTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewPlanningPoolEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.PopId - CrewPlanningPool.PopId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPlanningPoolEntityUsingPopId
		{
			get
			{
				// PopId on both sides. This goes to CrewPlanningPool, a different entity from
				// CrewPool.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPlanningPool", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPlanningPoolFields.PopId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.PopId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningPoolEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewPoolEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.CplIdPlan - CrewPool.CplId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPoolEntityUsingCplIdPlan
		{
			get
			{
				// CplIdPlan mapped as CrewPool_. The four CrewPool names differ only in their
				// number of trailing underscores: none for CplId, one for CplIdPlan, two for
				// CplIdCmp and three for CplIdRecruiter. A name with one underscore too many or
				// too few binds the navigator to another field.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPool_", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CplIdPlan);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewPoolEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.CplIdCmp - CrewPool.CplId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPoolEntityUsingCplIdCmp
		{
			get
			{
				// CplIdCmp mapped as CrewPool__, with two underscores.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPool__", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CplIdCmp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewPoolEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.CplIdRecruiter - CrewPool.CplId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPoolEntityUsingCplIdRecruiter
		{
			get
			{
				// CplIdRecruiter mapped as CrewPool___, with three underscores.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPool___", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CplIdRecruiter);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewPoolEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.CplId - CrewPool.CplId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPoolEntityUsingCplId
		{
			get
			{
				// CplId against CrewPool.CplId, the only pairing in this group with the same field
				// name on both sides. It takes the unsuffixed name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPool", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CplId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				// The first of four relations to CrewRank, all on CrewRank.RnkId. RnkId on the
				// crew record takes the unsuffixed name CrewRank.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.RnkId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.CrwAppraisalRequestedRank - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingCrwAppraisalRequestedRank
		{
			get
			{
				// Joined on CrwAppraisalRequestedRank and mapped as CrewRank1.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank1", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwAppraisalRequestedRank);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.CrwRequestedRank - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingCrwRequestedRank
		{
			get
			{
				// Joined on CrwRequestedRank and mapped as CrewRank2. This is a different field
				// from CrwAppraisalRequestedRank above, even though both names contain
				// RequestedRank.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank2", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwRequestedRank);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.RnkIdForPromotion - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdForPromotion
		{
			get
			{
				// Joined on RnkIdForPromotion and mapped as CrewRankForPromotion. The name carries
				// a suffix instead of the number 3.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRankForPromotion", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.RnkIdForPromotion);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and GenderEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.CrwGender - Gender.CrgId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GenderEntityUsingCrwGender
		{
			get
			{
				// CrwGender is joined against Gender.CrgId. The two field names share no part, so
				// the pairing cannot be inferred from the names.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Gender", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.GenderFields.CrgId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwGender);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GenderEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and MaritalStatusEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.CrwMarStatus - MaritalStatus.MarId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MaritalStatusEntityUsingCrwMarStatus
		{
			get
			{
				// CrwMarStatus against MaritalStatus.MarId. The mapped name MaritalStatu is used
				// as it stands and has to match the navigator name exactly.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MaritalStatu", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MaritalStatusFields.MarId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwMarStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MaritalStatusEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and NationalityEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.NatId - Nationality.NatId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation NationalityEntityUsingNatId
		{
			get
			{
				// NatId on both sides. The mapped name is Nationality.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Nationality", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.NationalityFields.NatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.NatId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and TitleEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.CtiId - Title.CtiId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TitleEntityUsingCtiId
		{
			get
			{
				// CtiId on both sides. The mapped name is Title.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Title", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.TitleFields.CtiId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CtiId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TitleEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrwMergeStatusEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.CdsId - CrwMergeStatus.CdsId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwMergeStatusEntityUsingCdsId
		{
			get
			{
				// CdsId on both sides. The mapped name CrwMergeStatu is used as it stands.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrwMergeStatu", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwMergeStatusFields.CdsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CdsId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwMergeStatusEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and CrwReEmployStatusEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.CrsId - CrwReEmployStatus.CrsId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwReEmployStatusEntityUsingCrsId
		{
			get
			{
				// CrsId on both sides. The mapped name CrwReEmployStatu is used as it stands.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrwReEmployStatu", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwReEmployStatusFields.CrsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrsId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwReEmployStatusEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and FleetEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.FltId - Fleet.FltId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FleetEntityUsingFltId
		{
			get
			{
				// FltId on both sides. The mapped name is Fleet. This is separate from the
				// one-to-many CrewRestrictedFleetMapping relation above.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Fleet", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FleetFields.FltId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.FltId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FleetEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.CrwNextVesId - Vessel.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingCrwNextVesId
		{
			get
			{
				// The FK is CrwNextVesId, against Vessel.VesId. It is the only relation from this
				// class to Vessel, and its mapped name is plain Vessel.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// PK Vessel.VesId first, then CrwNextVesId. This is the last entry in
				// GetAllRelations.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwNextVesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation to the given subtype; this entity has none.</summary>
		/// <param name="subTypeEntityName">name of the subtype entity</param>
		/// <returns>always null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The argument is never read, so every name, including an empty one or an unknown one,
			// gets null. Callers must check for null before using the result.
			return null;
		}

		/// <summary>Returns the relation to the supertype; this entity has none.</summary>
		/// <returns>always null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null: there is no supertype relation to return, so callers must not
			// dereference the result unchecked.
			return null;
		}
		#endregion
	}
}
