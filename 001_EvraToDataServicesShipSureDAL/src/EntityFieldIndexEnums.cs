namespace EvraTo.DataServices.ShipSure.DAL
{
    /// <summary>
    /// Each member's value is its position, counted from 0, so Dwt is 0 and VesId is 243. Code that
    /// indexes field arrays by these values depends on that order, so inserting, removing or
    /// reordering a member shifts every later index. AmountOfFields comes out as 244.
    /// </summary>
    public enum PosseapassageFieldIndex
    {
        /// <summary>
        /// Members are kept in alphabetical order. A new field belongs at its sorted place, which
        /// moves the values of every member after it.
        /// </summary>
        Dwt,
        MunIdUnit,
        OceId,
        PlaId,
        PlkIdRouteChangeReason,
        PosId,
        Rowguid,
        SpaAirTemp,
        SpaAuxLubeOilConsumption,
        SpaAuxLubeOilProduction,
        SpaAuxLubeOilRob,
        SpaAvgBhp,
        SpaBadWeatherDist,
        SpaBadWeatherHrs,
        SpaBallastQty,
        SpaBarMovement,
        SpaBarPressure,
        SpaBilgeProductionQty,
        SpaBreakD,
        SpaBreakTime,
        SpaBunkerFuelQty,
        SpaCapacityBilge,
        SpaCapacityCow,
        SpaCapacitySewage,
        SpaCapacitySlops,
        SpaCapacitySludge,
        SpaCargoQty,
        SpaCargoReefer,
        SpaCcpPerc,
        SpaClock,
        SpaClyLubeOilConsumption,
        SpaClyLubeOilProduction,
        SpaClyLubeOilRob,
        SpaComment,
        SpaCourse,
        SpaCrankCaseConsumption,
        SpaCrankCaseProdcution,
        SpaCrankCaseRob,
        SpaCurDir,
        SpaCurrent,
        SpaDate,
        SpaDeleted,
        SpaDesc,
        SpaDg1Rt,
        SpaDg1Rtt,
        SpaDg2Rt,
        SpaDg2Rtt,
        SpaDg3Rt,
        SpaDg3Rtt,
        SpaDg4Rt,
        SpaDg4Rtt,
        SpaDg5Rt,
        SpaDg5Rtt,
        SpaDistByEngine,
        SpaDistGo,
        SpaDistLog,
        SpaDisToGr,
        SpaDo,
        SpaDoBall,
        SpaDoBallCp,
        SpaDoBoiler,
        SpaDoBoilerCp,
        SpaDobr,
        SpaDoCargHeat,
        SpaDoCargHeatCp,
        SpaDoDeball,
        SpaDoDeballCp,
        SpaDoDiesAlt,
        SpaDoDiesAltCp,
        SpaDoInert,
        SpaDoInsertCp,
        SpaDoMebrCp,
        SpaDoMecp,
        SpaDoRob,
        SpaDoSul,
        SpaDoTnkClean,
        SpaDoTnkCleanCp,
        SpaDoTurbAlt,
        SpaDoTurbAltCp,
        SpaDraftMeanD,
        SpaDraftMidD,
        SpaDrftAftD,
        SpaDrftFwdD,
        SpaRenteviaEntryDate,
        SpaRenteviaExitDate,
        SpaElDiesAlt,
        SpaElMeload,
        SpaElShaftGen,
        SpaElTurbAlt,
        SpaEtaDate,
        SpaFoBall,
        SpaFoBallCp,
        SpaFoBoiler,
        SpaFoBoilerCp,
        SpaFoCargHeat,
        SpaFoCargHeatCp,
        SpaFoDeball,
        SpaFoDeballCp,
        SpaFoDiesAlt,
        SpaFoDiesAltCp,
        SpaFoInert,
        SpaFoInsertCp,
        SpaFoMe,
        SpaFoMebr,
        SpaFoMebrCp,
        SpaFoMecp,
        SpaFoOther,
        SpaForeDeckWet,
        SpaFoRob,
        SpaFoSul,
        SpaFoTnkClean,
        SpaFoTnkCleanCp,
        SpaFoTurbAlt,
        SpaFoTurbAltCp,
        SpaFreeCapacityBilge,
        SpaFreeCapacityCow,
        SpaFreeCapacitySewage,
        SpaFreeCapacitySlops,
        SpaFreeCapacitySludge,
        SpaFwCons,
        SpaFwGener,
        SpaFwgRt,
        SpaFwgRtt,
        SpaFwRob,
        SpaFwTechCons,
        SpaFwTechGener,
        SpaFwTechRob,
        SpaGeneralLubeOilConsumption,
        SpaGeneralLubeOilProduction,
        SpaGeneralLubeOilRob,
        SpaGoBoiler,
        SpaGoCargHeat,
        SpaGoDeball,
        SpaGoDiesAlt,
        SpaGoInert,
        SpaGoMe,
        SpaGoMebr,
        SpaGoOther,
        SpaGoRob,
        SpaGoSul,
        SpaGoTnkClean,
        /// <summary>
        /// SpaId sits among the other Spa members in sorted order, not at the top. Its value is
        /// 141, not 0.
        /// </summary>
        SpaId,
        SpaIsIncompleteEvent,
        SpaLat1,
        SpaLat2,
        SpaLat3,
        SpaLngBoiler,
        SpaLngCargoHeat,
        SpaLngDeball,
        SpaLngDiesAlt,
        SpaLngEql,
        SpaLngInert,
        SpaLngMainEng,
        SpaLngMainEngBreak,
        SpaLngOther,
        SpaLngRob,
        SpaLngTnkClean,
        SpaLong1,
        SpaLong2,
        SpaLong3,
        SpaLsfoBoiler,
        SpaLsfoCargHeat,
        SpaLsfoDeball,
        SpaLsfoDiesAlt,
        SpaLsfoInert,
        SpaLsfoMe,
        SpaLsfoMeb,
        SpaLsfoMebr,
        SpaLsfoOther,
        SpaLsfoRob,
        SpaLsfoSul,
        SpaLsfoTnkClean,
        SpaMainEngineLoad,
        SpaMe1Rt,
        SpaMe1Rtt,
        SpaMe2Rt,
        SpaMe2Rtt,
        SpaMe3Rt,
        SpaMe3Rtt,
        SpaNewLat1,
        SpaNewLat2,
        SpaNewLat3,
        SpaNewLong1,
        SpaNewLong2,
        SpaNewLong3,
        SpaNewShipTime,
        SpaOldEospDate,
        SpaOutServD,
        SpaOutServTime,
        SpaPitchRoll,
        SpaPortNew,
        SpaPortOld,
        SpaReferenceId,
        SpaReferenceInfo,
        SpaRefInfo,
        SpaRevRollover,
        SpaRobbilge,
        SpaRobcow,
        SpaRobsewage,
        SpaRobslops,
        SpaRobsludge,
        SpaRouteChanged,
        SpaRpm,
        SpaSeaDir,
        SpaSeaHeig,
        SpaSeaState,
        SpaSeaTemp,
        SpaSecurity,
        SpaSewageProductionQty,
        SpaSfoc,
        SpaShgRt,
        SpaShgRtt,
        SpaShipTime,
        SpaSlipObs,
        SpaSlipTrue,
        SpaSlopProductionQty,
        SpaSludgeProductionQty,
        SpaSpeed,
        SpaSpeedOverGround,
        SpaSteamD,
        SpaSteamTime,
        SpaSulphur,
        SpaSwellDir,
        SpaSwellHeig,
        SpaSwellLen,
        SpaTimeZone,
        SpaTotalLng,
        SpaTotRev,
        SpaTotRev1,
        SpaTotRev2,
        SpaTotRevBreak,
        SpaTotRevRolOv,
        SpaTraRt,
        SpaTraRtt,
        SpaTrueWindDir,
        SpaTrueWindDirection,
        SpaTrueWindSpeed,
        SpaUpdatedBy,
        SpaUpdatedOn,
        SpaWaveDir,
        SpaWindDir,
        SpaWindForce,
        SpaWindSpeed,
        /// <summary>
        /// VesId is the last real field, value 243. AmountOfFields follows directly as 244, so
        /// nothing may be placed between them.
        /// </summary>
        VesId,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// These members are not alphabetical, unlike the other lists here. Their order is the
    /// projection's own column order, so AccountCode is 0 and ChdSeq is 20. Sorting them would
    /// remap every index. AmountOfFields is 21.
    /// </summary>
    public enum PostedBudgetCostDetailsProjectionFieldIndex
    {
        AccountCode,
        AccountName,
        ParentAccId,
        IsPosting,
        BudgetDays,
        BudgetMonth,
        Budget8Total,
        Adjustment,
        Budget8FinalTotal,
        Quarter1Amount,
        Quarter2Amount,
        Quarter3Amount,
        Quarter4Amount,
        Quarter1Percentage,
        Quarter2Percentage,
        Quarter3Percentage,
        Quarter4Percentage,
        BgdAccountName,
        BgdParentAccId,
        BgdAmount,
        /// <summary>
        /// ChdSeq is the last real field, value 20. A new column goes after it and before
        /// AmountOfFields so the earlier indexes stay put.
        /// </summary>
        ChdSeq,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Fields are in alphabetical order from 0, so ApnDeleted is 0 and VivId is 7. AmountOfFields
    /// is 8.
    /// </summary>
    public enum PpmAlternativePartNumberFieldIndex
    {
        ApnDeleted,
        ApnId,
        ApnUpdatedBy,
        ApnUpdatedOn,
        ApnValue,
        MlaId,
        Rowguid,
        VivId,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Fields are sorted from MlaActive at 0 to Rowguid at 14. AmountOfFields is 15.
    /// </summary>
    public enum PpmAttributeLookupFieldIndex
    {
        MlaActive,
        MlaBlob,
        MlaConsiderForConsumptionRateCalculation,
        MlaDataType,
        MlaDescription,
        MlaId,
        MlaLookupCode,
        MlaName,
        MlaParam1,
        MlaParam2,
        MlaSortIndex,
        MlaUpdatedBy,
        MlaUpdatedOn,
        MlaVectorImage,
        Rowguid,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Seven sorted fields, PaeCreatedBy 0 to Rowguid 6. AmountOfFields is 7.
    /// </summary>
    public enum PpmAuditLogEventTypeFieldIndex
    {
        PaeCreatedBy,
        PaeCreatedOn,
        PaeId,
        PaeName,
        PaeUpdatedBy,
        PaeUpdatedOn,
        Rowguid,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// PaeId comes first only because it sorts first, not because it is the key. PalId has value 3.
    /// AmountOfFields is 18.
    /// </summary>
    public enum PpmAuditLogFieldIndex
    {
        PaeId,
        PalFieldDescription,
        PalFieldName,
        PalId,
        PalNewId,
        PalNewValue,
        PalOldId,
        PalOldValue,
        PalPrimKey,
        PalStatus,
        PalTblDescription,
        PalTblName,
        PalUpdatedBy,
        PalUpdatedOn,
        PalUpdatedUtc,
        RoleIdentifier,
        Rowguid,
        VesId,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Six sorted fields, so AmountOfFields is 6.
    /// </summary>
    public enum PpmCategoryTypeFieldIndex
    {
        PctDeleted,
        PctDescription,
        PctId,
        PctUpdatedBy,
        PctUpdatedOn,
        Rowguid,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Ten fields, CjpId 0 to Rowguid 9. AmountOfFields is 10.
    /// </summary>
    public enum PpmCbmOilGradeParameterFieldIndex
    {
        CjpId,
        GrdId,
        MlaIdSource,
        OgpDeleted,
        OgpId,
        OgpMaximumRange,
        OgpMinimumRange,
        OgpUpdatedBy,
        OgpUpdatedOn,
        Rowguid,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Ten sorted fields, so AmountOfFields is 10.
    /// </summary>
    public enum PpmCbmTaskFieldIndex
    {
        CbtDeleted,
        CbtId,
        CbtShowExternalReport,
        CbtTask,
        CbtTaskDescription,
        CbtUpdatedBy,
        CbtUpdatedOn,
        PgtId,
        PjcId,
        Rowguid,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Thirteen fields. TtcId sorts after Rowguid and takes value 12. AmountOfFields is 13.
    /// </summary>
    public enum PpmCbmTaskParameterFieldIndex
    {
        CbtId,
        CjpDeleted,
        CjpGroup,
        CjpId,
        CjpParameter,
        CjpParameterKey,
        CjpQrcodeApplicable,
        CjpRfidApplicable,
        CjpUnit,
        CjpUpdatedBy,
        CjpUpdatedOn,
        Rowguid,
        TtcId,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Eighteen fields, CbtId 0 to Rowguid 17. AmountOfFields is 18.
    /// </summary>
    public enum PpmCbmTaskParametersValueFieldIndex
    {
        CbtId,
        CjpId,
        CtvAcceptUserInput,
        CtvDeleted,
        CtvGenerateQrcode,
        CtvGenerateRfid,
        CtvId,
        CtvMaximumRange,
        CtvMinimumRange,
        CtvSection,
        CtvSectionDescription,
        CtvSectionNumber,
        CtvUpdatedBy,
        CtvUpdatedOn,
        MlaIdSource,
        MlaIdUnit,
        PstId,
        Rowguid,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Thirteen fields, ending with VesId at 12. AmountOfFields is 13.
    /// </summary>
    public enum PpmCertificateMappingDetailFieldIndex
    {
        CmdCreatedBy,
        CmdCreatedOn,
        CmdId,
        CmdIsDeleted,
        CmdSourceId,
        CmdUpdatedBy,
        CmdUpdatedOn,
        CmdUpdatedUtc,
        DocId,
        MlaIdAttribute,
        MlaIdSourceType,
        Rowguid,
        VesId,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Six fields, so AmountOfFields is 6.
    /// </summary>
    public enum PpmComponentTypeFieldIndex
    {
        PgrId,
        PpcId,
        PpcUpdatedBy,
        PpcUpdatedOn,
        PptId,
        Rowguid,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Nine fields, so AmountOfFields is 9.
    /// </summary>
    public enum PpmConditionBasedJobFieldIndex
    {
        PcbDeleted,
        PcbEstimatedManHours,
        PcbId,
        PcbUpdatedBy,
        PcbUpdatedOn,
        PjbId,
        PjcId,
        PstId,
        Rowguid,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Six fields, so AmountOfFields is 6.
    /// </summary>
    public enum PpmDesignerFieldIndex
    {
        EdtId,
        PdsId,
        PdsUpdatedBy,
        PdsUpdatedOn,
        PgrId,
        Rowguid,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Members follow the spelling shown, HseDescriprion included. Renaming it changes only the
    /// name, but re-sorting would change values. AmountOfFields is 8.
    /// </summary>
    public enum PpmHseTypeFieldIndex
    {
        HseDeleted,
        HseDescriprion,
        HseId,
        HseRisk,
        HseType,
        HseUpdatedBy,
        HseUpdatedOn,
        Rowguid,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Twenty-two fields, HsvAction 0 to VlkIdSource 21. AmountOfFields is 22.
    /// </summary>
    public enum PpmHseVesTaskRiskFieldIndex
    {
        HsvAction,
        HsvChEng,
        HsvDate,
        HsvDelBy,
        HsvDelDate,
        HsvDeleted,
        HsvHazard,
        HsvId,
        HsvImpact,
        HsvLikelehood,
        HsvMaster,
        HsvNo,
        HsvResp,
        HsvTaskName,
        HsvUpdatedBy,
        HsvUpdatedOn,
        PstId,
        RnkIdCrewRank,
        Rowguid,
        SourceId,
        VesId,
        VlkIdSource,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Ten fields, so AmountOfFields is 10.
    /// </summary>
    public enum PpmInventoryLocationFieldIndex
    {
        MlaId,
        PilDeleted,
        PilEstPrice,
        PilId,
        PilQuantity,
        PilUpdatedBy,
        PilUpdatedOn,
        PltId,
        Rowguid,
        VivId,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Ten fields, so AmountOfFields is 10.
    /// </summary>
    public enum PpmInventoryLocationTypeFieldIndex
    {
        MlaIdInventoryLocationType,
        PigId,
        PltDeleted,
        PltDescription,
        PltId,
        PltQrcodeImage,
        PltUpdatedBy,
        PltUpdatedOn,
        Rowguid,
        VesId,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Nine fields, so AmountOfFields is 9.
    /// </summary>
    public enum PpmJobAttributeLookupFieldIndex
    {
        JalActive,
        JalDescription,
        JalId,
        JalLookupCode,
        JalName,
        JalSortOrder,
        JalUpdatedBy,
        JalUpdatedOn,
        Rowguid,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Twelve fields, so AmountOfFields is 12.
    /// </summary>
    public enum PpmJobClassFieldIndex
    {
        PjcApplicableForHmm,
        PjcApplicableForSt,
        PjcApplicableForSwo,
        PjcAttachmentRequired,
        PjcDeleted,
        PjcDescription,
        PjcId,
        PjcShortCode,
        PjcSparesRequired,
        PjcUpdatedBy,
        PjcUpdatedOn,
        Rowguid,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Six fields, so AmountOfFields is 6.
    /// </summary>
    public enum PpmJobDescriptionFieldIndex
    {
        PgtId,
        PjdId,
        PjdText,
        PjdUpdatedBy,
        PjdUpdatedOn,
        Rowguid,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Seven fields, so AmountOfFields is 7.
    /// </summary>
    public enum PpmJobGuidelineTemplateFieldIndex
    {
        PgtDeleted,
        PgtGuidelineText,
        PgtId,
        PgtTemplateName,
        PgtUpdatedBy,
        PgtUpdatedOn,
        Rowguid,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Eight fields, so AmountOfFields is 8.
    /// </summary>
    public enum PpmJobIntervalTypeFieldIndex
    {
        PjiCalenderBased,
        PjiDeleted,
        PjiId,
        PjiName,
        PjiShortName,
        PjiUpdatedBy,
        PjiUpdatedOn,
        Rowguid,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Ten fields, so AmountOfFields is 10.
    /// </summary>
    public enum PpmJobIntervalValueFieldIndex
    {
        PjbId,
        PjiId,
        PjvDeleted,
        PjvDescription,
        PjvId,
        PjvIntervalToValue,
        PjvIntervalValue,
        PjvUpdatedBy,
        PjvUpdatedOn,
        Rowguid,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Thirteen fields, FormId 0 to VesId 12. AmountOfFields is 13.
    /// </summary>
    public enum PpmJobLayoutFieldIndex
    {
        FormId,
        PgrId,
        PjlColNo,
        PjlDeleted,
        PjlFixedColNo,
        PjlId,
        PjlName,
        PjlReportPath,
        PjlRowNo,
        PjlUpdatedBy,
        PjlUpdatedOn,
        Rowguid,
        VesId,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// The Pjb-prefixed audit fields sort ahead of the Pjs fields, so PjbUpdatedBy is 0.
    /// AmountOfFields is 8.
    /// </summary>
    public enum PpmJobStatusFieldIndex
    {
        PjbUpdatedBy,
        PjbUpdatedOn,
        PjsDeleted,
        PjsId,
        PjsSortOrder,
        PjsStatusCode,
        PjsStatusDescription,
        Rowguid,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Nine fields, so AmountOfFields is 9.
    /// </summary>
    public enum PpmPartPictureFieldIndex
    {
        ParId,
        PppCode,
        PppId,
        PppPicture,
        PppSubCode,
        PppUpdatedBy,
        PppUpdatedOn,
        Rowguid,
        VivId,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Nineteen fields, AccId 0 to RwpId 18. AmountOfFields is 19.
    /// </summary>
    public enum PpmRepairWorkOrderFieldIndex
    {
        AccId,
        CmpId,
        CurId,
        PwoId,
        Rowguid,
        RwoActCost,
        RwoAddJobNo,
        RwoApproved,
        RwoApprovedBy,
        RwoApprovedOn,
        RwoCommCost,
        RwoEstCost,
        RwoEstEndDate,
        RwoId,
        RwoNo,
        RwoRevCost,
        RwoUpdatedBy,
        RwoUpdatedOn,
        RwpId,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Rowguid sorts first here and takes value 0. AmountOfFields is 7.
    /// </summary>
    public enum PpmRepairWorkOrderPriorityFieldIndex
    {
        Rowguid,
        RwpDeleted,
        RwpDesc,
        RwpId,
        RwpShortCode,
        RwpUpdatedBy,
        RwpUpdatedOn,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Six fields, so AmountOfFields is 6.
    /// </summary>
    public enum PpmRepairWorkOrderRequisitionFieldIndex
    {
        OrdId,
        PwoId,
        Rowguid,
        WrqId,
        WrqUpdatedBy,
        WrqUpdatedOn,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Eleven fields, so AmountOfFields is 11.
    /// </summary>
    public enum PpmRepairWorkOrderSpecificationFieldIndex
    {
        PwoId,
        Rowguid,
        RwjCanceled,
        RwjCreatedBy,
        RwjDate,
        RwjId,
        RwjJob,
        RwjNo,
        RwjTitle,
        RwjUpdatedBy,
        RwjUpdatedOn,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Eleven fields, ending with TcmId at 10. AmountOfFields is 11.
    /// </summary>
    public enum PpmScheduleTaskCbmThresholdValueFieldIndex
    {
        CjpId,
        PstId,
        PttId,
        Rowguid,
        StvDeleted,
        StvFromValue,
        StvId,
        StvToValue,
        StvUpdatedBy,
        StvUpdatedOn,
        TcmId,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Eight fields, so AmountOfFields is 8.
    /// </summary>
    public enum PpmScheduleTaskDocumentFieldIndex
    {
        MlaId,
        PstId,
        Rowguid,
        StdDeleted,
        StdId,
        StdTitle,
        StdUpdatedBy,
        StdUpdatedOn,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Rowguid sorts first at 0 and VctId last at 9. AmountOfFields is 10.
    /// </summary>
    public enum PpmSystemAreaFieldIndex
    {
        Rowguid,
        SyaCode,
        SyaDeleted,
        SyaFunctional,
        SyaId,
        SyaName,
        SyaSequence,
        SyaUpdatedBy,
        SyaUpdatedOn,
        VctId,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Seven fields, so AmountOfFields is 7.
    /// </summary>
    public enum PpmSystemAreaRelationFieldIndex
    {
        PgrId,
        Rowguid,
        SarDeleted,
        SarId,
        SarUpdatedBy,
        SarUpdatedOn,
        SyaId,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Seven fields, so AmountOfFields is 7.
    /// </summary>
    public enum PpmTaskCategoryFieldIndex
    {
        PctId,
        PstId,
        PtcId,
        PtcUpdatedBy,
        PtcUpdatedOn,
        PwoId,
        Rowguid,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Ten fields, so AmountOfFields is 10.
    /// </summary>
    public enum PpmTaskIntervalValueFieldIndex
    {
        PjiId,
        PstId,
        PtvDeleted,
        PtvDescription,
        PtvId,
        PtvIntervalToValue,
        PtvIntervalValue,
        PtvUpdatedBy,
        PtvUpdatedOn,
        Rowguid,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Thirteen fields, CurId 0 to TmrUpdatedOn 12. AmountOfFields is 13.
    /// </summary>
    public enum PpmTaskMappedRankFieldIndex
    {
        CurId,
        JalIdShoreStaffType,
        PstId,
        RnkId,
        Rowguid,
        TmrCost,
        TmrDeleted,
        TmrId,
        TmrManHours,
        TmrShoreStaffRemark,
        TmrThirdPartyPosition,
        TmrUpdatedBy,
        TmrUpdatedOn,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Eight fields, so AmountOfFields is 8.
    /// </summary>
    public enum PpmVesDepartmentFieldIndex
    {
        PvdDeleted,
        PvdId,
        PvdName,
        PvdShortCode,
        PvdUpdatedBy,
        PvdUpdatedOn,
        RnkId,
        Rowguid,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Seventeen fields, MigratedDataSrcReferenceId 0 to VesId 16. AmountOfFields is 17.
    /// </summary>
    public enum PpmVesParticRunTimeFieldIndex
    {
        MigratedDataSrcReferenceId,
        PjiId,
        PprActAverage,
        PprDeleted,
        PprForecastedRunTime,
        PprId,
        PprLastDate,
        PprLastMeterReading,
        PprLastRunTime,
        PprParentPprid,
        PprStartDate,
        PprStartRunTime,
        PprUpdatedBy,
        PprUpdatedOn,
        PtrId,
        Rowguid,
        VesId,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Fourteen fields, so AmountOfFields is 14.
    /// </summary>
    public enum PpmVesParticRuntimeHistoryFieldIndex
    {
        MlaIdMeterCondition,
        PprId,
        PrhActAverage,
        PrhDate,
        PrhDeleted,
        PrhId,
        PrhRemarks,
        PrhRunningHours,
        PrhTotalMeterReading,
        PrhTotalRunningHours,
        PrhUpdatedBy,
        PrhUpdatedOn,
        PtrId,
        Rowguid,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Twelve fields, so AmountOfFields is 12.
    /// </summary>
    public enum PpmVesParticularRotationFieldIndex
    {
        PtrActiveId,
        PtrInactiveId,
        PvrActivePosition,
        PvrActiveRunHours,
        PvrId,
        PvrInactiveRunHours,
        PvrParentPprid,
        PvrParentRunTime,
        PvrRotateDate,
        PvrUpdatedBy,
        PvrUpdatedOn,
        Rowguid,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Seven fields, so AmountOfFields is 7.
    /// </summary>
    public enum PpmVesselJobSupportingNoteFieldIndex
    {
        PsnDeleted,
        PsnId,
        PsnText,
        PsnUpdatedBy,
        PsnUpdatedOn,
        PstId,
        Rowguid,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Thirteen fields, AppId 0 to WalUpdatedUtc 12. AmountOfFields is 13.
    /// </summary>
    public enum PpmWorkOrderAuditLogFieldIndex
    {
        AppId,
        PetId,
        PorId,
        PwhId,
        PwoId,
        RoleIdentifier,
        Rowguid,
        WalComment,
        WalEvent,
        WalId,
        WalUpdatedBy,
        WalUpdatedOn,
        WalUpdatedUtc,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Six fields, so AmountOfFields is 6.
    /// </summary>
    public enum PpmWorkOrderConditionFieldIndex
    {
        PwcDeleted,
        PwcDescription,
        PwcId,
        PwcUpdatedBy,
        PwcUpdatedOn,
        Rowguid,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Twelve fields, so AmountOfFields is 12.
    /// </summary>
    public enum PpmWorkOrderHistoryCbmValueFieldIndex
    {
        CtvId,
        PhcDeleted,
        PhcId,
        PhcMaximumRange,
        PhcMinimumRange,
        PhcParameter,
        PhcUnit,
        PhcUpdatedBy,
        PhcUpdatedOn,
        PhcValue,
        PwhId,
        Rowguid,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Nine fields, so AmountOfFields is 9.
    /// </summary>
    public enum PpmWorkOrderHistoryDocumentFieldIndex
    {
        MlaId,
        PwhId,
        Rowguid,
        WhdDeleted,
        WhdId,
        WhdTitle,
        WhdTransferToOffice,
        WhdUpdatedBy,
        WhdUpdatedOn,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Seven fields, so AmountOfFields is 7.
    /// </summary>
    public enum PpmWorkOrderHistoryKeyParamFieldIndex
    {
        PskId,
        PwhId,
        Rowguid,
        WhkId,
        WhkUpdatedBy,
        WhkUpdatedOn,
        WhkValue,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Eighteen fields, PetId 0 to VesId 17. AmountOfFields is 18.
    /// </summary>
    public enum PpmWorkOrderHistoryLogFieldIndex
    {
        PetId,
        PhlDueDate,
        PhlDueHours,
        PhlFromRangeDueDate,
        PhlFromRangeIntervalValue,
        PhlId,
        PhlIntervalTypeId,
        PhlIntervalValue,
        PhlPrevDate,
        PhlRemarks,
        PhlUpdatedBy,
        PhlUpdatedOn,
        PwhId,
        PwoId,
        PwrId,
        RoleIdentifier,
        Rowguid,
        VesId,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Nine fields, so AmountOfFields is 9.
    /// </summary>
    public enum PpmWorkOrderHistoryRankFieldIndex
    {
        PhrHours,
        PhrId,
        PhrThirdPartyPosition,
        PhrUpdatedBy,
        PhrUpdatedOn,
        PwhId,
        RnkId,
        RnkIdCrewRank,
        Rowguid,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// The Pts-prefixed audit fields sit between the Phs and Pws fields because of sorting, so
    /// PtsUpdatedBy is 3. AmountOfFields is 8.
    /// </summary>
    public enum PpmWorkOrderHistorySymptomFieldIndex
    {
        PhsComment,
        PhsDeleted,
        PhsId,
        PtsUpdatedBy,
        PtsUpdatedOn,
        PwhId,
        PwsId,
        Rowguid,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Five fields, so AmountOfFields is 5.
    /// </summary>
    public enum PpmWorkOrderLogEventTypeFieldIndex
    {
        PetId,
        PetName,
        PetUpdatedBy,
        PetUpdatedOn,
        Rowguid,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }


    /// <summary>
    /// Nine fields, PwrApplicableForResc 0 to Rowguid 8. AmountOfFields is 9.
    /// </summary>
    public enum PpmWorkOrderReasonFieldIndex
    {
        PwrApplicableForResc,
        PwrDeleted,
        PwrDescription,
        PwrId,
        PwrOverrideRescheduleRule,
        PwrParam,
        PwrUpdatedBy,
        PwrUpdatedOn,
        Rowguid,
        /// <summary>Not a real fieldindex, is used to express the amount of enum elements, mainly used to size arrays, ... </summary>
        AmountOfFields
    }
}
