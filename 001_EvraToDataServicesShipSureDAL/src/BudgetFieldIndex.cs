namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index of the BudgetGlobalAssumptionsHdr</summary>
	public enum BudgetGlobalAssumptionsHdrFieldIndex
	{
		///<summary>GlhCreatedBy. </summary>
		GlhCreatedBy,
		///<summary>GlhCreatedOn. </summary>
		GlhCreatedOn,
		///<summary>GlhDataType. </summary>
		GlhDataType,
		///<summary>GlhId. </summary>
		GlhId,
		///<summary>GlhKeyName. </summary>
		GlhKeyName,
		///<summary>GlhShortCode. </summary>
		GlhShortCode,
		///<summary>GlhUpdatedBy. </summary>
		GlhUpdatedBy,
		///<summary>GlhUpdatedOn. </summary>
		GlhUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetGlobalConfig</summary>
	public enum BudgetGlobalConfigFieldIndex
	{
		///<summary>BrcCreatedBy. </summary>
		BrcCreatedBy,
		///<summary>BrcCreatedOn. </summary>
		BrcCreatedOn,
		///<summary>BrcId. </summary>
		BrcId,
		///<summary>BrcKey. </summary>
		BrcKey,
		///<summary>BrcType. </summary>
		BrcType,
		///<summary>BrcUpdatedBy. </summary>
		BrcUpdatedBy,
		///<summary>BrcUpdatedOn. </summary>
		BrcUpdatedOn,
		///<summary>BrcValue. </summary>
		BrcValue,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetHeader</summary>
	public enum BudgetHeaderFieldIndex
	{
		///<summary>BghActualUpdated. </summary>
		BghActualUpdated,
		///<summary>BghBuiltDate. </summary>
		BghBuiltDate,
		///<summary>BghCompleted. </summary>
		BghCompleted,
		///<summary>BghCrwComplCount. </summary>
		BghCrwComplCount,
		///<summary>BghDddate. </summary>
		BghDddate,
		///<summary>BghDdproAction. </summary>
		BghDdproAction,
		///<summary>BghDdproAmt. </summary>
		BghDdproAmt,
		///<summary>BghDdproEnd. </summary>
		BghDdproEnd,
		///<summary>BghDdproRep. </summary>
		BghDdproRep,
		///<summary>BghDdproStart. </summary>
		BghDdproStart,
		///<summary>BghDdproType. </summary>
		BghDdproType,
		///<summary>BghEnd. </summary>
		BghEnd,
		///<summary>BghId. </summary>
		BghId,
		///<summary>BghInsDetUpdate. </summary>
		BghInsDetUpdate,
		///<summary>BghIsdate. </summary>
		BghIsdate,
		///<summary>BghIsproAction. </summary>
		BghIsproAction,
		///<summary>BghIsproAmt. </summary>
		BghIsproAmt,
		///<summary>BghIsproEnd. </summary>
		BghIsproEnd,
		///<summary>BghIsproRep. </summary>
		BghIsproRep,
		///<summary>BghIsproStart. </summary>
		BghIsproStart,
		///<summary>BghIsproType. </summary>
		BghIsproType,
		///<summary>BghLocked. </summary>
		BghLocked,
		///<summary>BghLockedBy. </summary>
		BghLockedBy,
		///<summary>BghNewBus. </summary>
		BghNewBus,
		///<summary>BghPeriodLen. </summary>
		BghPeriodLen,
		///<summary>BghPeriods. </summary>
		BghPeriods,
		///<summary>BghPeriodUnit. </summary>
		BghPeriodUnit,
		///<summary>BghPrvDdcost. </summary>
		BghPrvDdcost,
		///<summary>BghPrvDddate. </summary>
		BghPrvDddate,
		///<summary>BghPrvIscost. </summary>
		BghPrvIscost,
		///<summary>BghPrvIsdate. </summary>
		BghPrvIsdate,
		///<summary>BghPrvSscost. </summary>
		BghPrvSscost,
		///<summary>BghPrvSsdate. </summary>
		BghPrvSsdate,
		///<summary>BghRepDest. </summary>
		BghRepDest,
		///<summary>BghRunDays. </summary>
		BghRunDays,
		///<summary>BghSsdate. </summary>
		BghSsdate,
		///<summary>BghSsproAction. </summary>
		BghSsproAction,
		///<summary>BghSsproAmt. </summary>
		BghSsproAmt,
		///<summary>BghSsproEnd. </summary>
		BghSsproEnd,
		///<summary>BghSsproRep. </summary>
		BghSsproRep,
		///<summary>BghSsproStart. </summary>
		BghSsproStart,
		///<summary>BghSsproType. </summary>
		BghSsproType,
		///<summary>BghStart. </summary>
		BghStart,
		///<summary>BghStat1Date. </summary>
		BghStat1Date,
		///<summary>BghStat1Note. </summary>
		BghStat1Note,
		///<summary>BghStat2Date. </summary>
		BghStat2Date,
		///<summary>BghStat2Note. </summary>
		BghStat2Note,
		///<summary>BghStat3Date. </summary>
		BghStat3Date,
		///<summary>BghStat3Note. </summary>
		BghStat3Note,
		///<summary>BghStat4Date. </summary>
		BghStat4Date,
		///<summary>BghStat4Note. </summary>
		BghStat4Note,
		///<summary>BghStat5Date. </summary>
		BghStat5Date,
		///<summary>BghStat5Note. </summary>
		BghStat5Note,
		///<summary>BghStat6Date. </summary>
		BghStat6Date,
		///<summary>BghStat6Note. </summary>
		BghStat6Note,
		///<summary>BghStat7Date. </summary>
		BghStat7Date,
		///<summary>BghStat7Note. </summary>
		BghStat7Note,
		///<summary>BghStat8Date. </summary>
		BghStat8Date,
		///<summary>BghStat8Note. </summary>
		BghStat8Note,
		///<summary>BghStatus. </summary>
		BghStatus,
		///<summary>BghStatus1. </summary>
		BghStatus1,
		///<summary>BghStatus2. </summary>
		BghStatus2,
		///<summary>BghStatus3. </summary>
		BghStatus3,
		///<summary>BghStatus4. </summary>
		BghStatus4,
		///<summary>BghStatus5. </summary>
		BghStatus5,
		///<summary>BghStatus6. </summary>
		BghStatus6,
		///<summary>BghStatus7. </summary>
		BghStatus7,
		///<summary>BghStatus8. </summary>
		BghStatus8,
		///<summary>BghUpdatedBy. </summary>
		BghUpdatedBy,
		///<summary>BghUpdatedOn. </summary>
		BghUpdatedOn,
		///<summary>BghYear. </summary>
		BghYear,
		///<summary>BtyId. </summary>
		BtyId,
		///<summary>ChhId. </summary>
		ChhId,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>CurId. </summary>
		CurId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetLubeOilAeDet</summary>
	public enum BudgetLubeOilAeDetFieldIndex
	{
		///<summary>AedCreatedBy. </summary>
		AedCreatedBy,
		///<summary>AedCreatedOn. </summary>
		AedCreatedOn,
		///<summary>AedGPerKwhr. </summary>
		AedGPerKwhr,
		///<summary>AedId. </summary>
		AedId,
		///<summary>AedKwloadAtPort. </summary>
		AedKwloadAtPort,
		///<summary>AedKwloadAtSea. </summary>
		AedKwloadAtSea,
		///<summary>AedMaker. </summary>
		AedMaker,
		///<summary>AedMcr. </summary>
		AedMcr,
		///<summary>AedModel. </summary>
		AedModel,
		///<summary>AedUpdatedBy. </summary>
		AedUpdatedBy,
		///<summary>AedUpdatedOn. </summary>
		AedUpdatedOn,
		///<summary>AedUsdPerLtr. </summary>
		AedUsdPerLtr,
		///<summary>EotId. </summary>
		EotId,
		///<summary>LubId. </summary>
		LubId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetLubeOilLoAnalysi</summary>
	public enum BudgetLubeOilLoAnalysiFieldIndex
	{
		///<summary>LoaCreatedBy. </summary>
		LoaCreatedBy,
		///<summary>LoaCreatedOn. </summary>
		LoaCreatedOn,
		///<summary>LoaId. </summary>
		LoaId,
		///<summary>LoaNumber. </summary>
		LoaNumber,
		///<summary>LoaUpdatedBy. </summary>
		LoaUpdatedBy,
		///<summary>LoaUpdatedOn. </summary>
		LoaUpdatedOn,
		///<summary>LubId. </summary>
		LubId,
		///<summary>PntId. </summary>
		PntId,
		///<summary>PntShortCode. </summary>
		PntShortCode,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetLubeOilMeDet</summary>
	public enum BudgetLubeOilMeDetFieldIndex
	{
		///<summary>EotId. </summary>
		EotId,
		///<summary>LubId. </summary>
		LubId,
		///<summary>MedCreatedBy. </summary>
		MedCreatedBy,
		///<summary>MedCreatedOn. </summary>
		MedCreatedOn,
		///<summary>MedGPerKwhr. </summary>
		MedGPerKwhr,
		///<summary>MedId. </summary>
		MedId,
		///<summary>MedMaker. </summary>
		MedMaker,
		///<summary>MedMcr. </summary>
		MedMcr,
		///<summary>MedModel. </summary>
		MedModel,
		///<summary>MedNcrratingPercent. </summary>
		MedNcrratingPercent,
		///<summary>MedUpdatedBy. </summary>
		MedUpdatedBy,
		///<summary>MedUpdatedOn. </summary>
		MedUpdatedOn,
		///<summary>MedUsdPerLtr. </summary>
		MedUsdPerLtr,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetManagementServicesExcluded</summary>
	public enum BudgetManagementServicesExcludedFieldIndex
	{
		///<summary>BidId. </summary>
		BidId,
		///<summary>GseCreatedBy. </summary>
		GseCreatedBy,
		///<summary>GseCreatedOn. </summary>
		GseCreatedOn,
		///<summary>GseId. </summary>
		GseId,
		///<summary>GseUpdatedBy. </summary>
		GseUpdatedBy,
		///<summary>GseUpdatedOn. </summary>
		GseUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VmsId. </summary>
		VmsId,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetMasterVsOperationalCostDiff</summary>
	public enum BudgetMasterVsOperationalCostDiffFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>BudId. </summary>
		BudId,
		///<summary>MocCreatedBy. </summary>
		MocCreatedBy,
		///<summary>MocCreatedOn. </summary>
		MocCreatedOn,
		///<summary>MocHasDifference. </summary>
		MocHasDifference,
		///<summary>MocId. </summary>
		MocId,
		///<summary>MocInvType. </summary>
		MocInvType,
		///<summary>MocUpdatedBy. </summary>
		MocUpdatedBy,
		///<summary>MocUpdatedOn. </summary>
		MocUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>ViewId. </summary>
		ViewId,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetMgmtServicesIncluded</summary>
	public enum BudgetMgmtServicesIncludedFieldIndex
	{
		///<summary>BudId. </summary>
		BudId,
		///<summary>GsiCreatedBy. </summary>
		GsiCreatedBy,
		///<summary>GsiCreatedOn. </summary>
		GsiCreatedOn,
		///<summary>GsiId. </summary>
		GsiId,
		///<summary>GsiUpdatedBy. </summary>
		GsiUpdatedBy,
		///<summary>GsiUpdatedOn. </summary>
		GsiUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VmsId. </summary>
		VmsId,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetNote</summary>
	public enum BudgetNoteFieldIndex
	{
		///<summary>BudId. </summary>
		BudId,
		///<summary>NotCreatedBy. </summary>
		NotCreatedBy,
		///<summary>NotCreatedOn. </summary>
		NotCreatedOn,
		///<summary>NotId. </summary>
		NotId,
		///<summary>NotNotes. </summary>
		NotNotes,
		///<summary>NotType. </summary>
		NotType,
		///<summary>NotUpdatedBy. </summary>
		NotUpdatedBy,
		///<summary>NotUpdatedOn. </summary>
		NotUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetOptionStatusHistory</summary>
	public enum BudgetOptionStatusHistoryFieldIndex
	{
		///<summary>BohCreatedBy. </summary>
		BohCreatedBy,
		///<summary>BohCreatedOn. </summary>
		BohCreatedOn,
		///<summary>BohId. </summary>
		BohId,
		///<summary>BohLocalDateTime. </summary>
		BohLocalDateTime,
		///<summary>BohRemarks. </summary>
		BohRemarks,
		///<summary>BohUpdatedBy. </summary>
		BohUpdatedBy,
		///<summary>BohUpdatedOn. </summary>
		BohUpdatedOn,
		///<summary>BohUtcDateTime. </summary>
		BohUtcDateTime,
		///<summary>BosId. </summary>
		BosId,
		///<summary>BudId. </summary>
		BudId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetOtherCrewCostScope</summary>
	public enum BudgetOtherCrewCostScopeFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>ScoCode. </summary>
		ScoCode,
		///<summary>ScoCreatedBy. </summary>
		ScoCreatedBy,
		///<summary>ScoCreatedOn. </summary>
		ScoCreatedOn,
		///<summary>ScoDescription. </summary>
		ScoDescription,
		///<summary>ScoId. </summary>
		ScoId,
		///<summary>ScoIsActive. </summary>
		ScoIsActive,
		///<summary>ScoName. </summary>
		ScoName,
		///<summary>ScoUpdatedBy. </summary>
		ScoUpdatedBy,
		///<summary>ScoUpdatedOn. </summary>
		ScoUpdatedOn,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetSfBidRequestLogDet</summary>
	public enum BudgetSfBidRequestLogDetFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SelId. </summary>
		SelId,
		///<summary>SflAdditionalRemarks. </summary>
		SflAdditionalRemarks,
		///<summary>SflAlternativeOfficeLocations. </summary>
		SflAlternativeOfficeLocations,
		///<summary>SflApprovalStage. </summary>
		SflApprovalStage,
		///<summary>SflAuxiliaryEngineMaker. </summary>
		SflAuxiliaryEngineMaker,
		///<summary>SflAuxiliaryEngineMcr. </summary>
		SflAuxiliaryEngineMcr,
		///<summary>SflAuxiliaryEngineModel. </summary>
		SflAuxiliaryEngineModel,
		///<summary>SflBidRequestId. </summary>
		SflBidRequestId,
		///<summary>SflBidRequestNumber. </summary>
		SflBidRequestNumber,
		///<summary>SflBudgetComment. </summary>
		SflBudgetComment,
		///<summary>SflBudgetMonth. </summary>
		SflBudgetMonth,
		///<summary>SflBudgetPeriod. </summary>
		SflBudgetPeriod,
		///<summary>SflBudgetYear. </summary>
		SflBudgetYear,
		///<summary>SflBuilt. </summary>
		SflBuilt,
		///<summary>SflBuiltLocation. </summary>
		SflBuiltLocation,
		///<summary>SflCba. </summary>
		SflCba,
		///<summary>SflClientId. </summary>
		SflClientId,
		///<summary>SflClientName. </summary>
		SflClientName,
		///<summary>SflClientParticulars. </summary>
		SflClientParticulars,
		///<summary>SflCreatedBy. </summary>
		SflCreatedBy,
		///<summary>SflCreatedById. </summary>
		SflCreatedById,
		///<summary>SflCreatedByName. </summary>
		SflCreatedByName,
		///<summary>SflCreatedOn. </summary>
		SflCreatedOn,
		///<summary>SflCrewComplement. </summary>
		SflCrewComplement,
		///<summary>SflCurrency. </summary>
		SflCurrency,
		///<summary>SflDeadWeight. </summary>
		SflDeadWeight,
		///<summary>SflEnginSpec. </summary>
		SflEnginSpec,
		///<summary>SflFlag. </summary>
		SflFlag,
		///<summary>SflGroupServices. </summary>
		SflGroupServices,
		///<summary>SflHullValue. </summary>
		SflHullValue,
		///<summary>SflId. </summary>
		SflId,
		///<summary>SflImonumbers. </summary>
		SflImonumbers,
		///<summary>SflIsDirectEmployment. </summary>
		SflIsDirectEmployment,
		///<summary>SflIssueTime. </summary>
		SflIssueTime,
		///<summary>SflIsWon. </summary>
		SflIsWon,
		///<summary>SflLastModifiedById. </summary>
		SflLastModifiedById,
		///<summary>SflLastModifiedByName. </summary>
		SflLastModifiedByName,
		///<summary>SflMainEngineMaker. </summary>
		SflMainEngineMaker,
		///<summary>SflMainEngineMcr. </summary>
		SflMainEngineMcr,
		///<summary>SflMainEngineModel. </summary>
		SflMainEngineModel,
		///<summary>SflManagementFee. </summary>
		SflManagementFee,
		///<summary>SflManagementType. </summary>
		SflManagementType,
		///<summary>SflBelvito. </summary>
		SflBelvito,
		///<summary>SflMarlins. </summary>
		SflMarlins,
		///<summary>SflNoOfVessels. </summary>
		SflNoOfVessels,
		///<summary>SflNumberOfChanges. </summary>
		SflNumberOfChanges,
		///<summary>SflOceanicCatering. </summary>
		SflOceanicCatering,
		///<summary>SflOpportunityOwnerId. </summary>
		SflOpportunityOwnerId,
		///<summary>SflOpportunityOwnerName. </summary>
		SflOpportunityOwnerName,
		///<summary>SflOwnerId. </summary>
		SflOwnerId,
		///<summary>SflOwnerName. </summary>
		SflOwnerName,
		///<summary>SflPreferredCrewOfficers1. </summary>
		SflPreferredCrewOfficers1,
		///<summary>SflPreferredCrewOfficers2. </summary>
		SflPreferredCrewOfficers2,
		///<summary>SflPreferredCrewOfficers3. </summary>
		SflPreferredCrewOfficers3,
		///<summary>SflPreferredCrewRatings1. </summary>
		SflPreferredCrewRatings1,
		///<summary>SflPreferredCrewRatings2. </summary>
		SflPreferredCrewRatings2,
		///<summary>SflPreferredCrewRatings3. </summary>
		SflPreferredCrewRatings3,
		///<summary>SflPrefferedOfficeLocation. </summary>
		SflPrefferedOfficeLocation,
		///<summary>SflProjectNumber. </summary>
		SflProjectNumber,
		///<summary>SflRequestType. </summary>
		SflRequestType,
		///<summary>SflSalesforceLink. </summary>
		SflSalesforceLink,
		///<summary>SflSalesforceLinkText. </summary>
		SflSalesforceLinkText,
		///<summary>SflSeatecCommunication. </summary>
		SflSeatecCommunication,
		///<summary>SflSeatecConditionBasedMonitoring. </summary>
		SflSeatecConditionBasedMonitoring,
		///<summary>SflSendToBidTeam. </summary>
		SflSendToBidTeam,
		///<summary>SflSfcreatedDate. </summary>
		SflSfcreatedDate,
		///<summary>SflSubmissionDate. </summary>
		SflSubmissionDate,
		///<summary>SflSubVesselType. </summary>
		SflSubVesselType,
		///<summary>SflTradeArea. </summary>
		SflTradeArea,
		///<summary>SflTravel. </summary>
		SflTravel,
		///<summary>SflUpdatedBy. </summary>
		SflUpdatedBy,
		///<summary>SflUpdatedOn. </summary>
		SflUpdatedOn,
		///<summary>SflVesselName. </summary>
		SflVesselName,
		///<summary>SflVesselType. </summary>
		SflVesselType,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetSfBidRequestLogHdr</summary>
	public enum BudgetSfBidRequestLogHdrFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SelCreatedBy. </summary>
		SelCreatedBy,
		///<summary>SelCreatedOn. </summary>
		SelCreatedOn,
		///<summary>SelId. </summary>
		SelId,
		///<summary>SelImportDate. </summary>
		SelImportDate,
		///<summary>SelImportedData. </summary>
		SelImportedData,
		///<summary>SelImportedRecordsCount. </summary>
		SelImportedRecordsCount,
		///<summary>SelInsertedRecordsCount. </summary>
		SelInsertedRecordsCount,
		///<summary>SelIsSuccess. </summary>
		SelIsSuccess,
		///<summary>SelRemarks. </summary>
		SelRemarks,
		///<summary>SelServiceType. </summary>
		SelServiceType,
		///<summary>SelUpdatedBy. </summary>
		SelUpdatedBy,
		///<summary>SelUpdatedOn. </summary>
		SelUpdatedOn,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetSfCompany</summary>
	public enum BudgetSfCompanyFieldIndex
	{
		///<summary>BclCreatedBy. </summary>
		BclCreatedBy,
		///<summary>BclCreatedOn. </summary>
		BclCreatedOn,
		///<summary>BclId. </summary>
		BclId,
		///<summary>BclName. </summary>
		BclName,
		///<summary>BclUpdatedBy. </summary>
		BclUpdatedBy,
		///<summary>BclUpdatedOn. </summary>
		BclUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetSfCountry</summary>
	public enum BudgetSfCountryFieldIndex
	{
		///<summary>BcnCountryName. </summary>
		BcnCountryName,
		///<summary>BcnCreatedBy. </summary>
		BcnCreatedBy,
		///<summary>BcnCreatedOn. </summary>
		BcnCreatedOn,
		///<summary>BcnId. </summary>
		BcnId,
		///<summary>BcnUpdatedBy. </summary>
		BcnUpdatedBy,
		///<summary>BcnUpdatedOn. </summary>
		BcnUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetSfCrewWageAgreeTypes</summary>
	public enum BudgetSfCrewWageAgreeTypesFieldIndex
	{
		///<summary>BwaCreatedBy. </summary>
		BwaCreatedBy,
		///<summary>BwaCreatedOn. </summary>
		BwaCreatedOn,
		///<summary>BwaDesc. </summary>
		BwaDesc,
		///<summary>BwaId. </summary>
		BwaId,
		///<summary>BwaUpdatedBy. </summary>
		BwaUpdatedBy,
		///<summary>BwaUpdatedOn. </summary>
		BwaUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetSfDocumentUploadLog</summary>
	public enum BudgetSfDocumentUploadLogFieldIndex
	{
		///<summary>BudId. </summary>
		BudId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SfdContentVersionId. </summary>
		SfdContentVersionId,
		///<summary>SfdCreatedBy. </summary>
		SfdCreatedBy,
		///<summary>SfdCreatedOn. </summary>
		SfdCreatedOn,
		///<summary>SfdErrorMsg. </summary>
		SfdErrorMsg,
		///<summary>SfdFilePath. </summary>
		SfdFilePath,
		///<summary>SfdId. </summary>
		SfdId,
		///<summary>SfdIsLatest. </summary>
		SfdIsLatest,
		///<summary>SfdIsUploadedOnSf. </summary>
		SfdIsUploadedOnSf,
		///<summary>SfdUpdatedBy. </summary>
		SfdUpdatedBy,
		///<summary>SfdUpdatedOn. </summary>
		SfdUpdatedOn,
		///<summary>SfdUploadedOn. </summary>
		SfdUploadedOn,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetSfMappingCompany</summary>
	public enum BudgetSfMappingCompanyFieldIndex
	{
		///<summary>BclId. </summary>
		BclId,
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>McpCreatedBy. </summary>
		McpCreatedBy,
		///<summary>McpCreatedOn. </summary>
		McpCreatedOn,
		///<summary>McpId. </summary>
		McpId,
		///<summary>McpUpdatedBy. </summary>
		McpUpdatedBy,
		///<summary>McpUpdatedOn. </summary>
		McpUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetSfMappingCountry</summary>
	public enum BudgetSfMappingCountryFieldIndex
	{
		///<summary>BcnId. </summary>
		BcnId,
		///<summary>CntId. </summary>
		CntId,
		///<summary>McnCreatedBy. </summary>
		McnCreatedBy,
		///<summary>McnCreatedOn. </summary>
		McnCreatedOn,
		///<summary>McnId. </summary>
		McnId,
		///<summary>McnUpdatedBy. </summary>
		McnUpdatedBy,
		///<summary>McnUpdatedOn. </summary>
		McnUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetSfMappingCrewWageAgreeTypes</summary>
	public enum BudgetSfMappingCrewWageAgreeTypesFieldIndex
	{
		///<summary>BwaId. </summary>
		BwaId,
		///<summary>MwaCreatedBy. </summary>
		MwaCreatedBy,
		///<summary>MwaCreatedOn. </summary>
		MwaCreatedOn,
		///<summary>MwaId. </summary>
		MwaId,
		///<summary>MwaUpdatedBy. </summary>
		MwaUpdatedBy,
		///<summary>MwaUpdatedOn. </summary>
		MwaUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>WatId. </summary>
		WatId,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetSfMappingMgmtService</summary>
	public enum BudgetSfMappingMgmtServiceFieldIndex
	{
		///<summary>BmsId. </summary>
		BmsId,
		///<summary>MgsCreatedBy. </summary>
		MgsCreatedBy,
		///<summary>MgsCreatedOn. </summary>
		MgsCreatedOn,
		///<summary>MgsId. </summary>
		MgsId,
		///<summary>MgsUpdatedBy. </summary>
		MgsUpdatedBy,
		///<summary>MgsUpdatedOn. </summary>
		MgsUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VmsId. </summary>
		VmsId,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetSfMappingNationality</summary>
	public enum BudgetSfMappingNationalityFieldIndex
	{
		///<summary>BntId. </summary>
		BntId,
		///<summary>MntCreatedBy. </summary>
		MntCreatedBy,
		///<summary>MntCreatedOn. </summary>
		MntCreatedOn,
		///<summary>MntId. </summary>
		MntId,
		///<summary>MntUpdatedBy. </summary>
		MntUpdatedBy,
		///<summary>MntUpdatedOn. </summary>
		MntUpdatedOn,
		///<summary>NatId. </summary>
		NatId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetSfMappingOfficeLocation</summary>
	public enum BudgetSfMappingOfficeLocationFieldIndex
	{
		///<summary>BolId. </summary>
		BolId,
		///<summary>MolCreatedBy. </summary>
		MolCreatedBy,
		///<summary>MolCreatedOn. </summary>
		MolCreatedOn,
		///<summary>MolId. </summary>
		MolId,
		///<summary>MolUpdatedBy. </summary>
		MolUpdatedBy,
		///<summary>MolUpdatedOn. </summary>
		MolUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SitId. </summary>
		SitId,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetSfMappingVesManOffType</summary>
	public enum BudgetSfMappingVesManOffTypeFieldIndex
	{
		///<summary>MmtCreatedBy. </summary>
		MmtCreatedBy,
		///<summary>MmtCreatedOn. </summary>
		MmtCreatedOn,
		///<summary>MmtId. </summary>
		MmtId,
		///<summary>MmtUpdatedBy. </summary>
		MmtUpdatedBy,
		///<summary>MmtUpdatedOn. </summary>
		MmtUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SmtId. </summary>
		SmtId,
		///<summary>VmoId. </summary>
		VmoId,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetSfMappingVesType</summary>
	public enum BudgetSfMappingVesTypeFieldIndex
	{
		///<summary>MsvCreatedBy. </summary>
		MsvCreatedBy,
		///<summary>MsvCreatedOn. </summary>
		MsvCreatedOn,
		///<summary>MsvId. </summary>
		MsvId,
		///<summary>MsvUpdatedBy. </summary>
		MsvUpdatedBy,
		///<summary>MsvUpdatedOn. </summary>
		MsvUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SvtId. </summary>
		SvtId,
		///<summary>VtsId. </summary>
		VtsId,
		///<summary>VtyId. </summary>
		VtyId,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetSfMappingVesTypeGroup</summary>
	public enum BudgetSfMappingVesTypeGroupFieldIndex
	{
		///<summary>BvtId. </summary>
		BvtId,
		///<summary>MvtCreatedBy. </summary>
		MvtCreatedBy,
		///<summary>MvtCreatedOn. </summary>
		MvtCreatedOn,
		///<summary>MvtId. </summary>
		MvtId,
		///<summary>MvtUpdatedBy. </summary>
		MvtUpdatedBy,
		///<summary>MvtUpdatedOn. </summary>
		MvtUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VtgId. </summary>
		VtgId,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetSfMgmtService</summary>
	public enum BudgetSfMgmtServiceFieldIndex
	{
		///<summary>BmsCreatedBy. </summary>
		BmsCreatedBy,
		///<summary>BmsCreatedOn. </summary>
		BmsCreatedOn,
		///<summary>BmsId. </summary>
		BmsId,
		///<summary>BmsMgmtServices. </summary>
		BmsMgmtServices,
		///<summary>BmsUpdatedBy. </summary>
		BmsUpdatedBy,
		///<summary>BmsUpdatedOn. </summary>
		BmsUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetSfNationality</summary>
	public enum BudgetSfNationalityFieldIndex
	{
		///<summary>BntCreatedBy. </summary>
		BntCreatedBy,
		///<summary>BntCreatedOn. </summary>
		BntCreatedOn,
		///<summary>BntId. </summary>
		BntId,
		///<summary>BntNationality. </summary>
		BntNationality,
		///<summary>BntUpdatedBy. </summary>
		BntUpdatedBy,
		///<summary>BntUpdatedOn. </summary>
		BntUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetSfOfficeLocation</summary>
	public enum BudgetSfOfficeLocationFieldIndex
	{
		///<summary>BolCreatedBy. </summary>
		BolCreatedBy,
		///<summary>BolCreatedOn. </summary>
		BolCreatedOn,
		///<summary>BolId. </summary>
		BolId,
		///<summary>BolOfficeLocation. </summary>
		BolOfficeLocation,
		///<summary>BolUpdatedBy. </summary>
		BolUpdatedBy,
		///<summary>BolUpdatedOn. </summary>
		BolUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetSfRequestType</summary>
	public enum BudgetSfRequestTypeFieldIndex
	{
		///<summary>BrtCreatedBy. </summary>
		BrtCreatedBy,
		///<summary>BrtCreatedOn. </summary>
		BrtCreatedOn,
		///<summary>BrtDescription. </summary>
		BrtDescription,
		///<summary>BrtId. </summary>
		BrtId,
		///<summary>BrtIsActive. </summary>
		BrtIsActive,
		///<summary>BrtRequestType. </summary>
		BrtRequestType,
		///<summary>BrtUpdatedBy. </summary>
		BrtUpdatedBy,
		///<summary>BrtUpdatedOn. </summary>
		BrtUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetSfTradingArea</summary>
	public enum BudgetSfTradingAreaFieldIndex
	{
		///<summary>BtaActive. </summary>
		BtaActive,
		///<summary>BtaCreatedBy. </summary>
		BtaCreatedBy,
		///<summary>BtaCreatedOn. </summary>
		BtaCreatedOn,
		///<summary>BtaId. </summary>
		BtaId,
		///<summary>BtaSortOrder. </summary>
		BtaSortOrder,
		///<summary>BtaTradingArea. </summary>
		BtaTradingArea,
		///<summary>BtaUpdatedBy. </summary>
		BtaUpdatedBy,
		///<summary>BtaUpdatedOn. </summary>
		BtaUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetSfVesManOffType</summary>
	public enum BudgetSfVesManOffTypeFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SmtCreatedBy. </summary>
		SmtCreatedBy,
		///<summary>SmtCreatedOn. </summary>
		SmtCreatedOn,
		///<summary>SmtId. </summary>
		SmtId,
		///<summary>SmtManagementType. </summary>
		SmtManagementType,
		///<summary>SmtUpdatedBy. </summary>
		SmtUpdatedBy,
		///<summary>SmtUpdatedOn. </summary>
		SmtUpdatedOn,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetSfVesType</summary>
	public enum BudgetSfVesTypeFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SvtCreatedBy. </summary>
		SvtCreatedBy,
		///<summary>SvtCreatedOn. </summary>
		SvtCreatedOn,
		///<summary>SvtId. </summary>
		SvtId,
		///<summary>SvtSubVesselType. </summary>
		SvtSubVesselType,
		///<summary>SvtUpdatedBy. </summary>
		SvtUpdatedBy,
		///<summary>SvtUpdatedOn. </summary>
		SvtUpdatedOn,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetSfVesTypeGroup</summary>
	public enum BudgetSfVesTypeGroupFieldIndex
	{
		///<summary>BvtCreatedBy. </summary>
		BvtCreatedBy,
		///<summary>BvtCreatedOn. </summary>
		BvtCreatedOn,
		///<summary>BvtId. </summary>
		BvtId,
		///<summary>BvtUpdatedBy. </summary>
		BvtUpdatedBy,
		///<summary>BvtUpdatedOn. </summary>
		BvtUpdatedOn,
		///<summary>BvtVesselType. </summary>
		BvtVesselType,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetSpeculativeDailyOpexExternalDataResult</summary>
	public enum BudgetSpeculativeDailyOpexExternalDataResultFieldIndex
	{
		///<summary>BbtId. </summary>
		BbtId,
		///<summary>BbtName. </summary>
		BbtName,
		///<summary>CtdId. </summary>
		CtdId,
		///<summary>AccId. </summary>
		AccId,
		///<summary>Cost. </summary>
		Cost,
		///<summary>IsCrewNode. </summary>
		IsCrewNode,
		///<summary>ViewId. </summary>
		ViewId,
		///<summary>ViewIdtree. </summary>
		ViewIdtree,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetSpeculativeDailyOpexPostedBudgetDataResult</summary>
	public enum BudgetSpeculativeDailyOpexPostedBudgetDataResultFieldIndex
	{
		///<summary>AccountCode. </summary>
		AccountCode,
		///<summary>CtdId. </summary>
		CtdId,
		///<summary>ParentId. </summary>
		ParentId,
		///<summary>IsPosting. </summary>
		IsPosting,
		///<summary>Tree. </summary>
		Tree,
		///<summary>IsCrewNode. </summary>
		IsCrewNode,
		///<summary>TotalBudget. </summary>
		TotalBudget,
		///<summary>ViewIdtree. </summary>
		ViewIdtree,
		///<summary>ViewId. </summary>
		ViewId,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetSummaryDataProjection</summary>
	public enum BudgetSummaryDataProjectionFieldIndex
	{
		///<summary>AccountCode. </summary>
		AccountCode,
		///<summary>ParentId. </summary>
		ParentId,
		///<summary>CtdId. </summary>
		CtdId,
		///<summary>CtdDescription. </summary>
		CtdDescription,
		///<summary>Amount. </summary>
		Amount,
		///<summary>Year. </summary>
		Year,
		///<summary>BudgetMonth. </summary>
		BudgetMonth,
		///<summary>CtdSeq. </summary>
		CtdSeq,
		///<summary>LowCost. </summary>
		LowCost,
		///<summary>HighCost. </summary>
		HighCost,
		///<summary>AvgCost. </summary>
		AvgCost,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetSummaryOperationalTotal</summary>
	public enum BudgetSummaryOperationalTotalFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>BudId. </summary>
		BudId,
		///<summary>ChhId. </summary>
		ChhId,
		///<summary>CtdaccId. </summary>
		CtdaccId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SotAdjustAmount. </summary>
		SotAdjustAmount,
		///<summary>SotAssumptionCost. </summary>
		SotAssumptionCost,
		///<summary>SotBudAmount. </summary>
		SotBudAmount,
		///<summary>SotCreatedBy. </summary>
		SotCreatedBy,
		///<summary>SotCreatedOn. </summary>
		SotCreatedOn,
		///<summary>SotId. </summary>
		SotId,
		///<summary>SotInvType. </summary>
		SotInvType,
		///<summary>SotRemarks. </summary>
		SotRemarks,
		///<summary>SotUpdatedBy. </summary>
		SotUpdatedBy,
		///<summary>SotUpdatedOn. </summary>
		SotUpdatedOn,
		///<summary>SotYear. </summary>
		SotYear,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetSummaryTotal</summary>
	public enum BudgetSummaryTotalFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>BgdAssumptionCost. </summary>
		BgdAssumptionCost,
		///<summary>BgdBudAmount. </summary>
		BgdBudAmount,
		///<summary>BgdCreatedBy. </summary>
		BgdCreatedBy,
		///<summary>BgdCreatedOn. </summary>
		BgdCreatedOn,
		///<summary>BgdId. </summary>
		BgdId,
		///<summary>BgdInvType. </summary>
		BgdInvType,
		///<summary>BgdRemarks. </summary>
		BgdRemarks,
		///<summary>BgdUpdatedBy. </summary>
		BgdUpdatedBy,
		///<summary>BgdUpdatedOn. </summary>
		BgdUpdatedOn,
		///<summary>BgdYear. </summary>
		BgdYear,
		///<summary>BudId. </summary>
		BudId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetSupportingDoc</summary>
	public enum BudgetSupportingDocFieldIndex
	{
		///<summary>BsdCloudStatus. </summary>
		BsdCloudStatus,
		///<summary>BsdCreatedBy. </summary>
		BsdCreatedBy,
		///<summary>BsdCreatedOn. </summary>
		BsdCreatedOn,
		///<summary>BsdDescription. </summary>
		BsdDescription,
		///<summary>BsdDisplayName. </summary>
		BsdDisplayName,
		///<summary>BsdFileData. </summary>
		BsdFileData,
		///<summary>BsdFilePath. </summary>
		BsdFilePath,
		///<summary>BsdFileSize. </summary>
		BsdFileSize,
		///<summary>BsdFileType. </summary>
		BsdFileType,
		///<summary>BsdId. </summary>
		BsdId,
		///<summary>BsdUpdatedBy. </summary>
		BsdUpdatedBy,
		///<summary>BsdUpdatedOn. </summary>
		BsdUpdatedOn,
		///<summary>BsdUploadedBy. </summary>
		BsdUploadedBy,
		///<summary>BsdUploadedDate. </summary>
		BsdUploadedDate,
		///<summary>BudId. </summary>
		BudId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetTechnicalCost</summary>
	public enum BudgetTechnicalCostFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>BudId. </summary>
		BudId,
		///<summary>ChhId. </summary>
		ChhId,
		///<summary>CtsId. </summary>
		CtsId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TecCost. </summary>
		TecCost,
		///<summary>TecCreatedBy. </summary>
		TecCreatedBy,
		///<summary>TecCreatedOn. </summary>
		TecCreatedOn,
		///<summary>TecId. </summary>
		TecId,
		///<summary>TecQty. </summary>
		TecQty,
		///<summary>TecRemarks. </summary>
		TecRemarks,
		///<summary>TecUnitCost. </summary>
		TecUnitCost,
		///<summary>TecUpdatedBy. </summary>
		TecUpdatedBy,
		///<summary>TecUpdatedOn. </summary>
		TecUpdatedOn,
		///<summary>TecYear. </summary>
		TecYear,
		///<summary>TpsId. </summary>
		TpsId,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetTechnicalLubeOil</summary>
	public enum BudgetTechnicalLubeOilFieldIndex
	{
		///<summary>BudId. </summary>
		BudId,
		///<summary>LubAchLoadFactAtPort. </summary>
		LubAchLoadFactAtPort,
		///<summary>LubAchLoadFactAtSea. </summary>
		LubAchLoadFactAtSea,
		///<summary>LubAeMaker. </summary>
		LubAeMaker,
		///<summary>LubAeMcr. </summary>
		LubAeMcr,
		///<summary>LubAeModel. </summary>
		LubAeModel,
		///<summary>LubAeNcrratingPercent. </summary>
		LubAeNcrratingPercent,
		///<summary>LubAeTotal. </summary>
		LubAeTotal,
		///<summary>LubCreatedBy. </summary>
		LubCreatedBy,
		///<summary>LubCreatedOn. </summary>
		LubCreatedOn,
		///<summary>LubDaysAtSea. </summary>
		LubDaysAtSea,
		///<summary>LubDelTotal. </summary>
		LubDelTotal,
		///<summary>LubGensetAtPort. </summary>
		LubGensetAtPort,
		///<summary>LubGensetAtSea. </summary>
		LubGensetAtSea,
		///<summary>LubId. </summary>
		LubId,
		///<summary>LubLoCostPerSample. </summary>
		LubLoCostPerSample,
		///<summary>LubLoTestPerYear. </summary>
		LubLoTestPerYear,
		///<summary>LubLoTotal. </summary>
		LubLoTotal,
		///<summary>LubMeMaker. </summary>
		LubMeMaker,
		///<summary>LubMeMcr. </summary>
		LubMeMcr,
		///<summary>LubMeModel. </summary>
		LubMeModel,
		///<summary>LubMeNumOfStrokes. </summary>
		LubMeNumOfStrokes,
		///<summary>LubMeTotal. </summary>
		LubMeTotal,
		///<summary>LubNoOfEngine. </summary>
		LubNoOfEngine,
		///<summary>LubNotes. </summary>
		LubNotes,
		///<summary>LubOthTotal. </summary>
		LubOthTotal,
		///<summary>LubUpdatedBy. </summary>
		LubUpdatedBy,
		///<summary>LubUpdatedOn. </summary>
		LubUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetTechnicalPartSize</summary>
	public enum BudgetTechnicalPartSizeFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TpsCreatedBy. </summary>
		TpsCreatedBy,
		///<summary>TpsCreatedOn. </summary>
		TpsCreatedOn,
		///<summary>TpsDescription. </summary>
		TpsDescription,
		///<summary>TpsId. </summary>
		TpsId,
		///<summary>TpsShortCode. </summary>
		TpsShortCode,
		///<summary>TpsUpdatedBy. </summary>
		TpsUpdatedBy,
		///<summary>TpsUpdatedOn. </summary>
		TpsUpdatedOn,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetTechnicalProjectedBudget</summary>
	public enum BudgetTechnicalProjectedBudgetFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>BudId. </summary>
		BudId,
		///<summary>ChhId. </summary>
		ChhId,
		///<summary>CtsId. </summary>
		CtsId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TpbCost. </summary>
		TpbCost,
		///<summary>TpbCreatedBy. </summary>
		TpbCreatedBy,
		///<summary>TpbCreatedOn. </summary>
		TpbCreatedOn,
		///<summary>TpbId. </summary>
		TpbId,
		///<summary>TpbRemarks. </summary>
		TpbRemarks,
		///<summary>TpbUpdatedBy. </summary>
		TpbUpdatedBy,
		///<summary>TpbUpdatedOn. </summary>
		TpbUpdatedOn,
		///<summary>TpbYear. </summary>
		TpbYear,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetVesselFlag</summary>
	public enum BudgetVesselFlagFieldIndex
	{
		///<summary>BvfCreatedBy. </summary>
		BvfCreatedBy,
		///<summary>BvfCreatedOn. </summary>
		BvfCreatedOn,
		///<summary>BvfId. </summary>
		BvfId,
		///<summary>BvfIsActive. </summary>
		BvfIsActive,
		///<summary>BvfName. </summary>
		BvfName,
		///<summary>BvfSortOrder. </summary>
		BvfSortOrder,
		///<summary>BvfUpdatedDate. </summary>
		BvfUpdatedDate,
		///<summary>BvfUpdatedOn. </summary>
		BvfUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetVictualingCost</summary>
	public enum BudgetVictualingCostFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>BccId. </summary>
		BccId,
		///<summary>BudId. </summary>
		BudId,
		///<summary>ChhId. </summary>
		ChhId,
		///<summary>CtsId. </summary>
		CtsId,
		///<summary>Isactive. </summary>
		Isactive,
		///<summary>PsnId. </summary>
		PsnId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VicAdditionalCrew. </summary>
		VicAdditionalCrew,
		///<summary>VicCreatedBy. </summary>
		VicCreatedBy,
		///<summary>VicCreatedOn. </summary>
		VicCreatedOn,
		///<summary>VicId. </summary>
		VicId,
		///<summary>VicItemType. </summary>
		VicItemType,
		///<summary>VicOverlap. </summary>
		VicOverlap,
		///<summary>VicRate. </summary>
		VicRate,
		///<summary>VicRemarks. </summary>
		VicRemarks,
		///<summary>VicSortOrder. </summary>
		VicSortOrder,
		///<summary>VicTotal. </summary>
		VicTotal,
		///<summary>VicUpdatedBy. </summary>
		VicUpdatedBy,
		///<summary>VicUpdatedOn. </summary>
		VicUpdatedOn,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetWagesScaleType</summary>
	public enum BudgetWagesScaleTypeFieldIndex
	{
		///<summary>BwtCreatedBy. </summary>
		BwtCreatedBy,
		///<summary>BwtCreatedOn. </summary>
		BwtCreatedOn,
		///<summary>BwtDesc. </summary>
		BwtDesc,
		///<summary>BwtId. </summary>
		BwtId,
		///<summary>BwtUpdatedBy. </summary>
		BwtUpdatedBy,
		///<summary>BwtUpdatedOn. </summary>
		BwtUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the BudgetedTreePopulateResult</summary>
	public enum BudgetedTreePopulateResultFieldIndex
	{
		///<summary>Officeid. </summary>
		Officeid,
		///<summary>Officetext. </summary>
		Officetext,
		///<summary>Fleetid. </summary>
		Fleetid,
		///<summary>Fleettext. </summary>
		Fleettext,
		///<summary>Vesselid. </summary>
		Vesselid,
		///<summary>VesImoNumber. </summary>
		VesImoNumber,
		///<summary>Vesseltext. </summary>
		Vesseltext,
		///<summary>Budgetid. </summary>
		Budgetid,
		///<summary>Budgettext. </summary>
		Budgettext,
		///<summary>ManName. </summary>
		ManName,
		///<summary>BtyName. </summary>
		BtyName,
		///<summary>YerYear. </summary>
		YerYear,
		///<summary>BudSignedOff. </summary>
		BudSignedOff,
		///<summary>BudLocked. </summary>
		BudLocked,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the CHRTReceivable</summary>
	public enum CHRTReceivableFieldIndex
	{
		///<summary>ChrAdvanceRate. </summary>
		ChrAdvanceRate,
		///<summary>ChrDatePayment. </summary>
		ChrDatePayment,
		///<summary>ChrDatePaymentAct. </summary>
		ChrDatePaymentAct,
		///<summary>ChrInt. </summary>
		ChrInt,
		///<summary>ChrPaymentBase. </summary>
		ChrPaymentBase,
		///<summary>ChrPaymentCurr. </summary>
		ChrPaymentCurr,
		///<summary>ChrPaymentId. </summary>
		ChrPaymentId,
		///<summary>ChrPaymentOrigId. </summary>
		ChrPaymentOrigId,
		///<summary>ChrPort. </summary>
		ChrPort,
		///<summary>ChrStatus. </summary>
		ChrStatus,
		///<summary>ChrText. </summary>
		ChrText,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>CurId. </summary>
		CurId,
		///<summary>InhAgentAccount. </summary>
		InhAgentAccount,
		///<summary>InhDloyVoucher. </summary>
		InhDloyVoucher,
		///<summary>InhVoucher. </summary>
		InhVoucher,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the CMPRelationType</summary>
	public enum CMPRelationTypeFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RtyId. </summary>
		RtyId,
		///<summary>RtyName. </summary>
		RtyName,
		///<summary>RtyUpdatedBy. </summary>
		RtyUpdatedBy,
		///<summary>RtyUpdatedOn. </summary>
		RtyUpdatedOn,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the CRWAirportDetail</summary>
	public enum CRWAirportDetailFieldIndex
	{
		///<summary>AicId. </summary>
		AicId,
		///<summary>CapAirPortType. </summary>
		CapAirPortType,
		///<summary>CapCancelled. </summary>
		CapCancelled,
		///<summary>CapCreatedBy. </summary>
		CapCreatedBy,
		///<summary>CapCreatedOn. </summary>
		CapCreatedOn,
		///<summary>CapId. </summary>
		CapId,
		///<summary>CapPrimary. </summary>
		CapPrimary,
		///<summary>CapUpdatedBy. </summary>
		CapUpdatedBy,
		///<summary>CapUpdatedOn. </summary>
		CapUpdatedOn,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the CRWAwaitingAcceptanceDetailsProjection</summary>
	public enum CRWAwaitingAcceptanceDetailsProjectionFieldIndex
	{
		///<summary>SetId. </summary>
		SetId,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>Pcn. </summary>
		Pcn,
		///<summary>VesselId. </summary>
		VesselId,
		///<summary>RankId. </summary>
		RankId,
		///<summary>VesselName. </summary>
		VesselName,
		///<summary>CrwFirstName. </summary>
		CrwFirstName,
		///<summary>CrwMiddleName. </summary>
		CrwMiddleName,
		///<summary>CrwLastName. </summary>
		CrwLastName,
		///<summary>RankDescription. </summary>
		RankDescription,
		///<summary>RankShortCode. </summary>
		RankShortCode,
		///<summary>PlanningCell. </summary>
		PlanningCell,
		///<summary>PlanningCellManagerName. </summary>
		PlanningCellManagerName,
		///<summary>ApprovedBy. </summary>
		ApprovedBy,
		///<summary>ApprovedOn. </summary>
		ApprovedOn,
		///<summary>LineupName. </summary>
		LineupName,
		///<summary>JoiningDate. </summary>
		JoiningDate,
		///<summary>ContractLength. </summary>
		ContractLength,
		///<summary>ContractLengthUnit. </summary>
		ContractLengthUnit,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the CRWCadetProgramDetail</summary>
	public enum CRWCadetProgramDetailFieldIndex
	{
		///<summary>CcpId. </summary>
		CcpId,
		///<summary>CdtBatchNumber. </summary>
		CdtBatchNumber,
		///<summary>CdtCreatedBy. </summary>
		CdtCreatedBy,
		///<summary>CdtCreatedOn. </summary>
		CdtCreatedOn,
		///<summary>CdtEndDate. </summary>
		CdtEndDate,
		///<summary>CdtId. </summary>
		CdtId,
		///<summary>CdtReadyForSea. </summary>
		CdtReadyForSea,
		///<summary>CdtStartDate. </summary>
		CdtStartDate,
		///<summary>CdtStudyStageId. </summary>
		CdtStudyStageId,
		///<summary>CdtUpdatedBy. </summary>
		CdtUpdatedBy,
		///<summary>CdtUpdatedOn. </summary>
		CdtUpdatedOn,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>EstimatedCocReceipt. </summary>
		EstimatedCocReceipt,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the CRWCadetProgramType</summary>
	public enum CRWCadetProgramTypeFieldIndex
	{
		///<summary>CcpCancelled. </summary>
		CcpCancelled,
		///<summary>CcpCreatedBy. </summary>
		CcpCreatedBy,
		///<summary>CcpCreatedOn. </summary>
		CcpCreatedOn,
		///<summary>CcpDescription. </summary>
		CcpDescription,
		///<summary>CcpId. </summary>
		CcpId,
		///<summary>CcpNotes. </summary>
		CcpNotes,
		///<summary>CcpSeatimeInDays. </summary>
		CcpSeatimeInDays,
		///<summary>CcpSeatimeInMonths. </summary>
		CcpSeatimeInMonths,
		///<summary>CcpStudyLengthYears. </summary>
		CcpStudyLengthYears,
		///<summary>CcpUpdatedBy. </summary>
		CcpUpdatedBy,
		///<summary>CcpUpdatedOn. </summary>
		CcpUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the CRWCovidVaccine</summary>
	public enum CRWCovidVaccineFieldIndex
	{
		///<summary>ArchiveCrdId. </summary>
		ArchiveCrdId,
		///<summary>CcvBatchNumber. </summary>
		CcvBatchNumber,
		///<summary>CcvCancelled. </summary>
		CcvCancelled,
		///<summary>CcvCreatedBy. </summary>
		CcvCreatedBy,
		///<summary>CcvCreatedOn. </summary>
		CcvCreatedOn,
		///<summary>CcvEstimatedDurationLength. </summary>
		CcvEstimatedDurationLength,
		///<summary>CcvId. </summary>
		CcvId,
		///<summary>CcvUpdatedBy. </summary>
		CcvUpdatedBy,
		///<summary>CcvUpdatedOn. </summary>
		CcvUpdatedOn,
		///<summary>CcvVaccineCompletedOn. </summary>
		CcvVaccineCompletedOn,
		///<summary>CcvVaccineDate. </summary>
		CcvVaccineDate,
		///<summary>CcvVaccinePlace. </summary>
		CcvVaccinePlace,
		///<summary>CcvVaccineProvider. </summary>
		CcvVaccineProvider,
		///<summary>CcvVaccineType. </summary>
		CcvVaccineType,
		///<summary>CntId. </summary>
		CntId,
		///<summary>CrdId. </summary>
		CrdId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the CRWDocVerificationTracker</summary>
	public enum CRWDocVerificationTrackerFieldIndex
	{
		///<summary>ArchiveCrdId. </summary>
		ArchiveCrdId,
		///<summary>CdvCancelled. </summary>
		CdvCancelled,
		///<summary>CdvCreatedBy. </summary>
		CdvCreatedBy,
		///<summary>CdvCreatedOn. </summary>
		CdvCreatedOn,
		///<summary>CdvId. </summary>
		CdvId,
		///<summary>CdvRemarks. </summary>
		CdvRemarks,
		///<summary>CdvRequestedon. </summary>
		CdvRequestedon,
		///<summary>CdvUpdatedBy. </summary>
		CdvUpdatedBy,
		///<summary>CdvUpdatedOn. </summary>
		CdvUpdatedOn,
		///<summary>CdvVerifiedby. </summary>
		CdvVerifiedby,
		///<summary>CdvVerifiedon. </summary>
		CdvVerifiedon,
		///<summary>CplId. </summary>
		CplId,
		///<summary>CrdId. </summary>
		CrdId,
		///<summary>DstId. </summary>
		DstId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TskId. </summary>
		TskId,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the CRWGetApprovalsDetailsListPagedProjection</summary>
	public enum CRWGetApprovalsDetailsListPagedProjectionFieldIndex
	{
		///<summary>BerthId. </summary>
		BerthId,
		///<summary>VesselId. </summary>
		VesselId,
		///<summary>VesselName. </summary>
		VesselName,
		///<summary>RankId. </summary>
		RankId,
		///<summary>RankDescription. </summary>
		RankDescription,
		///<summary>RankShortCode. </summary>
		RankShortCode,
		///<summary>RankSequenceNumber. </summary>
		RankSequenceNumber,
		///<summary>RankCategoryId. </summary>
		RankCategoryId,
		///<summary>RankCategoryDesc. </summary>
		RankCategoryDesc,
		///<summary>CrewServiceId. </summary>
		CrewServiceId,
		///<summary>CrewId. </summary>
		CrewId,
		///<summary>CrewForeName. </summary>
		CrewForeName,
		///<summary>CrewSurname. </summary>
		CrewSurname,
		///<summary>NationalityId. </summary>
		NationalityId,
		///<summary>NationalityDesc. </summary>
		NationalityDesc,
		///<summary>SignOn. </summary>
		SignOn,
		///<summary>PlanToJoinInDays. </summary>
		PlanToJoinInDays,
		///<summary>CrewPlanningStatusId. </summary>
		CrewPlanningStatusId,
		///<summary>CrewPlanningStatusCode. </summary>
		CrewPlanningStatusCode,
		///<summary>CrewPlanningStatusDesc. </summary>
		CrewPlanningStatusDesc,
		///<summary>CrewPlanningStatusColor. </summary>
		CrewPlanningStatusColor,
		///<summary>CrewPlannedBy. </summary>
		CrewPlannedBy,
		///<summary>CrewPlannedOn. </summary>
		CrewPlannedOn,
		///<summary>NewHireApproverType. </summary>
		NewHireApproverType,
		///<summary>PromotionApproverType. </summary>
		PromotionApproverType,
		///<summary>NewClientApproverType. </summary>
		NewClientApproverType,
		///<summary>NewTechApproverType. </summary>
		NewTechApproverType,
		///<summary>ServiceDetailsUpdatedBy. </summary>
		ServiceDetailsUpdatedBy,
		///<summary>ServiceDetailsUpdatedOn. </summary>
		ServiceDetailsUpdatedOn,
		///<summary>ServiceMemoCount. </summary>
		ServiceMemoCount,
		///<summary>LastServiceMemoDesc. </summary>
		LastServiceMemoDesc,
		///<summary>CrewMobilisationCellId. </summary>
		CrewMobilisationCellId,
		///<summary>CrewMobilisationCell. </summary>
		CrewMobilisationCell,
		///<summary>HasVesselEditPermission. </summary>
		HasVesselEditPermission,
		///<summary>IsCrewTpa. </summary>
		IsCrewTpa,
		///<summary>IsCrewTpacrew. </summary>
		IsCrewTpacrew,
		///<summary>HasAccessForPlanOnBerth. </summary>
		HasAccessForPlanOnBerth,
		///<summary>BerthPlannedCount. </summary>
		BerthPlannedCount,
		///<summary>IsFowardPlanningApplicable. </summary>
		IsFowardPlanningApplicable,
		///<summary>CanAccessDispute. </summary>
		CanAccessDispute,
		///<summary>IsUserAccessToPlan. </summary>
		IsUserAccessToPlan,
		///<summary>CrewPcn. </summary>
		CrewPcn,
		///<summary>IsNanprocessRequired. </summary>
		IsNanprocessRequired,
		///<summary>NanresponseStatus. </summary>
		NanresponseStatus,
		///<summary>WageScaleSettingType. </summary>
		WageScaleSettingType,
		///<summary>IswagescaleSettingRequired. </summary>
		IswagescaleSettingRequired,
		///<summary>SetContDays. </summary>
		SetContDays,
		///<summary>SetContractLengthUnit. </summary>
		SetContractLengthUnit,
		///<summary>AssignmentNotificationId. </summary>
		AssignmentNotificationId,
		///<summary>PayscaleItemId. </summary>
		PayscaleItemId,
		///<summary>CcdId. </summary>
		CcdId,
		///<summary>CrewPersonalRankId. </summary>
		CrewPersonalRankId,
		///<summary>SignOff. </summary>
		SignOff,
		///<summary>IsBerthExpired. </summary>
		IsBerthExpired,
		///<summary>ElapsedHoursToApprove. </summary>
		ElapsedHoursToApprove,
		///<summary>RequirementId. </summary>
		RequirementId,
		///<summary>StatusNotes. </summary>
		StatusNotes,
		///<summary>RespForApprovals. </summary>
		RespForApprovals,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};

	/// <summary>Field Index of the CRWHobReportCrewNatSummary</summary>
	public enum CRWHobReportCrewNatSummaryFieldIndex
	{
		///<summary>HnsCreatedBy. </summary>
		HnsCreatedBy,
		///<summary>HnsCreatedOn. </summary>
		HnsCreatedOn,
		///<summary>HnsId. </summary>
		HnsId,
		///<summary>HnsOfficers. </summary>
		HnsOfficers,
		///<summary>HnsRatings. </summary>
		HnsRatings,
		///<summary>HnsSenOfficers. </summary>
		HnsSenOfficers,
		///<summary>HnsUpdatedBy. </summary>
		HnsUpdatedBy,
		///<summary>HnsUpdatedOn. </summary>
		HnsUpdatedOn,
		///<summary>HrpId. </summary>
		HrpId,
		///<summary>NatId. </summary>
		NatId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>Nothing, used for the GetFieldIndex() method.</summary>
		AmountOfFields
	};
}
