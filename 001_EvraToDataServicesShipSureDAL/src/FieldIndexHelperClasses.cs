namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the ServicesForOrderProjection View/Projection.</summary>
	public enum ServicesForOrderProjectionFieldIndex
	{
		/// <summary>VesInventoryId. </summary>
		VesInventoryId,
		/// <summary>ComponentName. </summary>
		ComponentName,
		/// <summary>ComponentId. </summary>
		ComponentId,
		/// <summary>SystemAreaId. </summary>
		SystemAreaId,
		/// <summary>ServiceName. </summary>
		ServiceName,
		/// <summary>ServiceUnit. </summary>
		ServiceUnit,
		/// <summary>LastServiceDate. </summary>
		LastServiceDate,
		/// <summary>Description. </summary>
		Description,
		/// <summary>WarrantyDate. </summary>
		WarrantyDate,
		/// <summary>ComponentClassCode. </summary>
		ComponentClassCode,
		/// <summary>MakerName. </summary>
		MakerName,
		/// <summary>Designer. </summary>
		Designer,
		/// <summary>SerialNumber. </summary>
		SerialNumber,
		/// <summary>ComponentPosition. </summary>
		ComponentPosition,
		/// <summary>
		/// AmountOfFields is not a column. It holds the count of the members above it because C#
		/// numbers implicit enum members from zero in steps of one. Here the positions run 0 to 13,
		/// so the value is 14. Code that sizes or loops over field arrays by this count breaks if a
		/// member is inserted after it.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the Settings Entity.</summary>
	public enum SettingsFieldIndex
	{
		/// <summary>B2BUrl. </summary>
		B2BUrl,
		/// <summary>StgAccrualLimit. </summary>
		StgAccrualLimit,
		/// <summary>StgApprovalDate. </summary>
		StgApprovalDate,
		/// <summary>StgAuthCost. </summary>
		StgAuthCost,
		/// <summary>StgChartCode. </summary>
		StgChartCode,
		/// <summary>StgEvolveSupp. </summary>
		StgEvolveSupp,
		/// <summary>StgExactEquipment. </summary>
		StgExactEquipment,
		/// <summary>StgExactPart. </summary>
		StgExactPart,
		/// <summary>StgFaxPrefix. </summary>
		StgFaxPrefix,
		/// <summary>StgFreightCode. </summary>
		StgFreightCode,
		/// <summary>StgFreightLimit. </summary>
		StgFreightLimit,
		/// <summary>StgGraphicalcomms. </summary>
		StgGraphicalcomms,
		/// <summary>StgIamapprovalDate. </summary>
		StgIamapprovalDate,
		/// <summary>StgId. </summary>
		StgId,
		/// <summary>StgInvoiceHigh. </summary>
		StgInvoiceHigh,
		/// <summary>StgIssueDate. </summary>
		StgIssueDate,
		/// <summary>StgMincost. </summary>
		StgMincost,
		/// <summary>StgNoInvoiceDays. </summary>
		StgNoInvoiceDays,
		/// <summary>StgNoPricePo. </summary>
		StgNoPricePo,
		/// <summary>StgOrdInvBal. </summary>
		StgOrdInvBal,
		/// <summary>StgPriceCompare. </summary>
		StgPriceCompare,
		/// <summary>StgSafetyCodeServicing. </summary>
		StgSafetyCodeServicing,
		/// <summary>StgSafetyCodeStores. </summary>
		StgSafetyCodeStores,
		/// <summary>StgSatPrefix. </summary>
		StgSatPrefix,
		/// <summary>StgTelexPrefix. </summary>
		StgTelexPrefix,
		/// <summary>StgUpdatedBy. </summary>
		StgUpdatedBy,
		/// <summary>StgUpdatedOn. </summary>
		StgUpdatedOn,
		/// <summary>StgVatcode. </summary>
		StgVatcode,
		/// <summary>StgVatcode2. </summary>
		StgVatcode2,
		/// <summary>StgVatcode3. </summary>
		StgVatcode3,
		/// <summary>StgVatdate. </summary>
		StgVatdate,
		/// <summary>
		/// The count here is 31, with positions 0 to 30. StgVatcode, StgVatcode2 and StgVatcode3
		/// are three separate columns at positions 27, 28 and 29. StgId sits at position 13, not 0,
		/// so the key is not assumed to be first. Inserting a new column anywhere but directly
		/// before this line shifts every later position by one.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the SiteInfo Entity.</summary>
	public enum SiteInfoFieldIndex
	{
		/// <summary>SitAccountsOmnidocs. </summary>
		SitAccountsOmnidocs,
		/// <summary>SitAdag. </summary>
		SitAdag,
		/// <summary>SitCaseSetting. </summary>
		SitCaseSetting,
		/// <summary>SitCentralbankid. </summary>
		SitCentralbankid,
		/// <summary>SitCloudServer. </summary>
		SitCloudServer,
		/// <summary>SitDevEnviron. </summary>
		SitDevEnviron,
		/// <summary>SitDirectLogon. </summary>
		SitDirectLogon,
		/// <summary>SitDomain. </summary>
		SitDomain,
		/// <summary>SitExpire. </summary>
		SitExpire,
		/// <summary>SitId. </summary>
		SitId,
		/// <summary>SitLocCode. </summary>
		SitLocCode,
		/// <summary>SitLogo. </summary>
		SitLogo,
		/// <summary>SitManAgreem. </summary>
		SitManAgreem,
		/// <summary>SitModAlert. </summary>
		SitModAlert,
		/// <summary>SitModBud. </summary>
		SitModBud,
		/// <summary>SitModChart. </summary>
		SitModChart,
		/// <summary>SitModCmpAcc. </summary>
		SitModCmpAcc,
		/// <summary>SitModCrew. </summary>
		SitModCrew,
		/// <summary>SitModInvStock. </summary>
		SitModInvStock,
		/// <summary>SitModMca. </summary>
		SitModMca,
		/// <summary>SitModPlanMaint. </summary>
		SitModPlanMaint,
		/// <summary>SitModPo. </summary>
		SitModPo,
		/// <summary>SitModShipMan. </summary>
		SitModShipMan,
		/// <summary>SitModVessAcc. </summary>
		SitModVessAcc,
		/// <summary>SitName. </summary>
		SitName,
		/// <summary>SitRemoteUpdateDir. </summary>
		SitRemoteUpdateDir,
		/// <summary>SitReplicatorPassword. </summary>
		SitReplicatorPassword,
		/// <summary>SitRepLocation. </summary>
		SitRepLocation,
		/// <summary>SitSerialNo. </summary>
		SitSerialNo,
		/// <summary>SitServerName. </summary>
		SitServerName,
		/// <summary>SitShipsure2RepLocation. </summary>
		SitShipsure2RepLocation,
		/// <summary>SitShortCode. </summary>
		SitShortCode,
		/// <summary>SitSsrepVer. </summary>
		SitSsrepVer,
		/// <summary>SitSsver. </summary>
		SitSsver,
		/// <summary>SitType. </summary>
		SitType,
		/// <summary>SitUpdatedBy. </summary>
		SitUpdatedBy,
		/// <summary>SitUpdatedOn. </summary>
		SitUpdatedOn,
		/// <summary>SitValKey. </summary>
		SitValKey,
		/// <summary>SitVesselUserDefaultPassword. </summary>
		SitVesselUserDefaultPassword,
		/// <summary>SitVsburl. </summary>
		SitVsburl,
		/// <summary>SitVshp. </summary>
		SitVshp,
		/// <summary>
		/// The count here is 41. SitId sits at position 9. The members follow plain alphabetical
		/// order apart from casing: SitRepLocation follows SitReplicatorPassword, and
		/// SitShipsure2RepLocation follows SitServerName. A new member has to be placed to match
		/// the field order the data layer builds, not wherever a sort would put it.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the SpareForecastStatisticsProjection View/Projection.</summary>
	public enum SpareForecastStatisticsProjectionFieldIndex
	{
		/// <summary>StatisticType. </summary>
		StatisticType,
		/// <summary>StatisticCount. </summary>
		StatisticCount,
		/// <summary>
		/// The count here is 2: StatisticType at 0 and StatisticCount at 1. The next enum has the
		/// same names and the same numbers, but the two are distinct types. A value of one converts
		/// to the other only through an explicit cast.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the SpareListingStatisticsProjection View/Projection.</summary>
	public enum SpareListingStatisticsProjectionFieldIndex
	{
		/// <summary>StatisticType. </summary>
		StatisticType,
		/// <summary>StatisticCount. </summary>
		StatisticCount,
		/// <summary>
		/// The count here is 2, mirroring the forecast statistics enum above. A change to one list
		/// does not carry over to the other.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the SparePartType Entity.</summary>
	public enum SparePartTypeFieldIndex
	{
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>SptCode. </summary>
		SptCode,
		/// <summary>SptDescription. </summary>
		SptDescription,
		/// <summary>SptId. </summary>
		SptId,
		/// <summary>SptName. </summary>
		SptName,
		/// <summary>SptUpdatedBy. </summary>
		SptUpdatedBy,
		/// <summary>SptUpdatedOn. </summary>
		SptUpdatedOn,
		/// <summary>
		/// The count here is 7. Rowguid is at 0 and SptId at 3, so any code reading the key by
		/// position must use 3.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the StatementGroupDetail Entity.</summary>
	public enum StatementGroupDetailFieldIndex
	{
		/// <summary>CmpId. </summary>
		CmpId,
		/// <summary>CoyId. </summary>
		CoyId,
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>SgdId. </summary>
		SgdId,
		/// <summary>SgrId. </summary>
		SgrId,
		/// <summary>
		/// The count here is 5. SgdId at position 3 is this record's own id, and SgrId at 4 is the
		/// group id that the master list carries at its own position 3.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the StatementGroupMaster Entity.</summary>
	public enum StatementGroupMasterFieldIndex
	{
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>SgrCoy. </summary>
		SgrCoy,
		/// <summary>SgrDescr. </summary>
		SgrDescr,
		/// <summary>SgrId. </summary>
		SgrId,
		/// <summary>SgrRespOff. </summary>
		SgrRespOff,
		/// <summary>
		/// The count here is 5. SgrId is at position 3, the same number it has in the detail list,
		/// but the two positions belong to different enum types.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the SuggestedRelieversByVesselIdResult Entity.</summary>
	public enum SuggestedRelieversByVesselIdResultFieldIndex
	{
		/// <summary>CrwId. </summary>
		CrwId,
		/// <summary>CrwPid. </summary>
		CrwPid,
		/// <summary>CrwSurname. </summary>
		CrwSurname,
		/// <summary>CrwForeName. </summary>
		CrwForeName,
		/// <summary>RnkId. </summary>
		RnkId,
		/// <summary>RnkShortCode. </summary>
		RnkShortCode,
		/// <summary>NatId. </summary>
		NatId,
		/// <summary>CmpLocCode. </summary>
		CmpLocCode,
		/// <summary>StsShortCode. </summary>
		StsShortCode,
		/// <summary>SetEndDate. </summary>
		SetEndDate,
		/// <summary>CrwDob. </summary>
		CrwDob,
		/// <summary>LastServiceVessel. </summary>
		LastServiceVessel,
		/// <summary>CrwLastContacted. </summary>
		CrwLastContacted,
		/// <summary>TotalBugdRankExpMonths. </summary>
		TotalBugdRankExpMonths,
		/// <summary>NumberofPlannedRecords. </summary>
		NumberofPlannedRecords,
		/// <summary>VtyShortdesc. </summary>
		VtyShortdesc,
		/// <summary>CanId. </summary>
		CanId,
		/// <summary>AvailabilityFromDate. </summary>
		AvailabilityFromDate,
		/// <summary>PlanRestrictType. </summary>
		PlanRestrictType,
		/// <summary>IsMatchNationality. </summary>
		IsMatchNationality,
		/// <summary>Points. </summary>
		Points,
		/// <summary>TotalVesselGroupTypeExpMonths. </summary>
		TotalVesselGroupTypeExpMonths,
		/// <summary>TotalEvratoExpMonths. </summary>
		TotalEvratoExpMonths,
		/// <summary>TotalTrainingCount. </summary>
		TotalTrainingCount,
		/// <summary>MandatoryCount. </summary>
		MandatoryCount,
		/// <summary>CrewPoolDescription. </summary>
		CrewPoolDescription,
		/// <summary>CrewReadyForPromotion. </summary>
		CrewReadyForPromotion,
		/// <summary>CrewAvailabilityEstimated. </summary>
		CrewAvailabilityEstimated,
		/// <summary>CrewEmploymentType. </summary>
		CrewEmploymentType,
		/// <summary>TechnicalFleetDescription. </summary>
		TechnicalFleetDescription,
		/// <summary>MobCrewPoolDescription. </summary>
		MobCrewPoolDescription,
		/// <summary>CmpcrewPoolDescription. </summary>
		CmpcrewPoolDescription,
		/// <summary>IsPlanningApplicable. </summary>
		IsPlanningApplicable,
		/// <summary>NtbrstatusId. </summary>
		NtbrstatusId,
		/// <summary>NtbrsshortCode. </summary>
		NtbrsshortCode,
		/// <summary>NtbrstatusDesc. </summary>
		NtbrstatusDesc,
		/// <summary>NtbrcolorCode. </summary>
		NtbrcolorCode,
		/// <summary>CplIdRecruiter. </summary>
		CplIdRecruiter,
		/// <summary>IsCrewMedicalHistory. </summary>
		IsCrewMedicalHistory,
		/// <summary>
		/// The count here is 39, with positions 0 to 38. This list is not alphabetical: CrwId comes
		/// first and IsCrewMedicalHistory last, so the order follows the result columns. Reordering
		/// it would misalign every field read by position.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the SummaryOfAccountsProjection View/Projection.</summary>
	public enum SummaryOfAccountsProjectionFieldIndex
	{
		/// <summary>AccountCode. </summary>
		AccountCode,
		/// <summary>AccountDescription. </summary>
		AccountDescription,
		/// <summary>Amount. </summary>
		Amount,
		/// <summary>PayScaleItemName. </summary>
		PayScaleItemName,
		/// <summary>PayScaleId. </summary>
		PayScaleId,
		/// <summary>AccountCodeAndDescription. </summary>
		AccountCodeAndDescription,
		/// <summary>
		/// The count here is 6. AccountCodeAndDescription is a separate column at position 5, next
		/// to AccountCode at 0 and AccountDescription at 1.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the SupOrderLine Entity.</summary>
	public enum SupOrderLineFieldIndex
	{
		/// <summary>CmpId. </summary>
		CmpId,
		/// <summary>CurId. </summary>
		CurId,
		/// <summary>DglId. </summary>
		DglId,
		/// <summary>McaOrder. </summary>
		McaOrder,
		/// <summary>McaPartDesc. </summary>
		McaPartDesc,
		/// <summary>McaPartId. </summary>
		McaPartId,
		/// <summary>MunId. </summary>
		MunId,
		/// <summary>RodDiscount. </summary>
		RodDiscount,
		/// <summary>RodId. </summary>
		RodId,
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>RspId. </summary>
		RspId,
		/// <summary>SolCannotSupply. </summary>
		SolCannotSupply,
		/// <summary>SolDangerousGoods. </summary>
		SolDangerousGoods,
		/// <summary>SolExWorks. </summary>
		SolExWorks,
		/// <summary>SolHarmonizedNumber. </summary>
		SolHarmonizedNumber,
		/// <summary>SolId. </summary>
		SolId,
		/// <summary>SolMinSpend. </summary>
		SolMinSpend,
		/// <summary>SolNotes. </summary>
		SolNotes,
		/// <summary>SolPackSize. </summary>
		SolPackSize,
		/// <summary>SolUnitPrice. </summary>
		SolUnitPrice,
		/// <summary>SolUnits. </summary>
		SolUnits,
		/// <summary>SolUpdatedBy. </summary>
		SolUpdatedBy,
		/// <summary>SolUpdatedOn. </summary>
		SolUpdatedOn,
		/// <summary>
		/// The count here is 23. SolId is at position 15, and RspId at 10 links the line to its
		/// order. A member inserted before SolId moves the key's position too.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the SupplierAssessment Entity.</summary>
	public enum SupplierAssessmentFieldIndex
	{
		/// <summary>AsmId. </summary>
		AsmId,
		/// <summary>AvRating. </summary>
		AvRating,
		/// <summary>CmpId. </summary>
		CmpId,
		/// <summary>CmpName. </summary>
		CmpName,
		/// <summary>DateFrom. </summary>
		DateFrom,
		/// <summary>DateTo. </summary>
		DateTo,
		/// <summary>DelGrade. </summary>
		DelGrade,
		/// <summary>DelNoAs. </summary>
		DelNoAs,
		/// <summary>DelNoBs. </summary>
		DelNoBs,
		/// <summary>DelNoCs. </summary>
		DelNoCs,
		/// <summary>DelNoDs. </summary>
		DelNoDs,
		/// <summary>QualGrade. </summary>
		QualGrade,
		/// <summary>QualNoAs. </summary>
		QualNoAs,
		/// <summary>QualNoBs. </summary>
		QualNoBs,
		/// <summary>QualNoCs. </summary>
		QualNoCs,
		/// <summary>QualNoDs. </summary>
		QualNoDs,
		/// <summary>RespGrade. </summary>
		RespGrade,
		/// <summary>RespNoAs. </summary>
		RespNoAs,
		/// <summary>RespNoBs. </summary>
		RespNoBs,
		/// <summary>RespNoCs. </summary>
		RespNoCs,
		/// <summary>RespNoDs. </summary>
		RespNoDs,
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>UpdatedBy. </summary>
		UpdatedBy,
		/// <summary>UpdatedOn. </summary>
		UpdatedOn,
		/// <summary>
		/// The count here is 24. Each of the Del, Qual and Resp groups has a grade and four counts,
		/// NoAs through NoDs. For example, DelGrade is at 6 and DelNoAs to DelNoDs are at 7 to 10.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the SupplierCommodity Entity.</summary>
	public enum SupplierCommodityFieldIndex
	{
		/// <summary>CmpId. In table 'SupplierCommodity', primary key field 'CmpId' is mapped. In table 'Supplier', foreign key field 'CmpId' is mapped.</summary>
		CmpId,
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>ScId. </summary>
		ScId,
		/// <summary>SctId. In table 'SupplierCommodity', primary key field 'SctId' is mapped. In table 'SupplierCommodityType', foreign key field 'SctId' is mapped.</summary>
		SctId,
		/// <summary>ScUpdatedby. </summary>
		ScUpdatedby,
		/// <summary>ScUpdatedon. </summary>
		ScUpdatedon,
		/// <summary>
		/// The count here is 6. The existing comments mark both CmpId at 0 and SctId at 3 as mapped
		/// key fields that also link to Supplier and SupplierCommodityType.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the SupplierCommodityType Entity.</summary>
	public enum SupplierCommodityTypeFieldIndex
	{
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>SctDeleted. </summary>
		SctDeleted,
		/// <summary>SctDescription. </summary>
		SctDescription,
		/// <summary>SctId. </summary>
		SctId,
		/// <summary>SctShowOrder. </summary>
		SctShowOrder,
		/// <summary>SctUpdatedBy. </summary>
		SctUpdatedBy,
		/// <summary>SctUpdatedOn. </summary>
		SctUpdatedOn,
		/// <summary>
		/// The count here is 7. SctId is at position 3, which is the same column that the
		/// SupplierCommodity list holds at its own position 3.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the Supplier Entity.</summary>
	public enum SupplierFieldIndex
	{
		/// <summary>CmpId. In table 'Supplier', primary key field 'CmpId' is mapped. In table 'SupplierCommodity', foreign key field 'CmpId' is mapped.</summary>
		CmpId,
		/// <summary>PsuAs400Code. </summary>
		PsuAs400Code,
		/// <summary>PsuId. </summary>
		PsuId,
		/// <summary>PsuUpdatedBy. </summary>
		PsuUpdatedBy,
		/// <summary>PsuUpdatedOn. </summary>
		PsuUpdatedOn,
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// The count here is 6. CmpId at position 0 is the field the existing comment ties to
		/// SupplierCommodity.CmpId.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the SupplierOrder Entity.</summary>
	public enum SupplierOrderFieldIndex
	{
		/// <summary>CmpId. </summary>
		CmpId,
		/// <summary>CoyId. </summary>
		CoyId,
		/// <summary>CurId. </summary>
		CurId,
		/// <summary>ItsId. </summary>
		ItsId,
		/// <summary>OrdOrderNo. </summary>
		OrdOrderNo,
		/// <summary>PrtId. </summary>
		PrtId,
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>RspAckNotesDate. </summary>
		RspAckNotesDate,
		/// <summary>RspAuthorised. </summary>
		RspAuthorised,
		/// <summary>RspAuthorisedBy. </summary>
		RspAuthorisedBy,
		/// <summary>RspComments. </summary>
		RspComments,
		/// <summary>RspDateEnqReceived. </summary>
		RspDateEnqReceived,
		/// <summary>RspDateEnqResp. </summary>
		RspDateEnqResp,
		/// <summary>RspDateEnqSent. </summary>
		RspDateEnqSent,
		/// <summary>RspDateEnquiryChased. </summary>
		RspDateEnquiryChased,
		/// <summary>RspDateFreightChased. </summary>
		RspDateFreightChased,
		/// <summary>RspDateInvoiceChased. </summary>
		RspDateInvoiceChased,
		/// <summary>RspDateOrderChased. </summary>
		RspDateOrderChased,
		/// <summary>RspDateOrdered. </summary>
		RspDateOrdered,
		/// <summary>RspDiscount. </summary>
		RspDiscount,
		/// <summary>RspEnquired. </summary>
		RspEnquired,
		/// <summary>RspExpired. </summary>
		RspExpired,
		/// <summary>RspExWorks. </summary>
		RspExWorks,
		/// <summary>RspExWorksCountry. </summary>
		RspExWorksCountry,
		/// <summary>RspExWorksLoc. </summary>
		RspExWorksLoc,
		/// <summary>RspFreightCost. </summary>
		RspFreightCost,
		/// <summary>RspFull. </summary>
		RspFull,
		/// <summary>RspHazard. </summary>
		RspHazard,
		/// <summary>RspId. </summary>
		RspId,
		/// <summary>RspIsLinked. </summary>
		RspIsLinked,
		/// <summary>RspIsPreferred. </summary>
		RspIsPreferred,
		/// <summary>RspIsProformaRequested. </summary>
		RspIsProformaRequested,
		/// <summary>RspMarketPlace. </summary>
		RspMarketPlace,
		/// <summary>RspNotes. </summary>
		RspNotes,
		/// <summary>RspOrderDeleted. </summary>
		RspOrderDeleted,
		/// <summary>RspOrdered. </summary>
		RspOrdered,
		/// <summary>RspOrderedBy. </summary>
		RspOrderedBy,
		/// <summary>RspOrderValidTill. </summary>
		RspOrderValidTill,
		/// <summary>RspPackagingCost. </summary>
		RspPackagingCost,
		/// <summary>RspPreferredReason. </summary>
		RspPreferredReason,
		/// <summary>RspQuality. </summary>
		RspQuality,
		/// <summary>RspReference. </summary>
		RspReference,
		/// <summary>RspSendMail. </summary>
		RspSendMail,
		/// <summary>RspSolcount. </summary>
		RspSolcount,
		/// <summary>RspStatus. </summary>
		RspStatus,
		/// <summary>RspTotalCost. </summary>
		RspTotalCost,
		/// <summary>RspUpdatedBy. </summary>
		RspUpdatedBy,
		/// <summary>RspUpdatedOn. </summary>
		RspUpdatedOn,
		/// <summary>SptId. </summary>
		SptId,
		/// <summary>SqtId. </summary>
		SqtId,
		/// <summary>
		/// The count here is 50, with positions 0 to 49. RspId is at 28. SptId and SqtId at 48 and
		/// 49 sort after the Rsp group because the order is alphabetical. Adding an Rsp column
		/// would shift both of them.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the SupplierQuoteType Entity.</summary>
	public enum SupplierQuoteTypeFieldIndex
	{
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>SqtDesc. </summary>
		SqtDesc,
		/// <summary>SqtId. </summary>
		SqtId,
		/// <summary>SqtUpdatedBy. </summary>
		SqtUpdatedBy,
		/// <summary>SqtUpdatedOn. </summary>
		SqtUpdatedOn,
		/// <summary>
		/// The count here is 5. SqtId is at position 2, and the order list above refers to the same
		/// value through its SqtId at position 49.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the SwellHeight Entity.</summary>
	public enum SwellHeightFieldIndex
	{
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>ShwMaxHeight. </summary>
		ShwMaxHeight,
		/// <summary>ShwMinHeight. </summary>
		ShwMinHeight,
		/// <summary>SwhId. </summary>
		SwhId,
		/// <summary>SwhName. </summary>
		SwhName,
		/// <summary>SwhUpdatedBy. </summary>
		SwhUpdatedBy,
		/// <summary>SwhUpdatedOn. </summary>
		SwhUpdatedOn,
		/// <summary>
		/// The count here is 7. ShwMaxHeight and ShwMinHeight use the Shw prefix while the other
		/// columns use Swh, and the alphabetical order follows those names exactly as written.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the SwellLength Entity.</summary>
	public enum SwellLengthFieldIndex
	{
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>SwlId. </summary>
		SwlId,
		/// <summary>SwlMaxLength. </summary>
		SwlMaxLength,
		/// <summary>SwlMinLength. </summary>
		SwlMinLength,
		/// <summary>SwlName. </summary>
		SwlName,
		/// <summary>SwlUpdatedBy. </summary>
		SwlUpdatedBy,
		/// <summary>SwlUpdatedOn. </summary>
		SwlUpdatedOn,
		/// <summary>
		/// The count here is 7. SwlMaxLength at 2 and SwlMinLength at 3 follow SwlId at 1
		/// alphabetically.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the SyncCrewDataToPayrollResult Entity.</summary>
	public enum SyncCrewDataToPayrollResultFieldIndex
	{
		/// <summary>SyncDataForId. </summary>
		SyncDataForId,
		/// <summary>SyncSuccess. </summary>
		SyncSuccess,
		/// <summary>SyncMessage. </summary>
		SyncMessage,
		/// <summary>SyncErrorMessage. </summary>
		SyncErrorMessage,
		/// <summary>
		/// The count here is 4, with positions 0 to 3. The order is not alphabetical, so it follows
		/// the result columns rather than a sort.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the SyncInspectionDataFromMobileProjection View/Projection.</summary>
	public enum SyncInspectionDataFromMobileProjectionFieldIndex
	{
		/// <summary>SyncDataForId. </summary>
		SyncDataForId,
		/// <summary>SyncSuccess. </summary>
		SyncSuccess,
		/// <summary>SyncMessage. </summary>
		SyncMessage,
		/// <summary>SyncErrorMessage. </summary>
		SyncErrorMessage,
		/// <summary>
		/// The count here is 4. It has the same names and numbers as the payroll sync result list,
		/// but it is a separate enum type.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the SystemAreaSubCategory Entity.</summary>
	public enum SystemAreaSubCategoryFieldIndex
	{
		/// <summary>NtyId. </summary>
		NtyId,
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>VsaActive. </summary>
		VsaActive,
		/// <summary>VsaCreatedBy. </summary>
		VsaCreatedBy,
		/// <summary>VsaCreatedOn. </summary>
		VsaCreatedOn,
		/// <summary>VsaId. </summary>
		VsaId,
		/// <summary>VsaSubSystemArea. </summary>
		VsaSubSystemArea,
		/// <summary>VsaUpdatedBy. </summary>
		VsaUpdatedBy,
		/// <summary>VsaUpdatedOn. </summary>
		VsaUpdatedOn,
		/// <summary>
		/// The count here is 9. VsaId is at position 5, after the created fields in alphabetical
		/// order.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the TaskMessage Entity.</summary>
	public enum TaskMessageFieldIndex
	{
		/// <summary>DestHost. </summary>
		DestHost,
		/// <summary>DestServerName. </summary>
		DestServerName,
		/// <summary>ExceptionDetail. </summary>
		ExceptionDetail,
		/// <summary>FriendlyFileName. </summary>
		FriendlyFileName,
		/// <summary>GeneratedFilename. </summary>
		GeneratedFilename,
		/// <summary>MessageContent. </summary>
		MessageContent,
		/// <summary>MessageDate. </summary>
		MessageDate,
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Success. </summary>
		Success,
		/// <summary>TaskMessageId. </summary>
		TaskMessageId,
		/// <summary>UllId. </summary>
		UllId,
		/// <summary>UserEmailId. </summary>
		UserEmailId,
		/// <summary>UserId. </summary>
		UserId,
		/// <summary>
		/// The count here is 13. TaskMessageId is at position 9. UllId, UserEmailId and UserId
		/// follow it at 10 to 12.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the TaskSparePart Entity.</summary>
	public enum TaskSparePartFieldIndex
	{
		/// <summary>MlaIdSourceType. </summary>
		MlaIdSourceType,
		/// <summary>PstId. </summary>
		PstId,
		/// <summary>PtsDeleted. </summary>
		PtsDeleted,
		/// <summary>PtsId. </summary>
		PtsId,
		/// <summary>PtsQuantityNeeded. </summary>
		PtsQuantityNeeded,
		/// <summary>PtsRenewSpares. </summary>
		PtsRenewSpares,
		/// <summary>PtsSourceId. </summary>
		PtsSourceId,
		/// <summary>PtsUpdatedBy. </summary>
		PtsUpdatedBy,
		/// <summary>PtsUpdatedOn. </summary>
		PtsUpdatedOn,
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>VivId. </summary>
		VivId,
		/// <summary>
		/// The count here is 11. PtsId is at 3. MlaIdSourceType at 0 and PstId at 1 sort ahead of
		/// the Pts group.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the TaxCode Entity.</summary>
	public enum TaxCodeFieldIndex
	{
		/// <summary>Active. </summary>
		Active,
		/// <summary>CntId. </summary>
		CntId,
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>TaxCode. </summary>
		TaxCode,
		/// <summary>TaxDesc. </summary>
		TaxDesc,
		/// <summary>TaxId. </summary>
		TaxId,
		/// <summary>TaxUpdatedBy. </summary>
		TaxUpdatedBy,
		/// <summary>TaxUpdatedOn. </summary>
		TaxUpdatedOn,
		/// <summary>
		/// The count here is 8. TaxId is at 5. The TaxCode member at 3 shares its name with the
		/// TaxCode type but is a column position.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the TaxCodeRate Entity.</summary>
	public enum TaxCodeRateFieldIndex
	{
		/// <summary>Active. </summary>
		Active,
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>TaxId. </summary>
		TaxId,
		/// <summary>TcrEffectiveDate. </summary>
		TcrEffectiveDate,
		/// <summary>TcrId. </summary>
		TcrId,
		/// <summary>TcrRate. </summary>
		TcrRate,
		/// <summary>TcrUpdatedBy. </summary>
		TcrUpdatedBy,
		/// <summary>TcrUpdatedOn. </summary>
		TcrUpdatedOn,
		/// <summary>
		/// The count here is 8. TaxId at 2 links a rate to the code list, where TaxId sits at 5.
		/// The same column therefore has a different position in each list.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the CalroVikExtractReportResult Entity.</summary>
	public enum CalroVikExtractReportResultFieldIndex
	{
		/// <summary>CoyId. </summary>
		CoyId,
		/// <summary>CompanyName. </summary>
		CompanyName,
		/// <summary>VesselName. </summary>
		VesselName,
		/// <summary>AccountId. </summary>
		AccountId,
		/// <summary>AccountDescription. </summary>
		AccountDescription,
		/// <summary>GlTransactionDate. </summary>
		GlTransactionDate,
		/// <summary>VoucherNo. </summary>
		VoucherNo,
		/// <summary>JournalType. </summary>
		JournalType,
		/// <summary>Reference. </summary>
		Reference,
		/// <summary>LedgerText. </summary>
		LedgerText,
		/// <summary>OriginalAmount. </summary>
		OriginalAmount,
		/// <summary>Currency. </summary>
		Currency,
		/// <summary>OriginalAmountRemainingBal. </summary>
		OriginalAmountRemainingBal,
		/// <summary>AmountInUsd. </summary>
		AmountInUsd,
		/// <summary>AmountInUsdremainingBal. </summary>
		AmountInUsdremainingBal,
		/// <summary>TeamAccountId. </summary>
		TeamAccountId,
		/// <summary>TeamAcountDescription. </summary>
		TeamAcountDescription,
		/// <summary>TeamVesselCode. </summary>
		TeamVesselCode,
		/// <summary>TeamCompanyCode. </summary>
		TeamCompanyCode,
		/// <summary>PurposeCode. </summary>
		PurposeCode,
		/// <summary>
		/// The count here is 20, with positions 0 to 19. The order follows the report columns.
		/// TeamAcountDescription is spelled as it stands and has to keep that name to match
		/// existing references.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the TechnicalCostListForBudgetOperationalCostProjection View/Projection.</summary>
	public enum TechnicalCostListForBudgetOperationalCostProjectionFieldIndex
	{
		/// <summary>TemplateId. </summary>
		TemplateId,
		/// <summary>AccountCode. </summary>
		AccountCode,
		/// <summary>ParentAccountCode. </summary>
		ParentAccountCode,
		/// <summary>Description. </summary>
		Description,
		/// <summary>IsPosting. </summary>
		IsPosting,
		/// <summary>IsSplitup. </summary>
		IsSplitup,
		/// <summary>SortOrder. </summary>
		SortOrder,
		/// <summary>Level. </summary>
		Level,
		/// <summary>IsActive. </summary>
		IsActive,
		/// <summary>Year. </summary>
		Year,
		/// <summary>CostSplitUpId. </summary>
		CostSplitUpId,
		/// <summary>Cost. </summary>
		Cost,
		/// <summary>Remarks. </summary>
		Remarks,
		/// <summary>BgdId. </summary>
		BgdId,
		/// <summary>BgdCost. </summary>
		BgdCost,
		/// <summary>BgdRemarks. </summary>
		BgdRemarks,
		/// <summary>BgdAccountCode. </summary>
		BgdAccountCode,
		/// <summary>SourceOfData. </summary>
		SourceOfData,
		/// <summary>PrevYearCost. </summary>
		PrevYearCost,
		/// <summary>Size. </summary>
		Size,
		/// <summary>Quantity. </summary>
		Quantity,
		/// <summary>UnitCost. </summary>
		UnitCost,
		/// <summary>ActualAmount. </summary>
		ActualAmount,
		/// <summary>BudgetCompletionStatus. </summary>
		BudgetCompletionStatus,
		/// <summary>
		/// The count here is 24, with positions 0 to 23. BgdId through BgdAccountCode sit at 13 to
		/// 16, between Remarks and SourceOfData.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the TechnicalCostListForBudgetProjection View/Projection.</summary>
	public enum TechnicalCostListForBudgetProjectionFieldIndex
	{
		/// <summary>CtdId. </summary>
		CtdId,
		/// <summary>CostSplitUpId. </summary>
		CostSplitUpId,
		/// <summary>AccountCode. </summary>
		AccountCode,
		/// <summary>Description. </summary>
		Description,
		/// <summary>OperationalCost. </summary>
		OperationalCost,
		/// <summary>Year. </summary>
		Year,
		/// <summary>Cost. </summary>
		Cost,
		/// <summary>Remarks. </summary>
		Remarks,
		/// <summary>Posting. </summary>
		Posting,
		/// <summary>Level. </summary>
		Level,
		/// <summary>ParentId. </summary>
		ParentId,
		/// <summary>IsSplitUp. </summary>
		IsSplitUp,
		/// <summary>IsPosting. </summary>
		IsPosting,
		/// <summary>CtdSeq. </summary>
		CtdSeq,
		/// <summary>CtsSequenceNo. </summary>
		CtsSequenceNo,
		/// <summary>
		/// The count here is 15. Both IsSplitUp at 11 and IsPosting at 12 come after Posting at 8,
		/// so Posting and IsPosting are two different positions.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the TechnicalDocumentCategory Entity.</summary>
	public enum TechnicalDocumentCategoryFieldIndex
	{
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>TdcCategoryDesc. </summary>
		TdcCategoryDesc,
		/// <summary>TdcCreatedBy. </summary>
		TdcCreatedBy,
		/// <summary>TdcCreatedOn. </summary>
		TdcCreatedOn,
		/// <summary>TdcId. </summary>
		TdcId,
		/// <summary>TdcUpdatedBy. </summary>
		TdcUpdatedBy,
		/// <summary>TdcUpdatedOn. </summary>
		TdcUpdatedOn,
		/// <summary>
		/// The count here is 7. TdcId is at 4, and the document list holds TdcId at 17.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the TechnicalDocument Entity.</summary>
	public enum TechnicalDocumentFieldIndex
	{
		/// <summary>CloudStatus. </summary>
		CloudStatus,
		/// <summary>Comment. </summary>
		Comment,
		/// <summary>CoyId. </summary>
		CoyId,
		/// <summary>CreatedBy. </summary>
		CreatedBy,
		/// <summary>CreatedOn. </summary>
		CreatedOn,
		/// <summary>DatOriginator. </summary>
		DatOriginator,
		/// <summary>DatRequiredToSync. </summary>
		DatRequiredToSync,
		/// <summary>DctId. </summary>
		DctId,
		/// <summary>DocId. </summary>
		DocId,
		/// <summary>FileData. </summary>
		FileData,
		/// <summary>FileSize. </summary>
		FileSize,
		/// <summary>FileType. </summary>
		FileType,
		/// <summary>OrderNo. </summary>
		OrderNo,
		/// <summary>ReplicateToVessel. </summary>
		ReplicateToVessel,
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Source. </summary>
		Source,
		/// <summary>SourceId. </summary>
		SourceId,
		/// <summary>TdcId. </summary>
		TdcId,
		/// <summary>Title. </summary>
		Title,
		/// <summary>UpdatedBy. </summary>
		UpdatedBy,
		/// <summary>UpdatedOn. </summary>
		UpdatedOn,
		/// <summary>
		/// The count here is 21. DocId is at 8 and FileData at 9. The key does not lead the list.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the TechnicalVesselLookupSearchProjection View/Projection.</summary>
	public enum TechnicalVesselLookupSearchProjectionFieldIndex
	{
		/// <summary>VesselId. </summary>
		VesselId,
		/// <summary>VesselName. </summary>
		VesselName,
		/// <summary>AccountCompanyId. </summary>
		AccountCompanyId,
		/// <summary>TotalRecords. </summary>
		TotalRecords,
		/// <summary>ManagementId. </summary>
		ManagementId,
		/// <summary>
		/// The count here is 5. TotalRecords is at 3, between AccountCompanyId and ManagementId.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the Template Entity.</summary>
	public enum TemplateFieldIndex
	{
		/// <summary>Name. </summary>
		Name,
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>TemplateId. </summary>
		TemplateId,
		/// <summary>
		/// The count here is 3, with positions 0 to 2. TemplateId is last here, while the item list
		/// puts its own id last at 3.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the TemplateItem Entity.</summary>
	public enum TemplateItemFieldIndex
	{
		/// <summary>Name. </summary>
		Name,
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>TemplateId. </summary>
		TemplateId,
		/// <summary>TemplateItemId. </summary>
		TemplateItemId,
		/// <summary>
		/// The count here is 4. TemplateId at 2 links an item to its template and has the same
		/// position as in the template list.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the Thumbnail Entity.</summary>
	public enum ThumbnailFieldIndex
	{
		/// <summary>CloudFolder. </summary>
		CloudFolder,
		/// <summary>CloudStatus. </summary>
		CloudStatus,
		/// <summary>EttId. </summary>
		EttId,
		/// <summary>EtxId. </summary>
		EtxId,
		/// <summary>FkMatchedId. </summary>
		FkMatchedId,
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>ThbCreatedOn. </summary>
		ThbCreatedOn,
		/// <summary>ThbDescription. </summary>
		ThbDescription,
		/// <summary>ThbFile. </summary>
		ThbFile,
		/// <summary>ThbFilename. </summary>
		ThbFilename,
		/// <summary>ThbFilesize. </summary>
		ThbFilesize,
		/// <summary>ThbId. </summary>
		ThbId,
		/// <summary>ThbUpdatedOn. </summary>
		ThbUpdatedOn,
		/// <summary>
		/// The count here is 13. ThbId is at 11, so the key comes near the end of the list.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the TimeAcccompany Entity.</summary>
	public enum TimeAcccompanyFieldIndex
	{
		/// <summary>Accmp. </summary>
		Accmp,
		/// <summary>CoyId. </summary>
		CoyId,
		/// <summary>Enabled. </summary>
		Enabled,
		/// <summary>Name. </summary>
		Name,
		/// <summary>UsrId. </summary>
		UsrId,
		/// <summary>
		/// The count here is 5. The type name TimeAcccompany is used as it stands.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the TimeExclusion Entity.</summary>
	public enum TimeExclusionFieldIndex
	{
		/// <summary>ExclusionFile. </summary>
		ExclusionFile,
		/// <summary>InvoiceNo. </summary>
		InvoiceNo,
		/// <summary>LineText. </summary>
		LineText,
		/// <summary>LineValue. </summary>
		LineValue,
		/// <summary>PostingEntity. </summary>
		PostingEntity,
		/// <summary>
		/// The count here is 5, with positions 0 to 4. InvoiceNo, LineText, LineValue and
		/// PostingEntity have the same names as in the transfer lists, but their numbers differ.
		/// For example, InvoiceNo is 1 here and 19 in the transaction log.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the TimeTransactionLog Entity.</summary>
	public enum TimeTransactionLogFieldIndex
	{
		/// <summary>Aptype. </summary>
		Aptype,
		/// <summary>Aux2. </summary>
		Aux2,
		/// <summary>Aux3. </summary>
		Aux3,
		/// <summary>Cnote. </summary>
		Cnote,
		/// <summary>Comparator. </summary>
		Comparator,
		/// <summary>Currency. </summary>
		Currency,
		/// <summary>Cussupp. </summary>
		Cussupp,
		/// <summary>CussuppAccount. </summary>
		CussuppAccount,
		/// <summary>CussuppAccountValid. </summary>
		CussuppAccountValid,
		/// <summary>CussuppValid. </summary>
		CussuppValid,
		/// <summary>CustomerCmpId. </summary>
		CustomerCmpId,
		/// <summary>Department. </summary>
		Department,
		/// <summary>Document. </summary>
		Document,
		/// <summary>DueDate. </summary>
		DueDate,
		/// <summary>FileName. </summary>
		FileName,
		/// <summary>Freight. </summary>
		Freight,
		/// <summary>Id. </summary>
		Id,
		/// <summary>InhId. </summary>
		InhId,
		/// <summary>InvoiceDate. </summary>
		InvoiceDate,
		/// <summary>InvoiceNo. </summary>
		InvoiceNo,
		/// <summary>InvText. </summary>
		InvText,
		/// <summary>InvType. </summary>
		InvType,
		/// <summary>LineText. </summary>
		LineText,
		/// <summary>LineValue. </summary>
		LineValue,
		/// <summary>LineVat. </summary>
		LineVat,
		/// <summary>OrderNo. </summary>
		OrderNo,
		/// <summary>PostingAccount. </summary>
		PostingAccount,
		/// <summary>PostingAccountValid. </summary>
		PostingAccountValid,
		/// <summary>PostingCmpId. </summary>
		PostingCmpId,
		/// <summary>PostingEntity. </summary>
		PostingEntity,
		/// <summary>PostingEntityValid. </summary>
		PostingEntityValid,
		/// <summary>Process. </summary>
		Process,
		/// <summary>Row. </summary>
		Row,
		/// <summary>ServiceDate. </summary>
		ServiceDate,
		/// <summary>SsOrder. </summary>
		SsOrder,
		/// <summary>SupOrdNo. </summary>
		SupOrdNo,
		/// <summary>TaskCode. </summary>
		TaskCode,
		/// <summary>TotalValue. </summary>
		TotalValue,
		/// <summary>Treference. </summary>
		Treference,
		/// <summary>Ttype. </summary>
		Ttype,
		/// <summary>UploadBy. </summary>
		UploadBy,
		/// <summary>UploadDate. </summary>
		UploadDate,
		/// <summary>
		/// The count here is 42, with positions 0 to 41. Id is at 16. This list matches the raw
		/// transfer list position for position, so a change to one needs the same change to the
		/// other to keep them aligned.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the TimeTransferLog Entity.</summary>
	public enum TimeTransferLogFieldIndex
	{
		/// <summary>FileName. </summary>
		FileName,
		/// <summary>Id. </summary>
		Id,
		/// <summary>Reason. </summary>
		Reason,
		/// <summary>ShortName. </summary>
		ShortName,
		/// <summary>Status. </summary>
		Status,
		/// <summary>Timedate. </summary>
		Timedate,
		/// <summary>UserName. </summary>
		UserName,
		/// <summary>
		/// The count here is 7. Id is at position 1, after FileName.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the TimeTransferRawAudit Entity.</summary>
	public enum TimeTransferRawAuditFieldIndex
	{
		/// <summary>Aptype. </summary>
		Aptype,
		/// <summary>Aux2. </summary>
		Aux2,
		/// <summary>Aux3. </summary>
		Aux3,
		/// <summary>Cnote. </summary>
		Cnote,
		/// <summary>Comparator. </summary>
		Comparator,
		/// <summary>Currency. </summary>
		Currency,
		/// <summary>Cussupp. </summary>
		Cussupp,
		/// <summary>CussuppAccount. </summary>
		CussuppAccount,
		/// <summary>CussuppAccountValid. </summary>
		CussuppAccountValid,
		/// <summary>CussuppValid. </summary>
		CussuppValid,
		/// <summary>CustomerCmpId. </summary>
		CustomerCmpId,
		/// <summary>Department. </summary>
		Department,
		/// <summary>Document. </summary>
		Document,
		/// <summary>DueDate. </summary>
		DueDate,
		/// <summary>FileName. </summary>
		FileName,
		/// <summary>Freight. </summary>
		Freight,
		/// <summary>Id. </summary>
		Id,
		/// <summary>InhId. </summary>
		InhId,
		/// <summary>InvoiceDate. </summary>
		InvoiceDate,
		/// <summary>InvoiceNo. </summary>
		InvoiceNo,
		/// <summary>InvText. </summary>
		InvText,
		/// <summary>InvType. </summary>
		InvType,
		/// <summary>LineText. </summary>
		LineText,
		/// <summary>LineValue. </summary>
		LineValue,
		/// <summary>LineVat. </summary>
		LineVat,
		/// <summary>OrderNo. </summary>
		OrderNo,
		/// <summary>PostingAccount. </summary>
		PostingAccount,
		/// <summary>PostingAccountValid. </summary>
		PostingAccountValid,
		/// <summary>PostingCmpId. </summary>
		PostingCmpId,
		/// <summary>PostingEntity. </summary>
		PostingEntity,
		/// <summary>PostingEntityValid. </summary>
		PostingEntityValid,
		/// <summary>Process. </summary>
		Process,
		/// <summary>Row. </summary>
		Row,
		/// <summary>ServiceDate. </summary>
		ServiceDate,
		/// <summary>SsOrder. </summary>
		SsOrder,
		/// <summary>SupOrdNo. </summary>
		SupOrdNo,
		/// <summary>TaskCode. </summary>
		TaskCode,
		/// <summary>TotalValue. </summary>
		TotalValue,
		/// <summary>Treference. </summary>
		Treference,
		/// <summary>Ttype. </summary>
		Ttype,
		/// <summary>UpdateDate. </summary>
		UpdateDate,
		/// <summary>UpDateType. </summary>
		UpDateType,
		/// <summary>UploadBy. </summary>
		UploadBy,
		/// <summary>UploadDate. </summary>
		UploadDate,
		/// <summary>
		/// The count here is 44. UpdateDate and UpDateType sit at 40 and 41, before UploadBy and
		/// UploadDate. Those two therefore move to 42 and 43, while they are at 40 and 41 in the
		/// raw and log lists.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the TimeTransferRaw Entity.</summary>
	public enum TimeTransferRawFieldIndex
	{
		/// <summary>Aptype. </summary>
		Aptype,
		/// <summary>Aux2. </summary>
		Aux2,
		/// <summary>Aux3. </summary>
		Aux3,
		/// <summary>Cnote. </summary>
		Cnote,
		/// <summary>Comparator. </summary>
		Comparator,
		/// <summary>Currency. </summary>
		Currency,
		/// <summary>Cussupp. </summary>
		Cussupp,
		/// <summary>CussuppAccount. </summary>
		CussuppAccount,
		/// <summary>CussuppAccountValid. </summary>
		CussuppAccountValid,
		/// <summary>CussuppValid. </summary>
		CussuppValid,
		/// <summary>CustomerCmpId. </summary>
		CustomerCmpId,
		/// <summary>Department. </summary>
		Department,
		/// <summary>Document. </summary>
		Document,
		/// <summary>DueDate. </summary>
		DueDate,
		/// <summary>FileName. </summary>
		FileName,
		/// <summary>Freight. </summary>
		Freight,
		/// <summary>Id. </summary>
		Id,
		/// <summary>InhId. </summary>
		InhId,
		/// <summary>InvoiceDate. </summary>
		InvoiceDate,
		/// <summary>InvoiceNo. </summary>
		InvoiceNo,
		/// <summary>InvText. </summary>
		InvText,
		/// <summary>InvType. </summary>
		InvType,
		/// <summary>LineText. </summary>
		LineText,
		/// <summary>LineValue. </summary>
		LineValue,
		/// <summary>LineVat. </summary>
		LineVat,
		/// <summary>OrderNo. </summary>
		OrderNo,
		/// <summary>PostingAccount. </summary>
		PostingAccount,
		/// <summary>PostingAccountValid. </summary>
		PostingAccountValid,
		/// <summary>PostingCmpId. </summary>
		PostingCmpId,
		/// <summary>PostingEntity. </summary>
		PostingEntity,
		/// <summary>PostingEntityValid. </summary>
		PostingEntityValid,
		/// <summary>Process. </summary>
		Process,
		/// <summary>Row. </summary>
		Row,
		/// <summary>ServiceDate. </summary>
		ServiceDate,
		/// <summary>SsOrder. </summary>
		SsOrder,
		/// <summary>SupOrdNo. </summary>
		SupOrdNo,
		/// <summary>TaskCode. </summary>
		TaskCode,
		/// <summary>TotalValue. </summary>
		TotalValue,
		/// <summary>Treference. </summary>
		Treference,
		/// <summary>Ttype. </summary>
		Ttype,
		/// <summary>UploadBy. </summary>
		UploadBy,
		/// <summary>UploadDate. </summary>
		UploadDate,
		/// <summary>
		/// The count here is 42. Every member up to UploadDate has the same number as in the
		/// transaction log.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the Title Entity.</summary>
	public enum TitleFieldIndex
	{
		/// <summary>CtiAbbrev. </summary>
		CtiAbbrev,
		/// <summary>CtiDescription. </summary>
		CtiDescription,
		/// <summary>CtiId. </summary>
		CtiId,
		/// <summary>CtiUpdatedBy. </summary>
		CtiUpdatedBy,
		/// <summary>CtiUpdatedOn. </summary>
		CtiUpdatedOn,
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// The count here is 6. CtiId is at position 2.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the TradeType Entity.</summary>
	public enum TradeTypeFieldIndex
	{
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>TrdAbbr. </summary>
		TrdAbbr,
		/// <summary>TrdDeleted. </summary>
		TrdDeleted,
		/// <summary>TrdId. </summary>
		TrdId,
		/// <summary>TrdName. </summary>
		TrdName,
		/// <summary>TrdUpdatedBy. </summary>
		TrdUpdatedBy,
		/// <summary>TrdUpdatedOn. </summary>
		TrdUpdatedOn,
		/// <summary>VlkIdCargoSpecification. </summary>
		VlkIdCargoSpecification,
		/// <summary>
		/// The count here is 8. VlkIdCargoSpecification is at 7, the last position in alphabetical
		/// order.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the TransactionDetailsForExportProjection View/Projection.</summary>
	public enum TransactionDetailsForExportProjectionFieldIndex
	{
		/// <summary>Pcn. </summary>
		Pcn,
		/// <summary>SeafarerName. </summary>
		SeafarerName,
		/// <summary>VesselName. </summary>
		VesselName,
		/// <summary>RankCategory. </summary>
		RankCategory,
		/// <summary>RankShortCode. </summary>
		RankShortCode,
		/// <summary>Nationality. </summary>
		Nationality,
		/// <summary>PayItemName. </summary>
		PayItemName,
		/// <summary>PayStartDate. </summary>
		PayStartDate,
		/// <summary>PayEndDate. </summary>
		PayEndDate,
		/// <summary>Currency. </summary>
		Currency,
		/// <summary>Rate. </summary>
		Rate,
		/// <summary>OnBoardDays. </summary>
		OnBoardDays,
		/// <summary>Amount. </summary>
		Amount,
		/// <summary>Comments. </summary>
		Comments,
		/// <summary>
		/// The count here is 14, with positions 0 to 13. The order follows the export columns and
		/// is not alphabetical.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the TransportMode Entity.</summary>
	public enum TransportModeFieldIndex
	{
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>TmdDeleted. </summary>
		TmdDeleted,
		/// <summary>TmdDescription. </summary>
		TmdDescription,
		/// <summary>TmdId. </summary>
		TmdId,
		/// <summary>
		/// The count here is 4. TmdId is at 3, after TmdDescription.
		/// </summary>
		AmountOfFields
	}

	/// <summary>Field Index enum for the TravelInterfaceBatchListResult Entity.</summary>
	public enum TravelInterfaceBatchListResultFieldIndex
	{
		/// <summary>TravelVoucher. </summary>
		TravelVoucher,
		/// <summary>InhVoucher. </summary>
		InhVoucher,
		/// <summary>InvoiceNo. </summary>
		InvoiceNo,
		/// <summary>GltId. </summary>
		GltId,
		/// <summary>Currency. </summary>
		Currency,
		/// <summary>Account. </summary>
		Account,
		/// <summary>Amount. </summary>
		Amount,
		/// <summary>BaseAmountUsd. </summary>
		BaseAmountUsd,
		/// <summary>
		/// The count here is 8, with positions 0 to 7. Amount at 6 and BaseAmountUsd at 7 are
		/// separate columns.
		/// </summary>
		AmountOfFields
	}
}
