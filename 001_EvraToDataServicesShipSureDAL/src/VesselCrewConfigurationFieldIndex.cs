namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesselCrewConfiguration entity.</summary>
	public enum VesselCrewConfigurationFieldIndex
	{
		///<summary>CetId. </summary>
		CetId,
		///<summary>CliIsVesselOsarequired. </summary>
		CliIsVesselOsarequired,
		///<summary>IsDebriefingEnabled. </summary>
		IsDebriefingEnabled,
		///<summary>MteId. </summary>
		MteId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RrtId. </summary>
		RrtId,
		///<summary>SfcType. </summary>
		SfcType,
		///<summary>VecAllowSameDayPlanningForReliever. </summary>
		VecAllowSameDayPlanningForReliever,
		///<summary>VecApsvalidateCrew. </summary>
		VecApsvalidateCrew,
		///<summary>VecCbamandatory. </summary>
		VecCbamandatory,
		///<summary>VecConsiderForOptimiser. </summary>
		VecConsiderForOptimiser,
		///<summary>VecContractAttachmentMandatory. </summary>
		VecContractAttachmentMandatory,
		///<summary>VecCreatedBy. </summary>
		VecCreatedBy,
		///<summary>VecCreatedOn. </summary>
		VecCreatedOn,
		///<summary>VecCreateLeaveAtSignOn. </summary>
		VecCreateLeaveAtSignOn,
		///<summary>VecCrewChangeAddTravelDays. </summary>
		VecCrewChangeAddTravelDays,
		///<summary>VecCrewChangeAutoCreateLineup. </summary>
		VecCrewChangeAutoCreateLineup,
		///<summary>VecCrewChangeShowBackToBackCrew. </summary>
		VecCrewChangeShowBackToBackCrew,
		///<summary>VecCrewChangeShowReplan. </summary>
		VecCrewChangeShowReplan,
		///<summary>VecCrewChangeSkipPreJoinChecks. </summary>
		VecCrewChangeSkipPreJoinChecks,
		///<summary>VecExcludeTpaforWagescale. </summary>
		VecExcludeTpaforWagescale,
		///<summary>VecFly2cVesselName. </summary>
		VecFly2cVesselName,
		///<summary>VecGanttChangeObendDate. </summary>
		VecGanttChangeObendDate,
		///<summary>VecId. </summary>
		VecId,
		///<summary>VecIsBugetedBerthMobCellRestricted. </summary>
		VecIsBugetedBerthMobCellRestricted,
		///<summary>VecIsFly2cEnable. </summary>
		VecIsFly2cEnable,
		///<summary>VecIsForwardPlanningApplicable. </summary>
		VecIsForwardPlanningApplicable,
		///<summary>VecIsLochighlightEnable. </summary>
		VecIsLochighlightEnable,
		///<summary>VecIsPersonalisedWagesEnabled. </summary>
		VecIsPersonalisedWagesEnabled,
		///<summary>VecIsPoeaprintingEnable. </summary>
		VecIsPoeaprintingEnable,
		///<summary>VecIsTemporaryRankEnabled. </summary>
		VecIsTemporaryRankEnabled,
		///<summary>VecNanBerthSpecific. </summary>
		VecNanBerthSpecific,
		///<summary>VecNanexpiryDays. </summary>
		VecNanexpiryDays,
		///<summary>VecNanwarningFlagDays. </summary>
		VecNanwarningFlagDays,
		///<summary>VecPersonalisedWageScaleThresholdMonth. </summary>
		VecPersonalisedWageScaleThresholdMonth,
		///<summary>VecPhlevel1FromWeeks. </summary>
		VecPhlevel1FromWeeks,
		///<summary>VecPhlevel1ToWeeks. </summary>
		VecPhlevel1ToWeeks,
		///<summary>VecPhlevel2FromWeeks. </summary>
		VecPhlevel2FromWeeks,
		///<summary>VecPhlevel2ToWeeks. </summary>
		VecPhlevel2ToWeeks,
		///<summary>VecPhlevel3FromWeeks. </summary>
		VecPhlevel3FromWeeks,
		///<summary>VecPhlevel3ToWeeks. </summary>
		VecPhlevel3ToWeeks,
		///<summary>VecPopDesc. </summary>
		VecPopDesc,
		///<summary>VecRestrictNan. </summary>
		VecRestrictNan,
		///<summary>VecReusePersonalisedWageScaleEnabled. </summary>
		VecReusePersonalisedWageScaleEnabled,
		///<summary>VecSignedContractMandatoryEnabled. </summary>
		VecSignedContractMandatoryEnabled,
		///<summary>VecTravelClusterId. </summary>
		VecTravelClusterId,
		///<summary>VecTravelDays. </summary>
		VecTravelDays,
		///<summary>VecTravelTargetCost. </summary>
		VecTravelTargetCost,
		///<summary>VecUpdatedBy. </summary>
		VecUpdatedBy,
		///<summary>VecUpdatedOn. </summary>
		VecUpdatedOn,
		///<summary>VecUseNanprocess. </summary>
		VecUseNanprocess,
		///<summary>VecWagesReqType. </summary>
		VecWagesReqType,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VesShowCba. </summary>
		VesShowCba,
		///<summary>VesTravelPic. </summary>
		VesTravelPic,
		/// <summary>
		/// Holds the field count of 55 (CetId = 0 to VesTravelPic = 54). The three Ves members come
		/// after VecWagesReqType, so a new Vec field inserted by name renumbers them.
		/// </summary>
		AmountOfFields
	}
}
