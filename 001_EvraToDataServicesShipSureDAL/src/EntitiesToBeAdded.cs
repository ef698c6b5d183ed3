/*
 * Assigns fixed integer positions to named fields, one enum per set of fields, each with int
 * written out as the underlying type. In every enum the values start at 0 and rise by one with no
 * gaps. Each enum ends with AmountOfFields, whose value equals the number of members before it.
 * Casting a member to int therefore gives a zero-based slot, and AmountOfFields gives the slot
 * count. The enums share no state and call nothing; a name reused across enums, such as Rowguid,
 * usually takes a different value in each, so a value only has meaning together with its own enum.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
    /// <summary>
    /// Sixteen positions, 0 to 15. An array sized by (int)AmountOfFields has 16 slots, and
    /// UpdatedDate, the last field, lands in the final slot, 15.
    /// </summary>
    public enum CrewTrainingMatrixItemFieldIndex : int
    {
        Active = 0,
        AllRanks = 1,
        AnyRank = 2,
        CreatedBy = 3,
        CreatedDate = 4,
        /// <summary>
        /// Values are written out, so inserting a member between CreatedDate (4) and DocumentId (5)
        /// means renumbering DocumentId to 6 and raising every later member, AmountOfFields
        /// included, by one.
        /// </summary>
        DocumentId = 5,
        FlagSpecific = 6,
        Id = 7,
        RankId = 8,
        RequiredPersonnel = 9,
        Rowguid = 10,
        TrainingMatrixComplianceId = 11,
        TrainingMatrixHeaderId = 12,
        TrainingMatrixTemplateId = 13,
        UpdatedBy = 14,
        UpdatedDate = 15,
        /// <summary>
        /// Must stay one past the last field: adding a field at 16 moves this to 17, or the count
        /// and the slots no longer line up.
        /// </summary>
        AmountOfFields = 16,
    }

    /// <summary>
    /// Eight positions, 0 to 7. Rowguid is 1 here but 10 in CrewTrainingMatrixItemFieldIndex, so
    /// positions from one enum cannot stand in for another's.
    /// </summary>
    public enum CrewTrainingMatrixItemFlagFieldIndex : int
    {
        CntId = 0,
        Rowguid = 1,
        TmfActive = 2,
        TmfCreatedBy = 3,
        TmfCreatedDate = 4,
        TmfId = 5,
        TmiId = 6,
        TmtId = 7,
        AmountOfFields = 8,
    }

    /// <summary>
    /// Thirteen positions, 0 to 12. Members run in alphabetical order, which is why SubstituteTmcId
    /// (8) comes before TmcId (9) and TmiId (10).
    /// </summary>
    public enum CrewTrainingMatrixItemSubstitutionFieldIndex : int
    {
        Active = 0,
        CreatedBy = 1,
        CreatedDate = 2,
        DocId = 3,
        Id = 4,
        NatId = 5,
        RankId = 6,
        Rowguid = 7,
        SubstituteTmcId = 8,
        TmcId = 9,
        TmiId = 10,
        UpdatedBy = 11,
        UpdatedDate = 12,
        AmountOfFields = 13,
    }

    /// <summary>
    /// Fourteen positions, 0 to 13. Id is 6 here against 7 in CrewTrainingMatrixItemFieldIndex, so
    /// same-named members are not interchangeable between the two.
    /// </summary>
    public enum CrewTrainingMatrixTemplateFieldIndex : int
    {
        Active = 0,
        Core = 1,
        CreatedBy = 2,
        CreatedDate = 3,
        Description = 4,
        Flag = 5,
        Id = 6,
        Name = 7,
        Notes = 8,
        RankEquivalents = 9,
        Rowguid = 10,
        TmtRecruitment = 11,
        UpdatedBy = 12,
        UpdatedDate = 13,
        AmountOfFields = 14,
    }

    /// <summary>
    /// Eight positions, 0 to 7. Active is 0 both here and in CrewTrainingMatrixTemplateFieldIndex,
    /// but CreatedBy is 1 here and 2 there.
    /// </summary>
    public enum CrewTrainingMatrixTemplateTypeFieldIndex : int
    {
        Active = 0,
        CreatedBy = 1,
        CreatedDate = 2,
        Description = 3,
        Id = 4,
        Rowguid = 5,
        UpdatedBy = 6,
        UpdatedDate = 7,
        AmountOfFields = 8,
    }

    /// <summary>
    /// Ten positions, 0 to 9. Rowguid (0) and TmtId (1) sort ahead of the Tmv members, which fill 2
    /// to 9.
    /// </summary>
    public enum CrewTrainingMatrixTemplateValuesMappingFieldIndex : int
    {
        Rowguid = 0,
        TmtId = 1,
        TmvCancelled = 2,
        TmvCreatedBy = 3,
        TmvCreatedOn = 4,
        TmvFkmatchId = 5,
        TmvFkmatchType = 6,
        TmvId = 7,
        TmvUpdatedBy = 8,
        TmvUpdatedOn = 9,
        AmountOfFields = 10,
    }

    /// <summary>
    /// Twenty-eight positions, 0 to 27. TstId sorts after every Tnd name and so closes at 27, while
    /// the Tnd members occupy 12 through 26.
    /// </summary>
    public enum CrewTrainingNeedFieldIndex : int
    {
        AppId = 0,
        CahId = 1,
        CmpId = 2,
        CouDeliveryMode = 3,
        CouId = 4,
        CouValidationStatus = 5,
        CrwId = 6,
        DocId = 7,
        MandatoryRequirement = 8,
        ProId = 9,
        Rowguid = 10,
        SetId = 11,
        TndActualTrainDate = 12,
        TndCancelled = 13,
        TndCmUsrId = 14,
        TndCourseRecommended = 15,
        TndCreatedBy = 16,
        TndCreatedOn = 17,
        TndDesc = 18,
        TndId = 19,
        TndIsAddedByVessel = 20,
        TndRaisedBy = 21,
        TndRaisedOn = 22,
        TndSchTrainDate = 23,
        TndTrainingComments = 24,
        TndUpdatedBy = 25,
        TndUpdatedOn = 26,
        TstId = 27,
        AmountOfFields = 28,
    }

    /// <summary>
    /// Nine positions, 0 to 8. TstId is 5 here but 27 in CrewTrainingNeedFieldIndex, so the same
    /// name maps to a different slot in each enum.
    /// </summary>
    public enum CrewTrainingStatusFieldIndex : int
    {
        Rowguid = 0,
        TstCancelled = 1,
        TstCreatedBy = 2,
        TstCreatedOn = 3,
        TstDesc = 4,
        TstId = 5,
        TstSeqNo = 6,
        TstUpdatedBy = 7,
        TstUpdatedOn = 8,
        AmountOfFields = 9,
    }

    /// <summary>
    /// Twenty-six positions, 0 to 25, not in alphabetical order. RnkDescription leads at 0 and
    /// CrewMoves closes at 25, so each position is fixed member by member rather than by sorting.
    /// </summary>
    public enum CrewTravelAndFixedInvDataProjectionFieldIndex : int
    {
        RnkDescription = 0,
        RankSortOrder = 1,
        NatId = 2,
        NatDescription = 3,
        BccContractLength = 4,
        CrewCompelementCount = 5,
        CtdId = 6,
        AccountCode = 7,
        CtdViewId = 8,
        CtsId = 9,
        CtdDescription = 10,
        CtsDescription = 11,
        IsSplitUp = 12,
        IsPosting = 13,
        CcoCost = 14,
        RankType = 15,
        CtdSeq = 16,
        CtsSequenceNo = 17,
        CieId = 18,
        IsTemplateIncluded = 19,
        CcoRemarks = 20,
        IsNationalityApplicable = 21,
        IsSplitUpApplicableForCba = 22,
        IsAlreadyExsistsInDatabase = 23,
        CtsGroupingShortCode = 24,
        CrewMoves = 25,
        AmountOfFields = 26,
    }

    /// <summary>
    /// Twenty-one positions, 0 to 20, sharing most names with
    /// CrewTravelAndFixedInvDataProjectionFieldIndex. Because RankType takes 0 here, those shared
    /// names sit one higher: RnkDescription is 1 against 0, CcoCost 15 against 14, and CieId 19
    /// against 18.
    /// </summary>
    public enum CrewTravelAssumptionsDataProjectionFieldIndex : int
    {
        RankType = 0,
        RnkDescription = 1,
        RankSortOrder = 2,
        NatId = 3,
        NatDescription = 4,
        BccContractLength = 5,
        CrewCompelementCount = 6,
        CtdId = 7,
        AccountCode = 8,
        CtdViewId = 9,
        CtsId = 10,
        CtdDescription = 11,
        CtsDescription = 12,
        IsSplitUp = 13,
        IsPosting = 14,
        CcoCost = 15,
        /// <summary>
        /// A member distinct from RankType at 0; each has its own slot, and reading one never
        /// yields the other.
        /// </summary>
        RankType1 = 16,
        CtdSeq = 17,
        CtsSequenceNo = 18,
        CieId = 19,
        IsTemplateIncluded = 20,
        AmountOfFields = 21,
    }

    /// <summary>
    /// Thirty-eight positions, 0 to 37. CrwId, CurId, LnpId, Rowguid, SetId and SgtId take 0 to 5,
    /// and the Tri members fill 6 through 37.
    /// </summary>
    public enum CrewTravelMainFieldIndex : int
    {
        CrwId = 0,
        CurId = 1,
        LnpId = 2,
        Rowguid = 3,
        SetId = 4,
        SgtId = 5,
        TriAcceptedBy = 6,
        TriAcceptedOn = 7,
        TriApprovedBy = 8,
        TriArrivalDate = 9,
        TriBookingRef = 10,
        TriCancelled = 11,
        TriCost = 12,
        TriCostInUsd = 13,
        TriCreatedBy = 14,
        TriCreatedOn = 15,
        TriDepartureDate = 16,
        TriFrom = 17,
        TriHasLoungeAccess = 18,
        TriId = 19,
        TriIsOkayToBoard = 20,
        TriNumberOfFlights = 21,
        TriOfficeVisit = 22,
        TriReadDateUtc = 23,
        TriRejectReason = 24,
        TriResponseStatus = 25,
        TriResponsibleForTravel = 26,
        TriStatus = 27,
        TriTo = 28,
        TriTravelCluster = 29,
        TriTravelPic = 30,
        TriTravelProvider = 31,
        TriTravelProviderName = 32,
        TriTravelRequestedBy = 33,
        TriTravelRequestedOn = 34,
        TriTravelType = 35,
        TriUpdatedBy = 36,
        TriUpdatedOn = 37,
        AmountOfFields = 38,
    }

    /// <summary>
    /// Twelve positions, 0 to 11. TriId is 1 here but 19 in CrewTravelMainFieldIndex, even though
    /// the name is the same.
    /// </summary>
    public enum CrewTravelSegmentFieldIndex : int
    {
        Rowguid = 0,
        TriId = 1,
        TseArrivalDate = 2,
        TseCancelled = 3,
        TseDepartureDate = 4,
        TseDetails = 5,
        TseFrom = 6,
        TseId = 7,
        TseTo = 8,
        TseType = 9,
        TseUpdatedBy = 10,
        TseUpdatedOn = 11,
        AmountOfFields = 12,
    }

    /// <summary>
    /// Seventeen positions, 0 to 16. The Ctk members take 2 through 13, and Rowguid, SetId and
    /// VesId follow at 14, 15 and 16.
    /// </summary>
    public enum CrewTravelTrackerFieldIndex : int
    {
        CliId = 0,
        CrwId = 1,
        CtkActive = 2,
        CtkCostCode = 3,
        CtkCreatedBy = 4,
        CtkCreatedOn = 5,
        CtkFlightType = 6,
        CtkFromDate = 7,
        CtkId = 8,
        CtkLocatorCode = 9,
        CtkNotes = 10,
        CtkToDate = 11,
        CtkUpdatedBy = 12,
        CtkUpdatedOn = 13,
        Rowguid = 14,
        SetId = 15,
        VesId = 16,
        AmountOfFields = 17,
    }

    /// <summary>
    /// Fourteen positions, 0 to 13. CmpId, Rowguid and SvlId come first at 0 to 2, and the eleven
    /// Vba members fill 3 to 13.
    /// </summary>
    public enum CrewVesselBerthAccessFieldIndex : int
    {
        CmpId = 0,
        Rowguid = 1,
        SvlId = 2,
        VbaAllowApproveReject = 3,
        VbaAllowCrewChange = 4,
        VbaAllowPlan = 5,
        VbaCancelled = 6,
        VbaCreatedBy = 7,
        VbaCreatedOn = 8,
        VbaId = 9,
        VbaIsClient = 10,
        VbaIsTpa = 11,
        VbaUpdatedBy = 12,
        VbaUpdatedOn = 13,
        AmountOfFields = 14,
    }

    /// <summary>
    /// Nine positions, 0 to 8. The six Bnm members take 0 to 5, then NatId, Rowguid and SvlId take
    /// 6, 7 and 8.
    /// </summary>
    public enum CrewVesselBerthNatMapFieldIndex : int
    {
        BnmCancelled = 0,
        BnmCreatedBy = 1,
        BnmCreatedOn = 2,
        BnmId = 3,
        BnmUpdatedBy = 4,
        BnmUpdatedOn = 5,
        NatId = 6,
        Rowguid = 7,
        SvlId = 8,
        AmountOfFields = 9,
    }

    /// <summary>
    /// Ten positions, 0 to 9. VesId sorts last at 9, after the Tvm members at 2 to 8.
    /// </summary>
    public enum CrewVesselContractTemplatesMappingFieldIndex : int
    {
        Rowguid = 0,
        TmpId = 1,
        TvmCancelled = 2,
        TvmCreatedBy = 3,
        TvmCreatedOn = 4,
        TvmDefault = 5,
        TvmId = 6,
        TvmUpdatedBy = 7,
        TvmUpdatedOn = 8,
        VesId = 9,
        AmountOfFields = 10,
    }

    /// <summary>
    /// Forty-one positions, 0 to 40. The Svl members span 5 through 39, so inserting one among them
    /// renumbers every member from that point up to AmountOfFields.
    /// </summary>
    public enum CrewVesselListFieldIndex : int
    {
        CenId = 0,
        CssId = 1,
        NatId = 2,
        RnkId = 3,
        Rowguid = 4,
        SvlClientExpRequired = 5,
        SvlConsiderForOptimiser = 6,
        SvlCostCentre = 7,
        SvlDefDuration = 8,
        SvlDefDurationUnit = 9,
        SvlDeleted = 10,
        SvlEngineExpRequired = 11,
        SvlFrom = 12,
        SvlId = 13,
        SvlIsWagesRequired = 14,
        SvlJobCode = 15,
        SvlLeaveDuration = 16,
        SvlLeaveDurationUnit = 17,
        SvlManningFactor = 18,
        SvlNanexpiryDays = 19,
        SvlNanwarningFlagDays = 20,
        SvlNatType = 21,
        SvlOptimiserApprovalMode = 22,
        SvlRankDuty = 23,
        SvlReason = 24,
        SvlRecruitmentRequired = 25,
        SvlRelieverNotRequired = 26,
        SvlReqCompanyExpMonths = 27,
        SvlReqCrewGender = 28,
        SvlReqRankExpMonths = 29,
        SvlReqVesselExpMonths = 30,
        SvlSafeManning = 31,
        SvlSeq = 32,
        SvlShowCrewPersonalRank = 33,
        SvlTo = 34,
        SvlUnion = 35,
        SvlUpdatedBy = 36,
        SvlUpdatedOn = 37,
        SvlUseNanprocess = 38,
        SvlVesExpRequired = 39,
        VesId = 40,
        AmountOfFields = 41,
    }

    /// <summary>
    /// Nine positions, 0 to 8. The Cpm members take 0 to 5, followed by Rowguid at 6, SfpId at 7
    /// and VesId at 8.
    /// </summary>
    public enum CrewVesselPolicyMappingFieldIndex : int
    {
        CpmCreatedBy = 0,
        CpmCreatedOn = 1,
        CpmId = 2,
        CpmIsCancelled = 3,
        CpmUpdatedBy = 4,
        CpmUpdatedOn = 5,
        Rowguid = 6,
        SfpId = 7,
        VesId = 8,
        AmountOfFields = 9,
    }

    /// <summary>
    /// Six positions, 0 to 5, with AmountOfFields at 6.
    /// </summary>
    public enum CrewWageAgreementTypeFieldIndex : int
    {
        Rowguid = 0,
        WatDescription = 1,
        WatId = 2,
        WatIsItf = 3,
        WatUpdatedBy = 4,
        WatUpdatedOn = 5,
        AmountOfFields = 6,
    }

    /// <summary>
    /// Forty-one positions, 0 to 40, set member by member rather than sorted. It shares names with
    /// the two travel projections at other values: NatId is 5 here but 2 and 3 there, and CcoCost
    /// is 19 here but 14 and 15 there.
    /// </summary>
    public enum CrewWagesProjectionFieldIndex : int
    {
        BccId = 0,
        RnkId = 1,
        RnkDescription = 2,
        CcaSequenceNumber = 3,
        RnkSequenceNumber = 4,
        NatId = 5,
        NatDescription = 6,
        BccContractLength = 7,
        PsyId = 8,
        PsyYear = 9,
        CtdId = 10,
        AccountCode = 11,
        CtdViewId = 12,
        CtsId = 13,
        CtdDescription = 14,
        CtsDescription = 15,
        IsSplitUp = 16,
        IsPosting = 17,
        CcoId = 18,
        CcoCost = 19,
        RankType = 20,
        IsRate = 21,
        CtdSeq = 22,
        CtsSequenceNo = 23,
        WageType = 24,
        ColumnType = 25,
        BgdId = 26,
        BgdYear = 27,
        BgdBudAmount = 28,
        IsOfficer = 29,
        IsCateringCrew = 30,
        CieId = 31,
        IsTemplateIncluded = 32,
        IsSplitUpApplicableForCba = 33,
        IsNationalityApplicable = 34,
        IsAlreadyExsistsInDatabase = 35,
        IsAdditionalBonusCol = 36,
        CtsExcludeInAdditionalBonusCalculation = 37,
        CtsCode = 38,
        CtsIsAfterOverlapPercentage = 39,
        CcoRemarks = 40,
        AmountOfFields = 41,
    }

    /// <summary>
    /// Eight positions, 0 to 7, with WrkUpdatedOn last at 7 and AmountOfFields at 8.
    /// </summary>
    public enum CrewWorkingListFieldIndex : int
    {
        CrwId = 0,
        LnpId = 1,
        Rowguid = 2,
        SetId = 3,
        UsrId = 4,
        WktId = 5,
        WrkId = 6,
        WrkUpdatedOn = 7,
        AmountOfFields = 8,
    }

    /// <summary>
    /// Nine positions, 0 to 8. NatId and ReqId take 0 and 1, the Rnm members 2 to 7, and Rowguid
    /// closes at 8.
    /// </summary>
    public enum CrewrequirementNatMapFieldIndex : int
    {
        NatId = 0,
        ReqId = 1,
        RnmCancelled = 2,
        RnmCreatedBy = 3,
        RnmCreatedOn = 4,
        RnmId = 5,
        RnmUpdatedBy = 6,
        RnmUpdatedOn = 7,
        Rowguid = 8,
        AmountOfFields = 9,
    }

    /// <summary>
    /// Ten positions, 0 to 9. SrmUsrId sorts after the Rsm members at 2 to 8 and so ends at 9.
    /// </summary>
    public enum CrewrequirementSrmmapFieldIndex : int
    {
        ReqId = 0,
        Rowguid = 1,
        RsmCancelled = 2,
        RsmCreatedBy = 3,
        RsmCreatedOn = 4,
        RsmId = 5,
        RsmIsPrimary = 6,
        RsmUpdatedBy = 7,
        RsmUpdatedOn = 8,
        SrmUsrId = 9,
        AmountOfFields = 10,
    }

    /// <summary>
    /// Seven positions, 0 to 6. The Ceg members take 0 to 5 and Rowguid takes 6.
    /// </summary>
    public enum CrwEthnicGroupFieldIndex : int
    {
        CegDescription = 0,
        CegId = 1,
        CegSeqNumber = 2,
        CegShortCode = 3,
        CegUpdatedBy = 4,
        CegUpdatedOn = 5,
        Rowguid = 6,
        AmountOfFields = 7,
    }

    /// <summary>
    /// Forty-four positions, 0 to 43, the largest set here and not sorted. Related names are spread
    /// out: CrewId is 0, CrewPid 2, CrewMiddleName 31 and CrewMedicalHistory 43.
    /// </summary>
    public enum CrwGetPlanRelieverSearchDataProjectionFieldIndex : int
    {
        CrewId = 0,
        CrewReadyForPromotion = 1,
        CrewPid = 2,
        CrewLastName = 3,
        CrewFirstName = 4,
        RankId = 5,
        RankShortCode = 6,
        NationalityId = 7,
        CmpLocCode = 8,
        StsShortCode = 9,
        SetEndDate = 10,
        DateOfBirth = 11,
        VesselName = 12,
        CrcDate = 13,
        RankExperience = 14,
        PlannedRecordsCount = 15,
        VtyShortDesc = 16,
        CrewAvailabilityNotificationId = 17,
        AvailableFromDate = 18,
        PlanRestrictType = 19,
        EvratoExperience = 20,
        VesselTypeGroupExperience = 21,
        AllTrainingSummary = 22,
        MandatoryTrainingSummary = 23,
        CplDescription = 24,
        RequirementStatus = 25,
        RecruitmentId = 26,
        IsEstimated = 27,
        RequirementStatusId = 28,
        RejectReasonId = 29,
        ReasonNotes = 30,
        CrewMiddleName = 31,
        CrewEmploymentType = 32,
        OwnerName = 33,
        FleetDescription = 34,
        MobCplDescription = 35,
        CmpcplDescription = 36,
        IsPlanningApplicable = 37,
        NtbrstatusId = 38,
        NtbrsshortCode = 39,
        NtbrstatusDesc = 40,
        NtbrcolorCode = 41,
        RecruiterCplid = 42,
        CrewMedicalHistory = 43,
        AmountOfFields = 44,
    }

    /// <summary>
    /// Fifteen positions, 0 to 14. CplId is 0, the Hrp members fill 1 to 11, and HrsId, Rowguid and
    /// UsrId take 12, 13 and 14.
    /// </summary>
    public enum CrwHobReportFieldIndex : int
    {
        CplId = 0,
        HrpActive = 1,
        HrpCreatedBy = 2,
        HrpCreatedOn = 3,
        HrpDescription = 4,
        HrpEndDate = 5,
        HrpId = 6,
        HrpName = 7,
        HrpParentId = 8,
        HrpStartDate = 9,
        HrpUpdatedBy = 10,
        HrpUpdatedOn = 11,
        HrsId = 12,
        Rowguid = 13,
        UsrId = 14,
        AmountOfFields = 15,
    }

    /// <summary>
    /// Seven positions, 0 to 6. The six Cds members take 0 to 5 and Rowguid takes 6.
    /// </summary>
    public enum CrwMergeStatusFieldIndex : int
    {
        CdsBackColour = 0,
        CdsDesc = 1,
        CdsId = 2,
        CdsOrder = 3,
        CdsUddatedOn = 4,
        CdsUpdatedBy = 5,
        Rowguid = 6,
        AmountOfFields = 7,
    }

    /// <summary>
    /// Fourteen positions, 0 to 13. NtbId is 2 here and also 2 in CrwNTBRReasonTypeFieldIndex, but
    /// that match is not a rule, since NtbDescription takes 0 there.
    /// </summary>
    public enum CrwNTBRReasonFieldIndex : int
    {
        CrsId = 0,
        CrwId = 1,
        NtbId = 2,
        NtbNotes = 3,
        NtnCancelled = 4,
        NtnCreatedBy = 5,
        NtnCreatedOn = 6,
        NtnDecisionDate = 7,
        NtnId = 8,
        NtnParentId = 9,
        NtnUpdatedBy = 10,
        NtnUpdatedOn = 11,
        Rowguid = 12,
        SetId = 13,
        AmountOfFields = 14,
    }

    /// <summary>
    /// Eight positions, 0 to 7. The Ntb members take 0 to 6 and Rowguid takes 7.
    /// </summary>
    public enum CrwNTBRReasonTypeFieldIndex : int
    {
        NtbDescription = 0,
        NtbDismiss = 1,
        NtbId = 2,
        NtbReverse = 3,
        NtbSecNo = 4,
        NtbUpdatedBy = 5,
        NtbUpdatedOn = 6,
        Rowguid = 7,
        AmountOfFields = 8,
    }

    /// <summary>
    /// Twelve positions, 0 to 11. OblIdEarningStatus (1) and OblIdStatus (2) are separate slots,
    /// and the Oph members fill 3 to 9.
    /// </summary>
    public enum CrwOBPeriodHeaderFieldIndex : int
    {
        CoyId = 0,
        OblIdEarningStatus = 1,
        OblIdStatus = 2,
        OphCreatedBy = 3,
        OphCreatedOn = 4,
        OphFromDate = 5,
        OphId = 6,
        OphToDate = 7,
        OphUpdatedBy = 8,
        OphUpdatedOn = 9,
        Rowguid = 10,
        VesId = 11,
        AmountOfFields = 12,
    }

    /// <summary>
    /// Five positions, 0 to 4. PsyId is 0 and PsyYear is 3 here, while
    /// CrewWagesProjectionFieldIndex puts the same names at 8 and 9.
    /// </summary>
    public enum CrwPayScaleYearFieldIndex : int
    {
        PsyId = 0,
        PsyUpdatedBy = 1,
        PsyUpdatedOn = 2,
        PsyYear = 3,
        Rowguid = 4,
        AmountOfFields = 5,
    }

    /// <summary>
    /// Thirty-two positions, 0 to 31. The Cpr members fill 0 to 27, and CriId, CrwId, CrwRnkId and
    /// Rowguid follow at 28 to 31.
    /// </summary>
    public enum CrwPromotionHeaderFieldIndex : int
    {
        CprApprovalDate = 0,
        CprApprover = 1,
        CprAssessmentDate = 2,
        CprAssessmentStatus = 3,
        CprAssessor = 4,
        CprCancelled = 5,
        CprCreatedBy = 6,
        CprCreatedOn = 7,
        CprCrewExcluded = 8,
        CprEngineType = 9,
        CprEngineTypeExp = 10,
        CprExcludedRemarks = 11,
        CprId = 12,
        CprInitiatedBy = 13,
        CprInitiatedOn = 14,
        CprNextAssessmentDate = 15,
        CprPromotionRank = 16,
        CprRejectionReason = 17,
        CprRejectionReasonNotes = 18,
        CprReviewEnd = 19,
        CprReviewStart = 20,
        CprSeaTimeExp = 21,
        CprStatus = 22,
        CprStcwavailable = 23,
        CprUpdatedBy = 24,
        CprUpdatedOn = 25,
        CprVesselType = 26,
        CprVesselTypeExp = 27,
        CriId = 28,
        CrwId = 29,
        CrwRnkId = 30,
        Rowguid = 31,
        AmountOfFields = 32,
    }

    /// <summary>
    /// Nine positions, 0 to 8. CprId is 0 here but 12 in CrwPromotionHeaderFieldIndex.
    /// </summary>
    public enum CrwPromotionMemoFieldIndex : int
    {
        CprId = 0,
        PrmCancelled = 1,
        PrmCreatedBy = 2,
        PrmCreatedOn = 3,
        PrmId = 4,
        PrmNotes = 5,
        PrmUpdatedBy = 6,
        PrmUpdatedOn = 7,
        Rowguid = 8,
        AmountOfFields = 9,
    }

    /// <summary>
    /// Seven positions, 0 to 6. The Crs members take 0 to 5 and Rowguid takes 6.
    /// </summary>
    public enum CrwReEmployStatusFieldIndex : int
    {
        CrsDesc = 0,
        CrsId = 1,
        CrsPendingNonReEmploy = 2,
        CrsReEmploy = 3,
        CrsUpdatedBy = 4,
        CrsUpdatedOn = 5,
        Rowguid = 6,
        AmountOfFields = 7,
    }

    /// <summary>
    /// Nine positions, 0 to 8. Rowguid leads at 0 and the Rrt members follow at 1 to 8, so RrtId is
    /// 4.
    /// </summary>
    public enum CrwReliefRulesTemplateFieldIndex : int
    {
        Rowguid = 0,
        RrtCreatedBy = 1,
        RrtCreatedOn = 2,
        RrtDesc = 3,
        RrtId = 4,
        RrtIsActive = 5,
        RrtName = 6,
        RrtUpdatedBy = 7,
        RrtUpdatedOn = 8,
        AmountOfFields = 9,
    }

    /// <summary>
    /// Nine positions with the same suffixes as the relief rules template, but Rowguid comes last
    /// at 8, so each Cet member is one lower: CetId is 3 where RrtId is 4.
    /// </summary>
    public enum CrwReqCombinedExperienceTemplateFieldIndex : int
    {
        CetCreatedBy = 0,
        CetCreatedOn = 1,
        CetDesc = 2,
        CetId = 3,
        CetIsActive = 4,
        CetName = 5,
        CetUpdatedBy = 6,
        CetUpdatedOn = 7,
        Rowguid = 8,
        AmountOfFields = 9,
    }

    /// <summary>
    /// Twenty-three positions, 0 to 22. RccSuppliedon (14) and RccSuppliedOnUtc (15) are separate
    /// slots.
    /// </summary>
    public enum CrwRequirementCandidateFieldIndex : int
    {
        CrwId = 0,
        RccCancelled = 1,
        RccConfirmedby = 2,
        RccConfirmedon = 3,
        RccCreatedBy = 4,
        RccCreatedOn = 5,
        RccId = 6,
        RccNotes = 7,
        RccPfReqId = 8,
        RccProfileComplete = 9,
        RccReasonNotes = 10,
        RccRejectionReason = 11,
        RccReviewHours = 12,
        RccSuppliedby = 13,
        RccSuppliedon = 14,
        RccSuppliedOnUtc = 15,
        RccUpdatedBy = 16,
        RccUpdatedOn = 17,
        ReqId = 18,
        Rowguid = 19,
        RrjId = 20,
        SetId = 21,
        SvlId = 22,
        AmountOfFields = 23,
    }

    /// <summary>
    /// Nine positions, 0 to 8. CplIdRecruitment, ReqId and Rowguid take 0 to 2, and the Rrm members
    /// fill 3 to 8.
    /// </summary>
    public enum CrwRequirementRecCellMapFieldIndex : int
    {
        CplIdRecruitment = 0,
        ReqId = 1,
        Rowguid = 2,
        RrmCancelled = 3,
        RrmCreatedBy = 4,
        RrmCreatedOn = 5,
        RrmId = 6,
        RrmUpdatedBy = 7,
        RrmUpdatedOn = 8,
        AmountOfFields = 9,
    }

    /// <summary>
    /// Seven positions, 0 to 6. RrjId closes at 6, after the Rri members at 1 to 5.
    /// </summary>
    public enum CrwRequirementStatusFieldIndex : int
    {
        Rowguid = 0,
        RriAccepted = 1,
        RriCancelled = 2,
        RriCreatedBy = 3,
        RriCreatedOn = 4,
        RriDescription = 5,
        RrjId = 6,
        AmountOfFields = 7,
    }

    /// <summary>
    /// Fourteen positions, 0 to 13. SeaId is 7 here but 4 in CrwSeagullCourseMasterFieldIndex.
    /// </summary>
    public enum CrwSeagullCourseFieldIndex : int
    {
        ArchiveCrdId = 0,
        CrdId = 1,
        CrwId = 2,
        Rowguid = 3,
        SeaActive = 4,
        SeaCreatedBy = 5,
        SeaCreatedOn = 6,
        SeaId = 7,
        SeaUpdatedBy = 8,
        SeaUpdatedOn = 9,
        SggId = 10,
        SggIssueDate = 11,
        SggResultId = 12,
        SggScore = 13,
        AmountOfFields = 14,
    }

    /// <summary>
    /// Ten positions, 0 to 9. SeaId (4) and SeaIdPrevious (5) are distinct adjacent slots.
    /// </summary>
    public enum CrwSeagullCourseMasterFieldIndex : int
    {
        Rowguid = 0,
        SeaActive = 1,
        SeaCreatedOn = 2,
        SeaDescription = 3,
        SeaId = 4,
        SeaIdPrevious = 5,
        SeaReference = 6,
        SeaUpdatedOn = 7,
        UCsttrainingId = 8,
        UOblmoduleId = 9,
        AmountOfFields = 10,
    }

    /// <summary>
    /// Ten positions, 0 to 9. CplIdMobilise and CplIdPlan take 0 and 1, and the Tpa members sit
    /// between SitId (3) and VmtId (9).
    /// </summary>
    public enum CrwTPAControlFieldIndex : int
    {
        CplIdMobilise = 0,
        CplIdPlan = 1,
        Rowguid = 2,
        SitId = 3,
        TpaActive = 4,
        TpaCreatedBy = 5,
        TpaCreatedOn = 6,
        TpaDefaultMobOffice = 7,
        TpaId = 8,
        VmtId = 9,
        AmountOfFields = 10,
    }

    /// <summary>
    /// Fifteen positions, 0 to 14. The paired names sit side by side: AicIdFrom 0 with AicIdTo 1,
    /// and CntIdFrom 2 with CntIdTo 3.
    /// </summary>
    public enum CrwTravelCostFieldIndex : int
    {
        AicIdFrom = 0,
        AicIdTo = 1,
        CntIdFrom = 2,
        CntIdTo = 3,
        CurId = 4,
        Rowguid = 5,
        TrcCancelled = 6,
        TrcCost = 7,
        TrcCreatedBy = 8,
        TrcCreatedOn = 9,
        TrcId = 10,
        TrcIsArchived = 11,
        TrcUpdatedBy = 12,
        TrcUpdatedOn = 13,
        TrcValidFrom = 14,
        AmountOfFields = 15,
    }

    /// <summary>
    /// Seventeen positions, 0 to 16. The Unf members fill 1 to 15 and UsrId closes at 16.
    /// </summary>
    public enum CrwUserNotificationFieldIndex : int
    {
        Rowguid = 0,
        UnfCreatedBy = 1,
        UnfCreatedOn = 2,
        UnfData = 3,
        UnfDeliveryErrorMessage = 4,
        UnfDeliverySentTime = 5,
        UnfDeliveryType = 6,
        UnfDeliveryValue = 7,
        UnfId = 8,
        UnfMatchedId = 9,
        UnfMatchedType = 10,
        UnfStatus = 11,
        UnfTimeStampUtc = 12,
        UnfType = 13,
        UnfUpdatedBy = 14,
        UnfUpdatedOn = 15,
        UsrId = 16,
        AmountOfFields = 17,
    }

    /// <summary>
    /// Eleven positions, 0 to 10. The Poa members take 0 to 7, then PrtId 8, Rowguid 9 and VesId
    /// 10.
    /// </summary>
    public enum CrwVesselDefaultStopFieldIndex : int
    {
        PoaCancelled = 0,
        PoaCreatedBy = 1,
        PoaCreatedOn = 2,
        PoaDurationDays = 3,
        PoaFrequencyDays = 4,
        PoaId = 5,
        PoaUpdatedBy = 6,
        PoaUpdatedOn = 7,
        PrtId = 8,
        Rowguid = 9,
        VesId = 10,
        AmountOfFields = 11,
    }

    /// <summary>
    /// Nine positions, 0 to 8. The Cbm members take 0 to 5, then DocId, Rowguid and SvlId take 6 to
    /// 8.
    /// </summary>
    public enum CrwberthDocumentMappedFieldIndex : int
    {
        CbmCancelled = 0,
        CbmCreatedBy = 1,
        CbmCreatedOn = 2,
        CbmId = 3,
        CbmUpdatedBy = 4,
        CbmUpdatedOn = 5,
        DocId = 6,
        Rowguid = 7,
        SvlId = 8,
        AmountOfFields = 9,
    }

    /// <summary>
    /// Four positions, 0 to 3, with AmountOfFields at 4.
    /// </summary>
    public enum CrwjobTypeFieldIndex : int
    {
        CcaId = 0,
        JtpDescription = 1,
        JtpId = 2,
        Rowguid = 3,
        AmountOfFields = 4,
    }

    /// <summary>
    /// Eight positions, 0 to 7. CrmId is 0, the Mrh members fill 1 to 5, and Rowguid and UsrId take
    /// 6 and 7.
    /// </summary>
    public enum CrwmemoReadHistoryFieldIndex : int
    {
        CrmId = 0,
        MrhCancelled = 1,
        MrhCreatedBy = 2,
        MrhCreatedOn = 3,
        MrhId = 4,
        MrhReadOnUtc = 5,
        Rowguid = 6,
        UsrId = 7,
        AmountOfFields = 8,
    }

    /// <summary>
    /// Nine positions, 0 to 8. The Mce members take 0 to 5, then MltId, Rowguid and VesId take 6 to
    /// 8.
    /// </summary>
    public enum CrwmobilisationCheckListTypeExclusionFieldIndex : int
    {
        MceCancelled = 0,
        MceCreatedBy = 1,
        MceCreatedOn = 2,
        MceId = 3,
        MceUpdatedBy = 4,
        MceUpdatedOn = 5,
        MltId = 6,
        Rowguid = 7,
        VesId = 8,
        AmountOfFields = 9,
    }

    /// <summary>
    /// Thirteen positions, 0 to 12. AicId is 0, the Cpa members fill 1 to 10, and PrtId and Rowguid
    /// take 11 and 12.
    /// </summary>
    public enum CrwportAirportMappingFieldIndex : int
    {
        AicId = 0,
        CpaBestRoute = 1,
        CpaCancelled = 2,
        CpaCreatedBy = 3,
        CpaCreatedOn = 4,
        CpaDefault = 5,
        CpaId = 6,
        CpaImmigrationRequirements = 7,
        CpaRemarks = 8,
        CpaUpdatedBy = 9,
        CpaUpdatedOn = 10,
        PrtId = 11,
        Rowguid = 12,
        AmountOfFields = 13,
    }

    /// <summary>
    /// Thirteen positions, 0 to 12. CrwPid and Rowguid take 0 and 1, and the Srg members fill 2 to
    /// 12.
    /// </summary>
    public enum CrwproficiencyStatusRootGroupFieldIndex : int
    {
        CrwPid = 0,
        Rowguid = 1,
        SrgCompetenceGroupName = 2,
        SrgCoverage = 3,
        SrgDisapproved = 4,
        SrgId = 5,
        SrgLastReplicatedOn = 6,
        SrgLastUpdatedOn = 7,
        SrgNextRank = 8,
        SrgNotAttempted = 9,
        SrgOutdated = 10,
        SrgPending = 11,
        SrgTotal = 12,
        AmountOfFields = 13,
    }

    /// <summary>
    /// Nine positions, 0 to 8. IndustryTypeId is 0, the Rim members fill 1 to 6, and RnkId and
    /// Rowguid take 7 and 8.
    /// </summary>
    public enum CrwrankIndustryTypesMappingFieldIndex : int
    {
        IndustryTypeId = 0,
        RimCancelled = 1,
        RimCreatedBy = 2,
        RimCreatedOn = 3,
        RimId = 4,
        RimUpdatedBy = 5,
        RimUpdatedOn = 6,
        RnkId = 7,
        Rowguid = 8,
        AmountOfFields = 9,
    }

    /// <summary>
    /// Three positions, 0 to 2, the smallest set here, with AmountOfFields at 3.
    /// </summary>
    public enum CrwrecruitmentTagFieldIndex : int
    {
        CrtId = 0,
        CrtTagName = 1,
        Rowguid = 2,
        AmountOfFields = 3,
    }

    /// <summary>
    /// Sixteen positions, 0 to 15. RecruiterId (13) is a separate slot from CplIdRecruiter (0).
    /// </summary>
    public enum CrwrecruitmentTrackingFieldIndex : int
    {
        CplIdRecruiter = 0,
        CrwId = 1,
        RchCancelled = 2,
        RchCreatedBy = 3,
        RchCreatedOn = 4,
        RchEndDate = 5,
        RchId = 6,
        RchJoinedDate = 7,
        RchStartDate = 8,
        RchStatus = 9,
        RchStatusChangedOn = 10,
        RchUpdatedBy = 11,
        RchUpdatedOn = 12,
        RecruiterId = 13,
        Rowguid = 14,
        SetId = 15,
        AmountOfFields = 16,
    }

    /// <summary>
    /// Ten positions, 0 to 9. SccScoreFrom (6) and SccScoreTo (7) are adjacent.
    /// </summary>
    public enum CrwseagullCategoryFieldIndex : int
    {
        Rowguid = 0,
        SccActive = 1,
        SccCategory = 2,
        SccCreatedBy = 3,
        SccCreatedOn = 4,
        SccId = 5,
        SccScoreFrom = 6,
        SccScoreTo = 7,
        SccUpdatedBy = 8,
        SccUpdatedOn = 9,
        AmountOfFields = 10,
    }

    /// <summary>
    /// Twenty positions, 0 to 19. The four Ask members come first at 0 to 3, and TestType closes at
    /// 19.
    /// </summary>
    public enum CrwseagullCmpTestFieldIndex : int
    {
        AskChartWork = 0,
        AskLocation = 1,
        AskMandQuestion = 2,
        AskPurTest = 3,
        CrwId = 4,
        JtpId = 5,
        RnkId = 6,
        Rowguid = 7,
        SccId = 8,
        SctCancelled = 9,
        SctComments = 10,
        SctCreatedBy = 11,
        SctCreatedOn = 12,
        SctDate = 13,
        SctId = 14,
        SctScore = 15,
        SctUpdatedBy = 16,
        SctUpdatedOn = 17,
        StyId = 18,
        TestType = 19,
        AmountOfFields = 20,
    }

    /// <summary>
    /// Eight positions, 0 to 7. StyId is 4 here but 18 in CrwseagullCmpTestFieldIndex.
    /// </summary>
    public enum CrwseagullVesTypeFieldIndex : int
    {
        Rowguid = 0,
        StyActive = 1,
        StyCreatedBy = 2,
        StyCreatedOn = 3,
        StyId = 4,
        StyUpdatedBy = 5,
        StyUpdatedOn = 6,
        StyVesType = 7,
        AmountOfFields = 8,
    }

    /// <summary>
    /// Eight positions, 0 to 7. The Csy members take 0 to 6 and Rowguid takes 7.
    /// </summary>
    public enum CrwsrvCompanyFieldIndex : int
    {
        CsyActive = 0,
        CsyAllowFreeText = 1,
        CsyId = 2,
        CsyName = 3,
        CsySeq = 4,
        CsyUpdatedBy = 5,
        CsyUpdatedOn = 6,
        Rowguid = 7,
        AmountOfFields = 8,
    }

    /// <summary>
    /// Sixteen members with AmountOfFields at 15. TmtId sorts after the Tdi members at 2 to 13 and
    /// closes at 14.
    /// </summary>
    public enum CrwtrainingMatrixTemplateDateFieldIndex : int
    {
        DocId = 0,
        Rowguid = 1,
        TdiActive = 2,
        TdiAllRanks = 3,
        TdiCreatedBy = 4,
        TdiCreatedDate = 5,
        TdiDescription = 6,
        TdiEffectiveEndDate = 7,
        TdiEffectiveStartDate = 8,
        TdiId = 9,
        TdiReportingEndDate = 10,
        TdiReportingStartDate = 11,
        TdiUpdatedBy = 12,
        TdiUpdatedDate = 13,
        TmtId = 14,
        AmountOfFields = 15,
    }

    /// <summary>
    /// Twenty-two positions, 0 to 21. The Wcr members fill 5 through 21 after CrwId, DocId, Notes,
    /// Rowguid and SetId at 0 to 4.
    /// </summary>
    public enum CrwwaiverFieldIndex : int
    {
        CrwId = 0,
        DocId = 1,
        Notes = 2,
        Rowguid = 3,
        SetId = 4,
        WcrCancelled = 5,
        WcrCreatedBy = 6,
        WcrCreatedOn = 7,
        WcrDueDateUtc = 8,
        WcrEmailScheduledAtUtc = 9,
        WcrExpiresOn = 10,
        WcrFlagCoverage = 11,
        WcrGrantedBy = 12,
        WcrGrantedByExternal = 13,
        WcrGrantedOn = 14,
        WcrId = 15,
        WcrRequestedBy = 16,
        WcrRequestedOn = 17,
        WcrStatus = 18,
        WcrType = 19,
        WcrUpdatedBy = 20,
        WcrUpdatedOn = 21,
        /// <summary>
        /// As in every enum here, this must stay equal to the member count before it, 22, so a new
        /// field would move it to 23.
        /// </summary>
        AmountOfFields = 22,
    }
}
