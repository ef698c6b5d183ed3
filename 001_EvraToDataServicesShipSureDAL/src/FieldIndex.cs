namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition of the fields for the CatalogueVessel table.</summary>
	public enum CatalogueVesselFieldIndex
	{
		///<summary>CatId. </summary>
		CatId,
		///<summary>CreatedBy. </summary>
		CreatedBy,
		///<summary>CreatedOn. </summary>
		CreatedOn,
		///<summary>CvId. </summary>
		CvId,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>
		/// No member has an explicit value, so each one is numbered from 0 in declaration order,
		/// and this sentinel ends up equal to the field count: 9 here (CatId = 0 through VesId =
		/// 8). Keep it last. Any member added after it would not be counted.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the CertificateAssociation table.</summary>
	public enum CertificateAssociationFieldIndex
	{
		///<summary>CatId. </summary>
		CatId,
		///<summary>CraCreatedBy. </summary>
		CraCreatedBy,
		///<summary>CraCreatedOn. </summary>
		CraCreatedOn,
		///<summary>CraDeleted. </summary>
		CraDeleted,
		///<summary>CraId. </summary>
		CraId,
		///<summary>CraNumber. </summary>
		CraNumber,
		///<summary>CraUpdatedBy. </summary>
		CraUpdatedBy,
		///<summary>CraUpdatedOn. </summary>
		CraUpdatedOn,
		///<summary>CrtId. </summary>
		CrtId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Sentinel holding the field count, 10 (CatId = 0 through Rowguid = 9). Inserting a member
		/// above it shifts every later index by one and raises this value by one.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the CertificateAssociationType table.</summary>
	public enum CertificateAssociationTypeFieldIndex
	{
		///<summary>CatCreatedBy. </summary>
		CatCreatedBy,
		///<summary>CatCreatedOn. </summary>
		CatCreatedOn,
		///<summary>CatDeleted. </summary>
		CatDeleted,
		///<summary>CatId. </summary>
		CatId,
		///<summary>CatTypeName. </summary>
		CatTypeName,
		///<summary>CatUpdatedBy. </summary>
		CatUpdatedBy,
		///<summary>CatUpdatedOn. </summary>
		CatUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Equals 8, the number of members above it, because the values are implicit and start at
		/// 0. Giving any member an explicit value would stop this from matching the count.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the ChartDetailAuditLog table.</summary>
	public enum ChartDetailAuditLogFieldIndex
	{
		///<summary>AccOrder. </summary>
		AccOrder,
		///<summary>AccountId. </summary>
		AccountId,
		///<summary>AccReportLevel. </summary>
		AccReportLevel,
		///<summary>AccReportSequence. </summary>
		AccReportSequence,
		///<summary>Aux. </summary>
		Aux,
		///<summary>AuxClaims. </summary>
		AuxClaims,
		///<summary>AuxGen1. </summary>
		AuxGen1,
		///<summary>AuxGen2. </summary>
		AuxGen2,
		///<summary>AuxGen3. </summary>
		AuxGen3,
		///<summary>AuxNationality. </summary>
		AuxNationality,
		///<summary>AuxRank. </summary>
		AuxRank,
		///<summary>AuxSeasonal. </summary>
		AuxSeasonal,
		///<summary>AuxVessel. </summary>
		AuxVessel,
		///<summary>Bank. </summary>
		Bank,
		///<summary>BdpId. </summary>
		BdpId,
		///<summary>Budget. </summary>
		Budget,
		///<summary>BudgetNode. </summary>
		BudgetNode,
		///<summary>BudgetSuffix. </summary>
		BudgetSuffix,
		///<summary>CalcType. </summary>
		CalcType,
		///<summary>ChdHfmc1. </summary>
		ChdHfmc1,
		///<summary>ChdHfmc3. </summary>
		ChdHfmc3,
		///<summary>ChdId. </summary>
		ChdId,
		///<summary>ChhId. </summary>
		ChhId,
		///<summary>CrewAcc. </summary>
		CrewAcc,
		///<summary>Currency. </summary>
		Currency,
		///<summary>CurrencyType. </summary>
		CurrencyType,
		///<summary>DebtorsAcc. </summary>
		DebtorsAcc,
		///<summary>DeprecAccumAcc. </summary>
		DeprecAccumAcc,
		///<summary>DeprecChgAcc. </summary>
		DeprecChgAcc,
		///<summary>DeprecRate. </summary>
		DeprecRate,
		///<summary>DeprecType. </summary>
		DeprecType,
		///<summary>Description. </summary>
		Description,
		///<summary>ExceptCost. </summary>
		ExceptCost,
		///<summary>FixedAsset. </summary>
		FixedAsset,
		///<summary>Inactive. </summary>
		Inactive,
		///<summary>Level. </summary>
		Level,
		///<summary>OtherBudgetNode. </summary>
		OtherBudgetNode,
		///<summary>Parent. </summary>
		Parent,
		///<summary>Posting. </summary>
		Posting,
		///<summary>PurchaseOrder. </summary>
		PurchaseOrder,
		///<summary>Rechargeable. </summary>
		Rechargeable,
		///<summary>ReportDescription. </summary>
		ReportDescription,
		///<summary>RevalExch. </summary>
		RevalExch,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SalesInvAcc. </summary>
		SalesInvAcc,
		///<summary>Sequence. </summary>
		Sequence,
		///<summary>SName. </summary>
		SName,
		///<summary>Spare3. </summary>
		Spare3,
		///<summary>Spare4. </summary>
		Spare4,
		///<summary>TCharter. </summary>
		TCharter,
		///<summary>Type. </summary>
		Type,
		///<summary>Update. </summary>
		Update,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		///<summary>UpdateType. </summary>
		UpdateType,
		///<summary>UserName. </summary>
		UserName,
		///<summary>VesselSubAcc. </summary>
		VesselSubAcc,
		///<summary>VoyAccGroup. </summary>
		VoyAccGroup,
		///<summary>Voyage. </summary>
		Voyage,
		/// <summary>
		/// The audit log has 59 fields, so this sentinel is 59 and Voyage, the last real field, is
		/// 58. Its members are named differently from the ChartDetail enum below, so the same
		/// position in the two enums does not hold the same field.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the ChartDetail table.</summary>
	public enum ChartDetailFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>BdpId. </summary>
		BdpId,
		///<summary>ChdAccOrder. </summary>
		ChdAccOrder,
		///<summary>ChdAccReportLevel. </summary>
		ChdAccReportLevel,
		///<summary>ChdAccReportSeq. </summary>
		ChdAccReportSeq,
		///<summary>ChdAccTaxIn. </summary>
		ChdAccTaxIn,
		///<summary>ChdAccTaxOut. </summary>
		ChdAccTaxOut,
		///<summary>ChdAltRevalAccount. </summary>
		ChdAltRevalAccount,
		///<summary>ChdAux. </summary>
		ChdAux,
		///<summary>ChdAuxClaims. </summary>
		ChdAuxClaims,
		///<summary>ChdAuxGen1. </summary>
		ChdAuxGen1,
		///<summary>ChdAuxgen2. </summary>
		ChdAuxgen2,
		///<summary>ChdAuxgen3. </summary>
		ChdAuxgen3,
		///<summary>ChdAuxNationality. </summary>
		ChdAuxNationality,
		///<summary>ChdAuxRank. </summary>
		ChdAuxRank,
		///<summary>ChdAuxSeasonal. </summary>
		ChdAuxSeasonal,
		///<summary>ChdAuxVessel. </summary>
		ChdAuxVessel,
		///<summary>ChdBank. </summary>
		ChdBank,
		///<summary>ChdBudget. </summary>
		ChdBudget,
		///<summary>ChdBudgetSuff. </summary>
		ChdBudgetSuff,
		///<summary>ChdBudgetViewName. </summary>
		ChdBudgetViewName,
		///<summary>ChdBudNode. </summary>
		ChdBudNode,
		///<summary>ChdCalcType. </summary>
		ChdCalcType,
		///<summary>ChdCrewAcc. </summary>
		ChdCrewAcc,
		///<summary>ChdCrewSpecificAccountType. </summary>
		ChdCrewSpecificAccountType,
		///<summary>ChdCurrType. </summary>
		ChdCurrType,
		///<summary>ChdDebtorsAcc. </summary>
		ChdDebtorsAcc,
		///<summary>ChdDeprecAccumAcc. </summary>
		ChdDeprecAccumAcc,
		///<summary>ChdDeprecChgAcc. </summary>
		ChdDeprecChgAcc,
		///<summary>ChdDeprecRate. </summary>
		ChdDeprecRate,
		///<summary>ChdDeprecType. </summary>
		ChdDeprecType,
		///<summary>ChdDesc. </summary>
		ChdDesc,
		///<summary>ChdDescRep. </summary>
		ChdDescRep,
		///<summary>ChdExcptCost. </summary>
		ChdExcptCost,
		///<summary>ChdFaaccumDepr. </summary>
		ChdFaaccumDepr,
		///<summary>ChdFadeprCharge. </summary>
		ChdFadeprCharge,
		///<summary>ChdFarollCtranOb. </summary>
		ChdFarollCtranOb,
		///<summary>ChdFarollCtransfer. </summary>
		ChdFarollCtransfer,
		///<summary>ChdFixedAsset. </summary>
		ChdFixedAsset,
		///<summary>ChdHfmc1. </summary>
		ChdHfmc1,
		///<summary>ChdHfmc3. </summary>
		ChdHfmc3,
		///<summary>ChdId. </summary>
		ChdId,
		///<summary>ChdInactive. </summary>
		ChdInactive,
		///<summary>ChdIntercompany. </summary>
		ChdIntercompany,
		///<summary>ChdLevel. </summary>
		ChdLevel,
		///<summary>ChdMgaOpeningClosingAcc. </summary>
		ChdMgaOpeningClosingAcc,
		///<summary>ChdMgaOpeningClosingId. </summary>
		ChdMgaOpeningClosingId,
		///<summary>ChdMgaShipAcc. </summary>
		ChdMgaShipAcc,
		///<summary>ChdNotSubjectToDepreciation. </summary>
		ChdNotSubjectToDepreciation,
		///<summary>ChdOtherBudNode. </summary>
		ChdOtherBudNode,
		///<summary>ChdParent. </summary>
		ChdParent,
		///<summary>ChdPo. </summary>
		ChdPo,
		///<summary>ChdPosting. </summary>
		ChdPosting,
		///<summary>ChdPrepayment. </summary>
		ChdPrepayment,
		///<summary>ChdRechargeable. </summary>
		ChdRechargeable,
		///<summary>ChdRevalEx. </summary>
		ChdRevalEx,
		///<summary>ChdSalesInvAcc. </summary>
		ChdSalesInvAcc,
		///<summary>ChdSeq. </summary>
		ChdSeq,
		///<summary>ChdSname. </summary>
		ChdSname,
		///<summary>ChdSpare3. </summary>
		ChdSpare3,
		///<summary>ChdSpare4. </summary>
		ChdSpare4,
		///<summary>ChdTcharter. </summary>
		ChdTcharter,
		///<summary>ChdType. </summary>
		ChdType,
		///<summary>ChdUpdatedBy. </summary>
		ChdUpdatedBy,
		///<summary>ChdUpdatedOn. </summary>
		ChdUpdatedOn,
		///<summary>ChdValidForStock. </summary>
		ChdValidForStock,
		///<summary>ChdVesSubAcc. </summary>
		ChdVesSubAcc,
		///<summary>ChdVoyAccGroup. </summary>
		ChdVoyAccGroup,
		///<summary>ChtalteFen. </summary>
		ChtalteFen,
		///<summary>ChhId. </summary>
		ChhId,
		///<summary>CurId. </summary>
		CurId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Sentinel equal to 72, the ChartDetail field count (AccId = 0 through Rowguid = 71). This
		/// is 13 more than the 59 in ChartDetailAuditLog, so the two enums cannot be indexed
		/// interchangeably.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the ChartHeaderAuditLog table.</summary>
	public enum ChartHeaderAuditLogFieldIndex
	{
		///<summary>AccrChargesAcc. </summary>
		AccrChargesAcc,
		///<summary>AccrVoyExpAcc. </summary>
		AccrVoyExpAcc,
		///<summary>AccrWagesAcc. </summary>
		AccrWagesAcc,
		///<summary>AgentAccrAcc. </summary>
		AgentAccrAcc,
		///<summary>AgentsAcc. </summary>
		AgentsAcc,
		///<summary>AgentSuspenseAcc. </summary>
		AgentSuspenseAcc,
		///<summary>BudgetSuff. </summary>
		BudgetSuff,
		///<summary>BudgetSuffE. </summary>
		BudgetSuffE,
		///<summary>BudgetSuffL. </summary>
		BudgetSuffL,
		///<summary>BudgetSuffS. </summary>
		BudgetSuffS,
		///<summary>BunkerInvAcc. </summary>
		BunkerInvAcc,
		///<summary>BunkerUsageAcc. </summary>
		BunkerUsageAcc,
		///<summary>CashAccrAcc. </summary>
		CashAccrAcc,
		///<summary>ChargesAcc. </summary>
		ChargesAcc,
		///<summary>ChartHeaderId. </summary>
		ChartHeaderId,
		///<summary>ChhDesc. </summary>
		ChhDesc,
		///<summary>ClearCobAcc. </summary>
		ClearCobAcc,
		///<summary>ClientRechargeAcc. </summary>
		ClientRechargeAcc,
		///<summary>CoyGroup. </summary>
		CoyGroup,
		///<summary>CoyType. </summary>
		CoyType,
		///<summary>CreditorsAcc. </summary>
		CreditorsAcc,
		///<summary>CrwIntermediaryAcc. </summary>
		CrwIntermediaryAcc,
		///<summary>CrwtAccrAcc. </summary>
		CrwtAccrAcc,
		///<summary>CrwwAccrAcc. </summary>
		CrwwAccrAcc,
		///<summary>DebtorControlAcc. </summary>
		DebtorControlAcc,
		///<summary>DebtorsAcc. </summary>
		DebtorsAcc,
		///<summary>DisbAccrAcc. </summary>
		DisbAccrAcc,
		///<summary>EntitySuspenseAcc. </summary>
		EntitySuspenseAcc,
		///<summary>ExchDiffAcc. </summary>
		ExchDiffAcc,
		///<summary>FreightAcc. </summary>
		FreightAcc,
		///<summary>GroupCrControlAcc. </summary>
		GroupCrControlAcc,
		///<summary>GroupDrControlAcc. </summary>
		GroupDrControlAcc,
		///<summary>GroupRechargeAcc. </summary>
		GroupRechargeAcc,
		///<summary>InvAccrAcc. </summary>
		InvAccrAcc,
		///<summary>LubOilInvAcc. </summary>
		LubOilInvAcc,
		///<summary>OrdAccrAcc. </summary>
		OrdAccrAcc,
		///<summary>PaintInvAcc. </summary>
		PaintInvAcc,
		///<summary>PfPayablesAcc. </summary>
		PfPayablesAcc,
		///<summary>Renumber. </summary>
		Renumber,
		///<summary>RetEarnAcc. </summary>
		RetEarnAcc,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SafetyServiceAcc. </summary>
		SafetyServiceAcc,
		///<summary>SafetyStoresAcc. </summary>
		SafetyStoresAcc,
		///<summary>SuffEDesc. </summary>
		SuffEDesc,
		///<summary>SuffLDesc. </summary>
		SuffLDesc,
		///<summary>SuffSDesc. </summary>
		SuffSDesc,
		///<summary>SundryAccrAcc. </summary>
		SundryAccrAcc,
		///<summary>Tax1Acc. </summary>
		Tax1Acc,
		///<summary>Tax2Acc. </summary>
		Tax2Acc,
		///<summary>Tax3Acc. </summary>
		Tax3Acc,
		///<summary>Update. </summary>
		Update,
		///<summary>UpdateDate. </summary>
		UpdateDate,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		///<summary>UserName. </summary>
		UserName,
		///<summary>VatInAcc. </summary>
		VatInAcc,
		///<summary>VatOutAcc. </summary>
		VatOutAcc,
		///<summary>VesselCashAcc. </summary>
		VesselCashAcc,
		///<summary>VesselRechargeAcc. </summary>
		VesselRechargeAcc,
		///<summary>VoyagesIpAcc. </summary>
		VoyagesIpAcc,
		/// <summary>
		/// Equals 60, the count of the fields listed above. Rowguid sits at 40 here because members
		/// are sorted by name, not by column meaning.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the ChartHeader table.</summary>
	public enum ChartHeaderFieldIndex
	{
		///<summary>ChhAccAccruedCharges. </summary>
		ChhAccAccruedCharges,
		///<summary>ChhAccAccruedVoyExp. </summary>
		ChhAccAccruedVoyExp,
		///<summary>ChhAccAccruedWages. </summary>
		ChhAccAccruedWages,
		///<summary>ChhAccAgentAccruals. </summary>
		ChhAccAgentAccruals,
		///<summary>ChhAccAgents. </summary>
		ChhAccAgents,
		///<summary>ChhAccagentsuspense. </summary>
		ChhAccagentsuspense,
		///<summary>ChhAccBunkerInvent. </summary>
		ChhAccBunkerInvent,
		///<summary>ChhAccBunkerUsage. </summary>
		ChhAccBunkerUsage,
		///<summary>ChhAcccashaccrual. </summary>
		ChhAcccashaccrual,
		///<summary>ChhAccCharges. </summary>
		ChhAccCharges,
		///<summary>ChhAccClearCob. </summary>
		ChhAccClearCob,
		///<summary>ChhAccClientRecharge. </summary>
		ChhAccClientRecharge,
		///<summary>ChhAccCreditors. </summary>
		ChhAccCreditors,
		///<summary>ChhAcccrwintermediary. </summary>
		ChhAcccrwintermediary,
		///<summary>ChhAcccrwtaccrual. </summary>
		ChhAcccrwtaccrual,
		///<summary>ChhAcccrwwaccrual. </summary>
		ChhAcccrwwaccrual,
		///<summary>ChhAccDebtorControl. </summary>
		ChhAccDebtorControl,
		///<summary>ChhAccDebtors. </summary>
		ChhAccDebtors,
		///<summary>ChhAccdisbaccrual. </summary>
		ChhAccdisbaccrual,
		///<summary>ChhAccEarlyDiscount. </summary>
		ChhAccEarlyDiscount,
		///<summary>ChhAccEntitySuspense. </summary>
		ChhAccEntitySuspense,
		///<summary>ChhAccExchDiff. </summary>
		ChhAccExchDiff,
		///<summary>ChhAccFreight. </summary>
		ChhAccFreight,
		///<summary>ChhAccGroupCrcontrol. </summary>
		ChhAccGroupCrcontrol,
		///<summary>ChhAccGroupDrcontrol. </summary>
		ChhAccGroupDrcontrol,
		///<summary>ChhAccGroupRecharge. </summary>
		ChhAccGroupRecharge,
		///<summary>ChhAccInterCmpBnkAcc. </summary>
		ChhAccInterCmpBnkAcc,
		///<summary>ChhAccInvAccr. </summary>
		ChhAccInvAccr,
		///<summary>ChhAccluboilinventory. </summary>
		ChhAccluboilinventory,
		///<summary>ChhAccnonApprPurchase. </summary>
		ChhAccnonApprPurchase,
		///<summary>ChhAccnonApprSales. </summary>
		ChhAccnonApprSales,
		///<summary>ChhAccOrdAccr. </summary>
		ChhAccOrdAccr,
		///<summary>ChhAccPackaging. </summary>
		ChhAccPackaging,
		///<summary>ChhAccpaintinventory. </summary>
		ChhAccpaintinventory,
		///<summary>ChhAccPfpayables. </summary>
		ChhAccPfpayables,
		///<summary>ChhAccRetEarn. </summary>
		ChhAccRetEarn,
		///<summary>ChhAccsafetyservice. </summary>
		ChhAccsafetyservice,
		///<summary>ChhAccsafetystores. </summary>
		ChhAccsafetystores,
		///<summary>ChhAccsdryaccrual. </summary>
		ChhAccsdryaccrual,
		///<summary>ChhAcctax1. </summary>
		ChhAcctax1,
		///<summary>ChhAcctax2. </summary>
		ChhAcctax2,
		///<summary>ChhAcctax3. </summary>
		ChhAcctax3,
		///<summary>ChhAccVatin. </summary>
		ChhAccVatin,
		///<summary>ChhAccVatout. </summary>
		ChhAccVatout,
		///<summary>ChhAccvesselcash. </summary>
		ChhAccvesselcash,
		///<summary>ChhAccVesselRecharge. </summary>
		ChhAccVesselRecharge,
		///<summary>ChhAccVoyagesIp. </summary>
		ChhAccVoyagesIp,
		///<summary>ChhBudgetSuff. </summary>
		ChhBudgetSuff,
		///<summary>ChhBudgetSuffixE. </summary>
		ChhBudgetSuffixE,
		///<summary>ChhBudgetSuffixL. </summary>
		ChhBudgetSuffixL,
		///<summary>ChhBudgetSuffixS. </summary>
		ChhBudgetSuffixS,
		///<summary>ChhCharttype. </summary>
		ChhCharttype,
		///<summary>ChhCoyGroup. </summary>
		ChhCoyGroup,
		///<summary>ChhCoyType. </summary>
		ChhCoyType,
		///<summary>ChhDeleted. </summary>
		ChhDeleted,
		///<summary>ChhDesc. </summary>
		ChhDesc,
		///<summary>ChhId. </summary>
		ChhId,
		///<summary>ChhPurchasePriceVariance. </summary>
		ChhPurchasePriceVariance,
		///<summary>ChhRebuildRequired. </summary>
		ChhRebuildRequired,
		///<summary>ChhRenumber. </summary>
		ChhRenumber,
		///<summary>ChhStock. </summary>
		ChhStock,
		///<summary>ChhSuffixEDesc. </summary>
		ChhSuffixEDesc,
		///<summary>ChhSuffixLDesc. </summary>
		ChhSuffixLDesc,
		///<summary>ChhSuffixSDesc. </summary>
		ChhSuffixSDesc,
		///<summary>ChhUnrealizedGainLoss. </summary>
		ChhUnrealizedGainLoss,
		///<summary>ChhUpdatedBy. </summary>
		ChhUpdatedBy,
		///<summary>ChhUpdatedOn. </summary>
		ChhUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Sentinel value 68 (ChhAccAccruedCharges = 0 through Rowguid = 67). This header has more
		/// account fields than ChartMasterHeader's 59, so the positions of similarly named members
		/// differ between the two.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the ChartLinkDetail table.</summary>
	public enum ChartLinkDetailFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>ClhId. </summary>
		ClhId,
		///<summary>LkdAccto. </summary>
		LkdAccto,
		///<summary>LkdClientAccNo. </summary>
		LkdClientAccNo,
		///<summary>LkdId. </summary>
		LkdId,
		///<summary>LkdUpdatedBy. </summary>
		LkdUpdatedBy,
		///<summary>LkdUpdatedOn. </summary>
		LkdUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Field count, 8, obtained from implicit numbering from 0. Keep this member last so it
		/// stays a count, not a field.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the ChartMasterDetail table.</summary>
	public enum ChartMasterDetailFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>BdpId. </summary>
		BdpId,
		///<summary>CmdAccOrder. </summary>
		CmdAccOrder,
		///<summary>CmdAccReportLevel. </summary>
		CmdAccReportLevel,
		///<summary>CmdAccReportSeq. </summary>
		CmdAccReportSeq,
		///<summary>CmdAltRevalAccount. </summary>
		CmdAltRevalAccount,
		///<summary>CmdAux. </summary>
		CmdAux,
		///<summary>CmdAuxClaims. </summary>
		CmdAuxClaims,
		///<summary>CmdAuxGen1. </summary>
		CmdAuxGen1,
		///<summary>CmdAuxgen2. </summary>
		CmdAuxgen2,
		///<summary>CmdAuxgen3. </summary>
		CmdAuxgen3,
		///<summary>CmdAuxNationality. </summary>
		CmdAuxNationality,
		///<summary>CmdAuxRank. </summary>
		CmdAuxRank,
		///<summary>CmdAuxSeasonal. </summary>
		CmdAuxSeasonal,
		///<summary>CmdAuxVessel. </summary>
		CmdAuxVessel,
		///<summary>CmdBank. </summary>
		CmdBank,
		///<summary>CmdBudget. </summary>
		CmdBudget,
		///<summary>CmdBudgetSuff. </summary>
		CmdBudgetSuff,
		///<summary>CmdBudNode. </summary>
		CmdBudNode,
		///<summary>CmdCalcType. </summary>
		CmdCalcType,
		///<summary>CmdCrewAcc. </summary>
		CmdCrewAcc,
		///<summary>CmdCurrType. </summary>
		CmdCurrType,
		///<summary>CmdDebtorsAcc. </summary>
		CmdDebtorsAcc,
		///<summary>CmdDeprecAccumAcc. </summary>
		CmdDeprecAccumAcc,
		///<summary>CmdDeprecChgAcc. </summary>
		CmdDeprecChgAcc,
		///<summary>CmdDeprecRate. </summary>
		CmdDeprecRate,
		///<summary>CmdDeprecType. </summary>
		CmdDeprecType,
		///<summary>CmdDesc. </summary>
		CmdDesc,
		///<summary>CmdDescRep. </summary>
		CmdDescRep,
		///<summary>CmdExcptCost. </summary>
		CmdExcptCost,
		///<summary>CmdFixedAsset. </summary>
		CmdFixedAsset,
		///<summary>CmdId. </summary>
		CmdId,
		///<summary>CmdInactive. </summary>
		CmdInactive,
		///<summary>CmdIntercompany. </summary>
		CmdIntercompany,
		///<summary>CmdLevel. </summary>
		CmdLevel,
		///<summary>CmdOtherBudNode. </summary>
		CmdOtherBudNode,
		///<summary>CmdParent. </summary>
		CmdParent,
		///<summary>CmdPo. </summary>
		CmdPo,
		///<summary>CmdPosting. </summary>
		CmdPosting,
		///<summary>CmdRechargeable. </summary>
		CmdRechargeable,
		///<summary>CmdRevalEx. </summary>
		CmdRevalEx,
		///<summary>CmdSalesInvAcc. </summary>
		CmdSalesInvAcc,
		///<summary>CmdSeq. </summary>
		CmdSeq,
		///<summary>CmdSname. </summary>
		CmdSname,
		///<summary>CmdSpare3. </summary>
		CmdSpare3,
		///<summary>CmdSpare4. </summary>
		CmdSpare4,
		///<summary>CmdTcharter. </summary>
		CmdTcharter,
		///<summary>CmdType. </summary>
		CmdType,
		///<summary>CmdUpdatedBy. </summary>
		CmdUpdatedBy,
		///<summary>CmdUpdatedOn. </summary>
		CmdUpdatedOn,
		///<summary>CmdVesSubAcc. </summary>
		CmdVesSubAcc,
		///<summary>CmdVoyAccGroup. </summary>
		CmdVoyAccGroup,
		///<summary>CmtalteFen. </summary>
		CmtalteFen,
		///<summary>CmhId. </summary>
		CmhId,
		///<summary>CurId. </summary>
		CurId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Equals 56 (AccId = 0 through Rowguid = 55). The Cmd-prefixed members only partly mirror
		/// the Chd ones in ChartDetailFieldIndex, which has 72 fields, so indexes do not carry over
		/// between them.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the ChartMasterHeader table.</summary>
	public enum ChartMasterHeaderFieldIndex
	{
		///<summary>CmhAccAccruedCharges. </summary>
		CmhAccAccruedCharges,
		///<summary>CmhAccAccruedVoyExp. </summary>
		CmhAccAccruedVoyExp,
		///<summary>CmhAccAccruedWages. </summary>
		CmhAccAccruedWages,
		///<summary>CmhAccAgentAccruals. </summary>
		CmhAccAgentAccruals,
		///<summary>CmhAccAgents. </summary>
		CmhAccAgents,
		///<summary>CmhAccagentsuspense. </summary>
		CmhAccagentsuspense,
		///<summary>CmhAccBunkerInvent. </summary>
		CmhAccBunkerInvent,
		///<summary>CmhAccBunkerUsage. </summary>
		CmhAccBunkerUsage,
		///<summary>CmhAcccashaccrual. </summary>
		CmhAcccashaccrual,
		///<summary>CmhAccCharges. </summary>
		CmhAccCharges,
		///<summary>CmhAccClearCob. </summary>
		CmhAccClearCob,
		///<summary>CmhAccClientRecharge. </summary>
		CmhAccClientRecharge,
		///<summary>CmhAccCreditors. </summary>
		CmhAccCreditors,
		///<summary>CmhAcccrwintermediary. </summary>
		CmhAcccrwintermediary,
		///<summary>CmhAcccrwtaccrual. </summary>
		CmhAcccrwtaccrual,
		///<summary>CmhAcccrwwaccrual. </summary>
		CmhAcccrwwaccrual,
		///<summary>CmhAccDebtorControl. </summary>
		CmhAccDebtorControl,
		///<summary>CmhAccDebtors. </summary>
		CmhAccDebtors,
		///<summary>CmhAccdisbaccrual. </summary>
		CmhAccdisbaccrual,
		///<summary>CmhAccEntitySuspense. </summary>
		CmhAccEntitySuspense,
		///<summary>CmhAccExMcdiff. </summary>
		CmhAccExMcdiff,
		///<summary>CmhAccFreight. </summary>
		CmhAccFreight,
		///<summary>CmhAccGroupCrcontrol. </summary>
		CmhAccGroupCrcontrol,
		///<summary>CmhAccGroupDrcontrol. </summary>
		CmhAccGroupDrcontrol,
		///<summary>CmhAccGroupRecharge. </summary>
		CmhAccGroupRecharge,
		///<summary>CmhAccInvAccr. </summary>
		CmhAccInvAccr,
		///<summary>CmhAccluboilinventory. </summary>
		CmhAccluboilinventory,
		///<summary>CmhAccOrdAccr. </summary>
		CmhAccOrdAccr,
		///<summary>CmhAccpaintinventory. </summary>
		CmhAccpaintinventory,
		///<summary>CmhAccPfpayables. </summary>
		CmhAccPfpayables,
		///<summary>CmhAccRetEarn. </summary>
		CmhAccRetEarn,
		///<summary>CmhAccsafetyservice. </summary>
		CmhAccsafetyservice,
		///<summary>CmhAccsafetystores. </summary>
		CmhAccsafetystores,
		///<summary>CmhAccsdryaccrual. </summary>
		CmhAccsdryaccrual,
		///<summary>CmhAcctax1. </summary>
		CmhAcctax1,
		///<summary>CmhAcctax2. </summary>
		CmhAcctax2,
		///<summary>CmhAcctax3. </summary>
		CmhAcctax3,
		///<summary>CmhAccVatin. </summary>
		CmhAccVatin,
		///<summary>CmhAccVatout. </summary>
		CmhAccVatout,
		///<summary>CmhAccvesselcash. </summary>
		CmhAccvesselcash,
		///<summary>CmhAccVesselRecharge. </summary>
		CmhAccVesselRecharge,
		///<summary>CmhAccVoyagesIp. </summary>
		CmhAccVoyagesIp,
		///<summary>CmhBudgetSuff. </summary>
		CmhBudgetSuff,
		///<summary>CmhBudgetSuffixE. </summary>
		CmhBudgetSuffixE,
		///<summary>CmhBudgetSuffixL. </summary>
		CmhBudgetSuffixL,
		///<summary>CmhBudgetSuffixS. </summary>
		CmhBudgetSuffixS,
		///<summary>CmhChartType. </summary>
		CmhChartType,
		///<summary>CmhCoyGroup. </summary>
		CmhCoyGroup,
		///<summary>CmhCoyType. </summary>
		CmhCoyType,
		///<summary>CmhDeleted. </summary>
		CmhDeleted,
		///<summary>CmhDesc. </summary>
		CmhDesc,
		///<summary>CmhId. </summary>
		CmhId,
		///<summary>CmhRenumber. </summary>
		CmhRenumber,
		///<summary>CmhSuffixEDesc. </summary>
		CmhSuffixEDesc,
		///<summary>CmhSuffixLDesc. </summary>
		CmhSuffixLDesc,
		///<summary>CmhSuffixSDesc. </summary>
		CmhSuffixSDesc,
		///<summary>CmhUpdatedBy. </summary>
		CmhUpdatedBy,
		///<summary>CmhUpdatedOn. </summary>
		CmhUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Sentinel equal to 59, the ChartMasterHeader field count. Rowguid is at 58, directly
		/// before it.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the ChartMasterLink table.</summary>
	public enum ChartMasterLinkFieldIndex
	{
		///<summary>ChdAccDesc. </summary>
		ChdAccDesc,
		///<summary>ChdAccId. </summary>
		ChdAccId,
		///<summary>ChhId. </summary>
		ChhId,
		///<summary>CmhAccdesc. </summary>
		CmhAccdesc,
		///<summary>CmhAccid. </summary>
		CmhAccid,
		///<summary>CmhChartType. </summary>
		CmhChartType,
		///<summary>CmhId. </summary>
		CmhId,
		///<summary>CmlId. </summary>
		CmlId,
		///<summary>CmlUpdatedBy. </summary>
		CmlUpdatedBy,
		///<summary>CmlUpdatedOn. </summary>
		CmlUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Count of 11 fields (ChdAccDesc = 0 through Rowguid = 10).
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the ChartTemplateHierarchyProjection table.</summary>
	public enum ChartTemplateHierarchyProjectionFieldIndex
	{
		///<summary>TemplateId. </summary>
		TemplateId,
		///<summary>TemplateDescription. </summary>
		TemplateDescription,
		///<summary>ParentId. </summary>
		ParentId,
		///<summary>CtdViewId. </summary>
		CtdViewId,
		///<summary>AccountCode. </summary>
		AccountCode,
		///<summary>IsSplitUp. </summary>
		IsSplitUp,
		///<summary>IsPosting. </summary>
		IsPosting,
		///<summary>CtdSeq. </summary>
		CtdSeq,
		///<summary>CtsSequenceNo. </summary>
		CtsSequenceNo,
		///<summary>CtsType. </summary>
		CtsType,
		///<summary>CieId. </summary>
		CieId,
		///<summary>IsTemplateIncluded. </summary>
		IsTemplateIncluded,
		///<summary>IsSplitUpApplicableForCba. </summary>
		IsSplitUpApplicableForCba,
		///<summary>IsExistInBudgetCrewCost. </summary>
		IsExistInBudgetCrewCost,
		///<summary>IsExistInBudgetOtherCrewCost. </summary>
		IsExistInBudgetOtherCrewCost,
		///<summary>IsNationalityApplicable. </summary>
		IsNationalityApplicable,
		///<summary>CtsCode. </summary>
		CtsCode,
		///<summary>CtsGroupingShortCode. </summary>
		CtsGroupingShortCode,
		///<summary>CmhAccId. </summary>
		CmhAccId,
		///<summary>CmhAccDesc. </summary>
		CmhAccDesc,
		/// <summary>
		/// Equals 20. Unlike the table enums, these members are not in alphabetical order:
		/// TemplateId is 0 and CmhAccDesc is 19. Their positions follow the listed order, so
		/// sorting the members would renumber every field.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the Charter table.</summary>
	public enum CharterFieldIndex
	{
		///<summary>ChtBroker. </summary>
		ChtBroker,
		///<summary>ChtCancelDate. </summary>
		ChtCancelDate,
		///<summary>ChtCharterer. </summary>
		ChtCharterer,
		///<summary>ChtChartererRef. </summary>
		ChtChartererRef,
		///<summary>ChtClosed. </summary>
		ChtClosed,
		///<summary>ChtComments. </summary>
		ChtComments,
		///<summary>ChtCompany. </summary>
		ChtCompany,
		///<summary>ChtCpbDo. </summary>
		ChtCpbDo,
		///<summary>ChtCpbFo. </summary>
		ChtCpbFo,
		///<summary>ChtCpbGo. </summary>
		ChtCpbGo,
		///<summary>ChtCpbLng. </summary>
		ChtCpbLng,
		///<summary>ChtCpbLsfo. </summary>
		ChtCpbLsfo,
		///<summary>ChtCpbRpm. </summary>
		ChtCpbRpm,
		///<summary>ChtCpbSpeed. </summary>
		ChtCpbSpeed,
		///<summary>ChtCpdate. </summary>
		ChtCpdate,
		///<summary>ChtCpdatePf. </summary>
		ChtCpdatePf,
		///<summary>ChtCpeDo. </summary>
		ChtCpeDo,
		///<summary>ChtCpeFo. </summary>
		ChtCpeFo,
		///<summary>ChtCpeGo. </summary>
		ChtCpeGo,
		///<summary>ChtCpeLng. </summary>
		ChtCpeLng,
		///<summary>ChtCpeLsfo. </summary>
		ChtCpeLsfo,
		///<summary>ChtCpendDate. </summary>
		ChtCpendDate,
		///<summary>ChtCpeSpeed. </summary>
		ChtCpeSpeed,
		///<summary>ChtCpform. </summary>
		ChtCpform,
		///<summary>ChtCplDo. </summary>
		ChtCplDo,
		///<summary>ChtCplFo. </summary>
		ChtCplFo,
		///<summary>ChtCplGo. </summary>
		ChtCplGo,
		///<summary>ChtCplLng. </summary>
		ChtCplLng,
		///<summary>ChtCplLsfo. </summary>
		ChtCplLsfo,
		///<summary>ChtCplRpm. </summary>
		ChtCplRpm,
		///<summary>ChtCplSpeed. </summary>
		ChtCplSpeed,
		///<summary>ChtCrew. </summary>
		ChtCrew,
		///<summary>ChtDailyEst. </summary>
		ChtDailyEst,
		///<summary>ChtDailyFin. </summary>
		ChtDailyFin,
		///<summary>ChtDailyUpd. </summary>
		ChtDailyUpd,
		///<summary>ChtDelDate. </summary>
		ChtDelDate,
		///<summary>ChtDelDatePf. </summary>
		ChtDelDatePf,
		///<summary>ChtDeleted. </summary>
		ChtDeleted,
		///<summary>ChtDelPort. </summary>
		ChtDelPort,
		///<summary>ChtDelPosList. </summary>
		ChtDelPosList,
		///<summary>ChtDelStatus. </summary>
		ChtDelStatus,
		///<summary>ChtDoball. </summary>
		ChtDoball,
		///<summary>ChtEndTimeZone. </summary>
		ChtEndTimeZone,
		///<summary>ChtEstDuration. </summary>
		ChtEstDuration,
		///<summary>ChtEstLocked. </summary>
		ChtEstLocked,
		///<summary>ChtFixture. </summary>
		ChtFixture,
		///<summary>ChtFixture2. </summary>
		ChtFixture2,
		///<summary>ChtGoball. </summary>
		ChtGoball,
		///<summary>ChtHasDocuments. </summary>
		ChtHasDocuments,
		///<summary>ChtId. </summary>
		ChtId,
		///<summary>ChtInOut. </summary>
		ChtInOut,
		///<summary>ChtLaycanEdPrt. </summary>
		ChtLaycanEdPrt,
		///<summary>ChtLaycanStPrt. </summary>
		ChtLaycanStPrt,
		///<summary>ChtLaydaysStart. </summary>
		ChtLaydaysStart,
		///<summary>ChtNumber. </summary>
		ChtNumber,
		///<summary>ChtOrderDo. </summary>
		ChtOrderDo,
		///<summary>ChtOrderFo. </summary>
		ChtOrderFo,
		///<summary>ChtOrderFoball. </summary>
		ChtOrderFoball,
		///<summary>ChtOrderGo. </summary>
		ChtOrderGo,
		///<summary>ChtOrderSpeed. </summary>
		ChtOrderSpeed,
		///<summary>ChtOrderSpeedBall. </summary>
		ChtOrderSpeedBall,
		///<summary>ChtOrigin. </summary>
		ChtOrigin,
		///<summary>ChtOwnerRef. </summary>
		ChtOwnerRef,
		///<summary>ChtPax. </summary>
		ChtPax,
		///<summary>ChtProjectCrew. </summary>
		ChtProjectCrew,
		///<summary>ChtRedelDate. </summary>
		ChtRedelDate,
		///<summary>ChtRedelDatePf. </summary>
		ChtRedelDatePf,
		///<summary>ChtRedelPort. </summary>
		ChtRedelPort,
		///<summary>ChtRedelPosList. </summary>
		ChtRedelPosList,
		///<summary>ChtRedelStatus. </summary>
		ChtRedelStatus,
		///<summary>ChtStartTimeZone. </summary>
		ChtStartTimeZone,
		///<summary>ChtStatement. </summary>
		ChtStatement,
		///<summary>ChTSuperNum. </summary>
		ChTSuperNum,
		///<summary>ChtTimeZone. </summary>
		ChtTimeZone,
		///<summary>ChtTotBudDist. </summary>
		ChtTotBudDist,
		///<summary>ChtType. </summary>
		ChtType,
		///<summary>ChtUpdatedBy. </summary>
		ChtUpdatedBy,
		///<summary>ChtUpdatedOn. </summary>
		ChtUpdatedOn,
		///<summary>ChtUpdBy. </summary>
		ChtUpdBy,
		///<summary>ChtVessel. </summary>
		ChtVessel,
		///<summary>ChtVoyage. </summary>
		ChtVoyage,
		///<summary>ChtVoyCode. </summary>
		ChtVoyCode,
		///<summary>ChtWindForce. </summary>
		ChtWindForce,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SwlId. </summary>
		SwlId,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>
		/// Sentinel holding 86, the Charter field count. ChtId is 48 and VesId is 85. An entry
		/// inserted anywhere above raises this to 87 and moves every later field.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the ChaseSetting table.</summary>
	public enum ChaseSettingFieldIndex
	{
		///<summary>ChsActive. </summary>
		ChsActive,
		///<summary>ChsChaseBuffer. </summary>
		ChsChaseBuffer,
		///<summary>ChsCreatedBy. </summary>
		ChsCreatedBy,
		///<summary>ChsCreatedOn. </summary>
		ChsCreatedOn,
		///<summary>ChsEnquiry. </summary>
		ChsEnquiry,
		///<summary>ChsEnquiryDays. </summary>
		ChsEnquiryDays,
		///<summary>ChsEnquiryFrom. </summary>
		ChsEnquiryFrom,
		///<summary>ChsEnquiryTo. </summary>
		ChsEnquiryTo,
		///<summary>ChsFreight. </summary>
		ChsFreight,
		///<summary>ChsFreightDays. </summary>
		ChsFreightDays,
		///<summary>ChsFreightFrom. </summary>
		ChsFreightFrom,
		///<summary>ChsInvoice. </summary>
		ChsInvoice,
		///<summary>ChsInvoiceDays. </summary>
		ChsInvoiceDays,
		///<summary>ChsInvoiceFrom. </summary>
		ChsInvoiceFrom,
		///<summary>ChsNote. </summary>
		ChsNote,
		///<summary>ChsOmnidocs. </summary>
		ChsOmnidocs,
		///<summary>ChsOrder. </summary>
		ChsOrder,
		///<summary>ChsOrderDays. </summary>
		ChsOrderDays,
		///<summary>ChsOrderFrom. </summary>
		ChsOrderFrom,
		///<summary>ChsUpdatedBy. </summary>
		ChsUpdatedBy,
		///<summary>ChsUpdatedOn. </summary>
		ChsUpdatedOn,
		///<summary>ChsVessel. </summary>
		ChsVessel,
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>CmpName. </summary>
		CmpName,
		/// <summary>
		/// Field count, 24 (ChsActive = 0 through CmpName = 23).
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the CheckCustomerCreditLimitByInvoiceIdsResult table.</summary>
	public enum CheckCustomerCreditLimitByInvoiceIdsResultFieldIndex
	{
		///<summary>CompanyId. </summary>
		CompanyId,
		///<summary>CompanyName. </summary>
		CompanyName,
		///<summary>ShowWarning. </summary>
		ShowWarning,
		/// <summary>
		/// Equals 3 for this result set: CompanyId = 0, CompanyName = 1, ShowWarning = 2.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the ClassificationControlActivity table.</summary>
	public enum ClassificationControlActivityFieldIndex
	{
		///<summary>CcaId. </summary>
		CcaId,
		///<summary>CcaIsActive. </summary>
		CcaIsActive,
		///<summary>CcaParentId. </summary>
		CcaParentId,
		///<summary>CcaSortIndex. </summary>
		CcaSortIndex,
		///<summary>CcaViewName. </summary>
		CcaViewName,
		///<summary>ClassificationType. </summary>
		ClassificationType,
		///<summary>Command. </summary>
		Command,
		///<summary>Filter. </summary>
		Filter,
		///<summary>GroupLevel1. </summary>
		GroupLevel1,
		///<summary>GroupLevel2. </summary>
		GroupLevel2,
		///<summary>GroupLevel3. </summary>
		GroupLevel3,
		///<summary>IsCargoDry. </summary>
		IsCargoDry,
		///<summary>IsCargoWet. </summary>
		IsCargoWet,
		///<summary>IsLeisure. </summary>
		IsLeisure,
		///<summary>IsOffShore. </summary>
		IsOffShore,
		///<summary>IsToDateVisible. </summary>
		IsToDateVisible,
		///<summary>PpfId. </summary>
		PpfId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>ShowConsumption. </summary>
		ShowConsumption,
		///<summary>ShowDistance. </summary>
		ShowDistance,
		///<summary>SpId. </summary>
		SpId,
		///<summary>Visibility. </summary>
		Visibility,
		///<summary>VisibilityVariable. </summary>
		VisibilityVariable,
		/// <summary>
		/// Sentinel value 23 (CcaId = 0 through VisibilityVariable = 22).
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the ClientAccountMaster table.</summary>
	public enum ClientAccountMasterFieldIndex
	{
		///<summary>CamAccNo. </summary>
		CamAccNo,
		///<summary>CamActive. </summary>
		CamActive,
		///<summary>CamCreatedBy. </summary>
		CamCreatedBy,
		///<summary>CamDesc. </summary>
		CamDesc,
		///<summary>CamId. </summary>
		CamId,
		///<summary>CamUpdatedBy. </summary>
		CamUpdatedBy,
		///<summary>CamUpdatedOn. </summary>
		CamUpdatedOn,
		///<summary>CatCreatedOn. </summary>
		CatCreatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Equals 9, the number of fields listed above, because the values are implicit and start
		/// at 0.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the ClientChartAuditLog table.</summary>
	public enum ClientChartAuditLogFieldIndex
	{
		///<summary>CcaEventDesc. </summary>
		CcaEventDesc,
		///<summary>CcaId. </summary>
		CcaId,
		///<summary>CcaUpdatedBy. </summary>
		CcaUpdatedBy,
		///<summary>CcaUpdatedOn. </summary>
		CcaUpdatedOn,
		///<summary>CcaUpdatedUtc. </summary>
		CcaUpdatedUtc,
		///<summary>CceId. </summary>
		CceId,
		///<summary>ClhId. </summary>
		ClhId,
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Count of 9 fields (CcaEventDesc = 0 through Rowguid = 8).
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the ClientChartDetail table.</summary>
	public enum ClientChartDetailFieldIndex
	{
		///<summary>CldAccOrder. </summary>
		CldAccOrder,
		///<summary>CldAccReportLevel. </summary>
		CldAccReportLevel,
		///<summary>CldAccReportSeq. </summary>
		CldAccReportSeq,
		///<summary>CldBudgetSuff. </summary>
		CldBudgetSuff,
		///<summary>CldClientAccNo. </summary>
		CldClientAccNo,
		///<summary>CldDesc. </summary>
		CldDesc,
		///<summary>CldId. </summary>
		CldId,
		///<summary>CldLevel. </summary>
		CldLevel,
		///<summary>CldParent. </summary>
		CldParent,
		///<summary>CldPosting. </summary>
		CldPosting,
		///<summary>CldReversecheck. </summary>
		CldReversecheck,
		///<summary>CldSeq. </summary>
		CldSeq,
		///<summary>CldType. </summary>
		CldType,
		///<summary>CldUpdatedBy. </summary>
		CldUpdatedBy,
		///<summary>CldUpdatedOn. </summary>
		CldUpdatedOn,
		///<summary>ClhId. </summary>
		ClhId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Sentinel equal to 17, the ClientChartDetail field count. Rowguid is 16.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the ClientChartEventType table.</summary>
	public enum ClientChartEventTypeFieldIndex
	{
		///<summary>CceId. </summary>
		CceId,
		///<summary>CceName. </summary>
		CceName,
		///<summary>CceUpdatedOn. </summary>
		CceUpdatedOn,
		///<summary>OceUpdatedBy. </summary>
		OceUpdatedBy,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Equals 5 (CceId = 0 through Rowguid = 4).
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the ClientChartHeader table.</summary>
	public enum ClientChartHeaderFieldIndex
	{
		///<summary>ClhBudgetSuff. </summary>
		ClhBudgetSuff,
		///<summary>ClhBudgetSuffixE. </summary>
		ClhBudgetSuffixE,
		///<summary>ClhBudgetSuffixL. </summary>
		ClhBudgetSuffixL,
		///<summary>ClhBudgetSuffixS. </summary>
		ClhBudgetSuffixS,
		///<summary>ClhCoyGroup. </summary>
		ClhCoyGroup,
		///<summary>ClhCoyType. </summary>
		ClhCoyType,
		///<summary>ClhDeleted. </summary>
		ClhDeleted,
		///<summary>ClhDesc. </summary>
		ClhDesc,
		///<summary>ClhId. </summary>
		ClhId,
		///<summary>ClhRebuildRequired. </summary>
		ClhRebuildRequired,
		///<summary>ClhRenumber. </summary>
		ClhRenumber,
		///<summary>ClhUpdatedBy. </summary>
		ClhUpdatedBy,
		///<summary>ClhUpdatedOn. </summary>
		ClhUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Field count, 14 (ClhBudgetSuff = 0 through Rowguid = 13).
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the ClientPortfolio table.</summary>
	public enum ClientPortfolioFieldIndex
	{
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>CpfAttribute. </summary>
		CpfAttribute,
		///<summary>CpfCreatedBy. </summary>
		CpfCreatedBy,
		///<summary>CpfCreatedOn. </summary>
		CpfCreatedOn,
		///<summary>CpfId. </summary>
		CpfId,
		///<summary>CpfUpdatedBy. </summary>
		CpfUpdatedBy,
		///<summary>CpfUpdatedOn. </summary>
		CpfUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Sentinel value 8, with CmpId at 0 and Rowguid at 7.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the ClientUpdateErrorLog table.</summary>
	public enum ClientUpdateErrorLogFieldIndex
	{
		///<summary>CreatedBy. </summary>
		CreatedBy,
		///<summary>CreatedOn. </summary>
		CreatedOn,
		///<summary>CuelId. </summary>
		CuelId,
		///<summary>Error. </summary>
		Error,
		///<summary>IpAddress. </summary>
		IpAddress,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SitId. </summary>
		SitId,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		///<summary>User. </summary>
		User,
		///<summary>VcurId. </summary>
		VcurId,
		/// <summary>
		/// Equals 12, the number of members above it. VcurId is the last real field, at 11.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the ClientUpdateFileDetail table.</summary>
	public enum ClientUpdateFileDetailFieldIndex
	{
		///<summary>ChecksumValue. </summary>
		ChecksumValue,
		///<summary>CreatedBy. </summary>
		CreatedBy,
		///<summary>CreatedOn. </summary>
		CreatedOn,
		///<summary>CufdId. </summary>
		CufdId,
		///<summary>FileName. </summary>
		FileName,
		///<summary>FilePath. </summary>
		FilePath,
		///<summary>FileSizeInKb. </summary>
		FileSizeInKb,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SitId. </summary>
		SitId,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		///<summary>VcurId. </summary>
		VcurId,
		/// <summary>
		/// Count of 13 fields (ChecksumValue = 0 through VcurId = 12).
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the ClientVessel table.</summary>
	public enum ClientVesselFieldIndex
	{
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		///<summary>UsrId. </summary>
		UsrId,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VesName. </summary>
		VesName,
		/// <summary>
		/// Sentinel equal to 8 (CoyId = 0 through VesName = 7).
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the ClosePayrollProjection table.</summary>
	public enum ClosePayrollProjectionFieldIndex
	{
		///<summary>Payid. </summary>
		Payid,
		///<summary>IsNewPayId. </summary>
		IsNewPayId,
		///<summary>ErrorMessage. </summary>
		ErrorMessage,
		/// <summary>
		/// Equals 3. Payid = 0, IsNewPayId = 1 and ErrorMessage = 2 are listed in declaration
		/// order, not alphabetically, so their order sets their index.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the CloudDataSource table.</summary>
	public enum CloudDataSourceFieldIndex
	{
		///<summary>BusinessDomain. </summary>
		BusinessDomain,
		///<summary>CategoryDescription. </summary>
		CategoryDescription,
		///<summary>CategoryFriendlyName. </summary>
		CategoryFriendlyName,
		///<summary>EtxAllowMultiple. </summary>
		EtxAllowMultiple,
		///<summary>EtxAttribute. </summary>
		EtxAttribute,
		///<summary>EtxCancelled. </summary>
		EtxCancelled,
		///<summary>EtxCloudFolder. </summary>
		EtxCloudFolder,
		///<summary>EtxConsiderVesselReplicationProfileSize. </summary>
		EtxConsiderVesselReplicationProfileSize,
		///<summary>EtxGenerateThumbnail. </summary>
		EtxGenerateThumbnail,
		///<summary>EtxId. </summary>
		EtxId,
		///<summary>EtxIsSyncOnLowProfile. </summary>
		EtxIsSyncOnLowProfile,
		///<summary>EtxMaxUploadSizeInKb. </summary>
		EtxMaxUploadSizeInKb,
		///<summary>EtxPrefix. </summary>
		EtxPrefix,
		///<summary>EtxStorageConfiguration. </summary>
		EtxStorageConfiguration,
		///<summary>EtxTable. </summary>
		EtxTable,
		///<summary>EtxType. </summary>
		EtxType,
		///<summary>EtxVesselQuery. </summary>
		EtxVesselQuery,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>ThumbCloudFolder. </summary>
		ThumbCloudFolder,
		/// <summary>
		/// Field count, 19 (BusinessDomain = 0 through ThumbCloudFolder = 18).
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the CloudDocumentExtension table.</summary>
	public enum CloudDocumentExtensionFieldIndex
	{
		///<summary>DetCreatedBy. </summary>
		DetCreatedBy,
		///<summary>DetCreatedOn. </summary>
		DetCreatedOn,
		///<summary>DetExtension. </summary>
		DetExtension,
		///<summary>DetGroupname. </summary>
		DetGroupname,
		///<summary>DetId. </summary>
		DetId,
		///<summary>DetIsallowed. </summary>
		DetIsallowed,
		///<summary>DetMimetype. </summary>
		DetMimetype,
		///<summary>DetName. </summary>
		DetName,
		///<summary>DetUpdateBy. </summary>
		DetUpdateBy,
		///<summary>DetUpdateOn. </summary>
		DetUpdateOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Sentinel value 11, with DetCreatedBy at 0 and Rowguid at 10.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the CloudDocument table.</summary>
	public enum CloudDocumentFieldIndex
	{
		///<summary>BudId. </summary>
		BudId,
		///<summary>CloudFolder. </summary>
		CloudFolder,
		///<summary>CloudStatus. </summary>
		CloudStatus,
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>DstIdSourceType. </summary>
		DstIdSourceType,
		///<summary>EttCancelled. </summary>
		EttCancelled,
		///<summary>EttCreatedBy. </summary>
		EttCreatedBy,
		///<summary>EttCreatedOn. </summary>
		EttCreatedOn,
		///<summary>EttDesc. </summary>
		EttDesc,
		///<summary>EttFileName. </summary>
		EttFileName,
		///<summary>EttFriendlyFileName. </summary>
		EttFriendlyFileName,
		///<summary>EttId. </summary>
		EttId,
		///<summary>EttOcrvalidationDate. </summary>
		EttOcrvalidationDate,
		///<summary>EttOcrvalidationStatus. </summary>
		EttOcrvalidationStatus,
		///<summary>EttReference1. </summary>
		EttReference1,
		///<summary>EttReference2. </summary>
		EttReference2,
		///<summary>EttReference3. </summary>
		EttReference3,
		///<summary>EttReference4. </summary>
		EttReference4,
		///<summary>EttReplicateToVessel. </summary>
		EttReplicateToVessel,
		///<summary>EttScanSitId. </summary>
		EttScanSitId,
		///<summary>EttSequence. </summary>
		EttSequence,
		///<summary>EttSize. </summary>
		EttSize,
		///<summary>EttUpdatedBy. </summary>
		EttUpdatedBy,
		///<summary>EttUpdatedOn. </summary>
		EttUpdatedOn,
		///<summary>EtxId. </summary>
		EtxId,
		///<summary>FileData. </summary>
		FileData,
		///<summary>FkMatchedId. </summary>
		FkMatchedId,
		///<summary>IsDestSync. </summary>
		IsDestSync,
		///<summary>IsFileSync. </summary>
		IsFileSync,
		///<summary>MigrationStatus. </summary>
		MigrationStatus,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>
		/// Equals 34, the CloudDocument field count. EttId is 13 and VesId is 33. Adding a member
		/// above this point shifts every later index and raises the count.
		/// </summary>
		AmountOfFields,
		///<summary>The company agreement a pay scale's documents are filed under (no column of the table). </summary>
		CompanyAgreement,
		///<summary>The crew image a crew member's photo is filed under (no column of the table). </summary>
		CrewImage,
		///<summary>The GWAM contract a crew contract's documents are filed under (no column of the table). </summary>
		GWAM_Contract_Id,
		///<summary>The contract a crew contract's split wage documents are filed under (no column of the table). </summary>
		ContractIdentifier
	}
	/// <summary>Enum definition of the fields for the CloudEntityExtension table.</summary>
	public enum CloudEntityExtensionFieldIndex
	{
		///<summary>Active. </summary>
		Active,
		///<summary>CeeId. </summary>
		CeeId,
		///<summary>CteAllowCompression. </summary>
		CteAllowCompression,
		///<summary>CteCaptureDownloadLog. </summary>
		CteCaptureDownloadLog,
		///<summary>CteMaxUploadSize. </summary>
		CteMaxUploadSize,
		///<summary>DetId. </summary>
		DetId,
		///<summary>EtxId. </summary>
		EtxId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Count of 8 fields (Active = 0 through Rowguid = 7).
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the CloudEntityScannedDownloadLog table.</summary>
	public enum CloudEntityScannedDownloadLogFieldIndex
	{
		///<summary>CllId. </summary>
		CllId,
		///<summary>CsdDownloadDate. </summary>
		CsdDownloadDate,
		///<summary>CsdId. </summary>
		CsdId,
		///<summary>CsdUpdatedBy. </summary>
		CsdUpdatedBy,
		///<summary>CsdUpdatedOn. </summary>
		CsdUpdatedOn,
		///<summary>EttId. </summary>
		EttId,
		///<summary>FileName. </summary>
		FileName,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UllId. </summary>
		UllId,
		///<summary>UserName. </summary>
		UserName,
		///<summary>UsrId. </summary>
		UsrId,
		///<summary>VersionId. </summary>
		VersionId,
		/// <summary>
		/// Sentinel equal to 12 (CllId = 0 through VersionId = 11).
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the CloudEntityScannedForCrew table.</summary>
	public enum CloudEntityScannedForCrewFieldIndex
	{
		///<summary>AtdCreatedBy. </summary>
		AtdCreatedBy,
		///<summary>AtdCreatedOn. </summary>
		AtdCreatedOn,
		///<summary>AtdDownloadBySf. </summary>
		AtdDownloadBySf,
		///<summary>AtdId. </summary>
		AtdId,
		///<summary>AtdLastDownloadBySf. </summary>
		AtdLastDownloadBySf,
		///<summary>AtdNotes. </summary>
		AtdNotes,
		///<summary>AtdReadBySf. </summary>
		AtdReadBySf,
		///<summary>AtdUpdatedBy. </summary>
		AtdUpdatedBy,
		///<summary>AtdUpdatedOn. </summary>
		AtdUpdatedOn,
		///<summary>AtsId. </summary>
		AtsId,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>EttId. </summary>
		EttId,
		///<summary>LnpId. </summary>
		LnpId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SetId. </summary>
		SetId,
		/// <summary>
		/// Equals 15, the number of members above, numbered implicitly from 0 (AtdCreatedBy = 0
		/// through SetId = 14).
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the CmoUserVesselFleetEntity table.</summary>
	public enum CmoUserVesselFleetEntityFieldIndex
	{
		///<summary>CmvCancelled. </summary>
		CmvCancelled,
		///<summary>CmvCreatedBy. </summary>
		CmvCreatedBy,
		///<summary>CmvCreatedOn. </summary>
		CmvCreatedOn,
		///<summary>CmvUpdatedBy. </summary>
		CmvUpdatedBy,
		///<summary>CmvUpdatedOn. </summary>
		CmvUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UsrId. </summary>
		UsrId,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>
		/// Field count, 8 (CmvCancelled = 0 through VesId = 7).
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the CmpAttached table.</summary>
	public enum CmpAttachedFieldIndex
	{
		///<summary>CmaId. </summary>
		CmaId,
		///<summary>CmpAttached. </summary>
		CmpAttached,
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>CmtId. </summary>
		CmtId,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		/// <summary>
		/// Sentinel value 8. The member CmpAttached has the same name as its table but is an
		/// ordinary field at index 1.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the CmpAuditLog table.</summary>
	public enum CmpAuditLogFieldIndex
	{
		///<summary>CalEvent. </summary>
		CalEvent,
		///<summary>CalId. </summary>
		CalId,
		///<summary>CalUpdatedBy. </summary>
		CalUpdatedBy,
		///<summary>CalUpdatedOn. </summary>
		CalUpdatedOn,
		///<summary>CalUpdatedUtc. </summary>
		CalUpdatedUtc,
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Equals 8 (CalEvent = 0 through Rowguid = 7).
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the CmpGroupAssociate table.</summary>
	public enum CmpGroupAssociateFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>CgaId. </summary>
		CgaId,
		///<summary>CmpAssociate. </summary>
		CmpAssociate,
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>CurId. </summary>
		CurId,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		/// <summary>
		/// Count of 9 fields (AccId = 0 through UpdatedOn = 8).
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the Cmpblocked table.</summary>
	public enum CmpblockedFieldIndex
	{
		///<summary>CblComments. </summary>
		CblComments,
		///<summary>CblDateBlocked. </summary>
		CblDateBlocked,
		///<summary>CblDateUnBlocked. </summary>
		CblDateUnBlocked,
		///<summary>CblId. </summary>
		CblId,
		///<summary>CblUpdatedBy. </summary>
		CblUpdatedBy,
		///<summary>CblUpdatedOn. </summary>
		CblUpdatedOn,
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Sentinel equal to 9, with CblComments at 0 and Rowguid at 8.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the Cmpcurr table.</summary>
	public enum CmpcurrFieldIndex
	{
		///<summary>CmcDefault. </summary>
		CmcDefault,
		///<summary>CmcDeleted. </summary>
		CmcDeleted,
		///<summary>CmcId. </summary>
		CmcId,
		///<summary>CmcUpdatedBy. </summary>
		CmcUpdatedBy,
		///<summary>CmcUpdatedOn. </summary>
		CmcUpdatedOn,
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>CurId. </summary>
		CurId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Equals 8 (CmcDefault = 0 through Rowguid = 7).
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the Co2EmissionReportProjection table.</summary>
	public enum Co2EmissionReportProjectionFieldIndex
	{
		///<summary>Co2Emission. </summary>
		Co2Emission,
		/// <summary>
		/// This projection has one field, Co2Emission = 0, so the sentinel is 1.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the CommitBudgetToFinanceProjection table.</summary>
	public enum CommitBudgetToFinanceProjectionFieldIndex
	{
		///<summary>Counter. </summary>
		Counter,
		///<summary>BudId. </summary>
		BudId,
		///<summary>BghId. </summary>
		BghId,
		///<summary>BtyId. </summary>
		BtyId,
		///<summary>BudgetFromDate. </summary>
		BudgetFromDate,
		///<summary>BudgetToDate. </summary>
		BudgetToDate,
		///<summary>IsBudgetPeriodProvided. </summary>
		IsBudgetPeriodProvided,
		///<summary>RecordsCnt. </summary>
		RecordsCnt,
		/// <summary>
		/// Equals 8. Counter = 0 leads because members are in declaration order rather than sorted,
		/// and RecordsCnt is 7. Reordering them would change every index.
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the CommunicationType table.</summary>
	public enum CommunicationTypeFieldIndex
	{
		///<summary>CtcId. </summary>
		CtcId,
		///<summary>CtyId. </summary>
		CtyId,
		///<summary>CtyName. </summary>
		CtyName,
		///<summary>CtyPreferredSeq. </summary>
		CtyPreferredSeq,
		///<summary>CtySatcom. </summary>
		CtySatcom,
		///<summary>CtyType. </summary>
		CtyType,
		///<summary>CtyUpdatedBy. </summary>
		CtyUpdatedBy,
		///<summary>CtyUpdatedOn. </summary>
		CtyUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Field count, 9 (CtcId = 0 through Rowguid = 8).
		/// </summary>
		AmountOfFields
	}
	/// <summary>Enum definition of the fields for the CompServHistory table.</summary>
	public enum CompServHistoryFieldIndex
	{
		///<summary>AddedBy. </summary>
		AddedBy,
		///<summary>AddedOn. </summary>
		AddedOn,
		///<summary>CloseCancelBy. </summary>
		CloseCancelBy,
		///<summary>CloseCancelOn. </summary>
		CloseCancelOn,
		///<summary>CloseCancelReason. </summary>
		CloseCancelReason,
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>CmsBlocked. </summary>
		CmsBlocked,
		///<summary>CmsDeleted. </summary>
		CmsDeleted,
		///<summary>CmsId. </summary>
		CmsId,
		///<summary>CmsUpdatedBy. </summary>
		CmsUpdatedBy,
		///<summary>CmsUpdatedOn. </summary>
		CmsUpdatedOn,
		///<summary>CmtId. </summary>
		CmtId,
		///<summary>CshId. </summary>
		CshId,
		///<summary>EndDate. </summary>
		EndDate,
		///<summary>Remarks. </summary>
		Remarks,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>StartDate. </summary>
		StartDate,
		///<summary>Status. </summary>
		Status,
		///<summary>VcId. </summary>
		VcId,
		/// <summary>
		/// Sentinel equal to 19, the CompServHistory field count (AddedBy = 0 through VcId = 18).
		/// It stays a count only while it remains the last member and no member takes an explicit
		/// value.
		/// </summary>
		AmountOfFields
	}
}
