/*
 * Turns an EntityType enum value into a new, empty LLBLGen entity object, typed as IEntity2, by
 * handing the work to a factory written for that one type. The static Create method holds one
 * switch with a case for each enum member it lists. A case builds a fresh factory object and calls
 * its Create at once, so the class keeps no factory or entity between calls and has no state of
 * its own. A value the switch does not list drops out of the switch and gets null back, not an
 * exception. The class is partial, so members declared in other parts join this same type.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Class which is used to produce new entity instances through the generated entity factory classes.</summary>
	[Serializable]
	public partial class GeneralEntityFactory
	{
		/// <summary>Factory method which creates a new, empty entity instance of the EntityType specified.</summary>
		/// <param name="entityTypeToCreate">The entity type to create.</param>
		/// <returns>A new instance of entity type 'entityTypeToCreate'. For an invalid enum value, it will return null.</returns>
		public static IEntity2 Create(EntityType entityTypeToCreate)
		{ 
			// Dispatch is a plain switch on the enum value, with a return in each case and no
			// default label. The case whose label equals the value decides the result, so the
			// order of the case blocks has no effect on what comes back. C# rejects duplicate case
			// labels at compile time, so one member cannot be mapped to two factories. Trace:
			// Create(EntityType.GenderEntity) reaches the GenderEntity case, allocates a
			// GenderEntityFactory, calls its Create and returns that new entity as IEntity2.
			switch(entityTypeToCreate)
			{ 
				// In the cases shown here the label and the factory type share a name, with
				// Factory added to the factory. A new factory object is made on each call and
				// dropped once its Create returns. Two calls with the same value therefore give
				// two separate entity instances that share nothing through this class. Calling
				// this in a loop costs one factory allocation plus one entity per call.
				case EntityType.AcccomplinkclientEntity:
					return new AcccomplinkclientEntityFactory().Create();
				case EntityType.AccsplitauxtransactionEntity:
					return new AccsplitauxtransactionEntityFactory().Create();
				case EntityType.AddressMasterEntity:
					return new AddressMasterEntityFactory().Create();
				case EntityType.AirportCodeEntity:
					return new AirportCodeEntityFactory().Create();
				case EntityType.ApiCallStatisticEntity:
					return new ApiCallStatisticEntityFactory().Create();
				case EntityType.ApiErrorLogEntity:
					return new ApiErrorLogEntityFactory().Create();
				case EntityType.ApplicationListEntity:
					return new ApplicationListEntityFactory().Create();
				case EntityType.ApplicationVersionHistoryEntity:
					return new ApplicationVersionHistoryEntityFactory().Create();
				case EntityType.AttributeDefinitionEntity:
					return new AttributeDefinitionEntityFactory().Create();
				case EntityType.AuditLogEntity:
					return new AuditLogEntityFactory().Create();
				case EntityType.BookmarkLookupEntity:
					return new BookmarkLookupEntityFactory().Create();
				case EntityType.ClientUpdateErrorLogEntity:
					return new ClientUpdateErrorLogEntityFactory().Create();
				case EntityType.ClientUpdateFileDetailEntity:
					return new ClientUpdateFileDetailEntityFactory().Create();
				case EntityType.ClientVesselEntity:
					return new ClientVesselEntityFactory().Create();
				// CloudDocumentExtensionEntity here and CloudDocumentEntity further down are
				// distinct labels with distinct factories. A request for one never yields the
				// other.
				case EntityType.CloudDocumentExtensionEntity:
					return new CloudDocumentExtensionEntityFactory().Create();
				case EntityType.CMPRelationTypeEntity:
					return new CMPRelationTypeEntityFactory().Create();
				case EntityType.CommunicationTypeEntity:
					return new CommunicationTypeEntityFactory().Create();
				case EntityType.CompanyAttributeMappingEntity:
					return new CompanyAttributeMappingEntityFactory().Create();
				// CompanyExtraInfoEntity here and ACCCompanyExtraInfoEntity further down are
				// separate members with separate factories. If a caller picks the wrong one, the
				// switch still returns an entity, just of the other type, so the slip is not
				// caught here and only shows up later.
				case EntityType.CompanyExtraInfoEntity:
					return new CompanyExtraInfoEntityFactory().Create();
				case EntityType.CompanyLogoEntity:
					return new CompanyLogoEntityFactory().Create();
				case EntityType.CompanyPortEntity:
					return new CompanyPortEntityFactory().Create();
				case EntityType.CounterEntity:
					return new CounterEntityFactory().Create();
				case EntityType.CountryEntity:
					return new CountryEntityFactory().Create();
				case EntityType.CurrencyEntity:
					return new CurrencyEntityFactory().Create();
				case EntityType.CurrencyHistoryEntity:
					return new CurrencyHistoryEntityFactory().Create();
				case EntityType.DepartmentEntity:
					return new DepartmentEntityFactory().Create();
				case EntityType.DocAttachmentEntity:
					return new DocAttachmentEntityFactory().Create();
				case EntityType.DocCategoryEntity:
					return new DocCategoryEntityFactory().Create();
				case EntityType.DocCategorySecRoleMappingEntity:
					return new DocCategorySecRoleMappingEntityFactory().Create();
				case EntityType.DocCategorySecSubModuleMappingEntity:
					return new DocCategorySecSubModuleMappingEntityFactory().Create();
				// DocManSubscriptionVesselEntity sits in this early run, apart from the other
				// DocMan labels further down. Search for a case by its full label rather than by
				// where similar names are grouped.
				case EntityType.DocManSubscriptionVesselEntity:
					return new DocManSubscriptionVesselEntityFactory().Create();
				case EntityType.EntPurchOrderReceiptFeedbackRatingEntity:
					return new EntPurchOrderReceiptFeedbackRatingEntityFactory().Create();
				case EntityType.FnaccBankGroupEntity:
					return new FnaccBankGroupEntityFactory().Create();
				case EntityType.GenderEntity:
					return new GenderEntityFactory().Create();
				case EntityType.GlobalErrorLogEntity:
					return new GlobalErrorLogEntityFactory().Create();
				case EntityType.GlobalSettingsEntity:
					return new GlobalSettingsEntityFactory().Create();
				case EntityType.InstalledApplicationEntity:
					return new InstalledApplicationEntityFactory().Create();
				case EntityType.MaritalStatusEntity:
					return new MaritalStatusEntityFactory().Create();
				case EntityType.NationalityEntity:
					return new NationalityEntityFactory().Create();
				case EntityType.OilGradeTypeEntity:
					return new OilGradeTypeEntityFactory().Create();
				case EntityType.PartEntity:
					return new PartEntityFactory().Create();
				case EntityType.PpmuserLogEntity:
					return new PpmuserLogEntityFactory().Create();
				case EntityType.PpmworkOrderHistoryCbmdetailEntity:
					return new PpmworkOrderHistoryCbmdetailEntityFactory().Create();
				case EntityType.PrlvalidationErrorCodeEntity:
					return new PrlvalidationErrorCodeEntityFactory().Create();
				case EntityType.QuestionnaireLibraryEntity:
					return new QuestionnaireLibraryEntityFactory().Create();
				case EntityType.QueueRequestEntity:
					return new QueueRequestEntityFactory().Create();
				case EntityType.Regs4ShipsFeedEntity:
					return new Regs4ShipsFeedEntityFactory().Create();
				case EntityType.SecSubModuleEntity:
					return new SecSubModuleEntityFactory().Create();
				case EntityType.SettingsEntity:
					return new SettingsEntityFactory().Create();
				case EntityType.SiteInfoEntity:
					return new SiteInfoEntityFactory().Create();
				// TaskMessageEntity and ApsTaskMessageEntity further down route to different
				// factories. A prefix on a label is part of its identity in this switch.
				case EntityType.TaskMessageEntity:
					return new TaskMessageEntityFactory().Create();
				case EntityType.TemplateEntity:
					return new TemplateEntityFactory().Create();
				case EntityType.TemplateItemEntity:
					return new TemplateItemEntityFactory().Create();
				case EntityType.TitleEntity:
					return new TitleEntityFactory().Create();
				case EntityType.UnitOfMeasureEntity:
					return new UnitOfMeasureEntityFactory().Create();
				case EntityType.UserAuditEventLogEntity:
					return new UserAuditEventLogEntityFactory().Create();
				case EntityType.UserAuditEventTypeEntity:
					return new UserAuditEventTypeEntityFactory().Create();
				case EntityType.UserDetailEntity:
					return new UserDetailEntityFactory().Create();
				case EntityType.UserIdExtEntity:
					return new UserIdExtEntityFactory().Create();
				case EntityType.UserLoginLogEntity:
					return new UserLoginLogEntityFactory().Create();
				case EntityType.UserOfficeDetailEntity:
					return new UserOfficeDetailEntityFactory().Create();
				case EntityType.UserPreferenceCategoryEntity:
					return new UserPreferenceCategoryEntityFactory().Create();
				case EntityType.UserPreferenceCategoryDetailEntity:
					return new UserPreferenceCategoryDetailEntityFactory().Create();
				case EntityType.VesAppUpdateReleaseEntity:
					return new VesAppUpdateReleaseEntityFactory().Create();
				case EntityType.VesClientUpdateReleaseEntity:
					return new VesClientUpdateReleaseEntityFactory().Create();
				case EntityType.VesInventoryValueHistoryEntity:
					return new VesInventoryValueHistoryEntityFactory().Create();
				case EntityType.VesselQueueEntity:
					return new VesselQueueEntityFactory().Create();
				case EntityType.VesselQueueTypeEntity:
					return new VesselQueueTypeEntityFactory().Create();
				case EntityType.WCFCallStatisticEntity:
					return new WCFCallStatisticEntityFactory().Create();
				// From AcccompanyEntity the labels change prefix, but the routing works the same
				// way. A C# switch on an enum picks its case by value, not by position, so the
				// grouping of labels only makes the switch easier to read. A new case could go
				// anywhere in the switch and behave the same.
				case EntityType.AcccompanyEntity:
					return new AcccompanyEntityFactory().Create();
				case EntityType.AccCompanyAuditLogEntity:
					return new AccCompanyAuditLogEntityFactory().Create();
				// ACCCompanyExtraInfoEntity uses upper-case letters for its first part, and the
				// factory name keeps that same spelling. C# identifiers are case sensitive, so the
				// label must be written exactly as the enum member is spelled.
				case EntityType.ACCCompanyExtraInfoEntity:
					return new ACCCompanyExtraInfoEntityFactory().Create();
				case EntityType.AcccompanySiteEntity:
					return new AcccompanySiteEntityFactory().Create();
				case EntityType.AccountAuditEventTypeEntity:
					return new AccountAuditEventTypeEntityFactory().Create();
				case EntityType.AccountingBankEntity:
					return new AccountingBankEntityFactory().Create();
				case EntityType.AccountingCompanyAuxiliaryEntity:
					return new AccountingCompanyAuxiliaryEntityFactory().Create();
				case EntityType.AccountingCompanyBusinessStreamEntity:
					return new AccountingCompanyBusinessStreamEntityFactory().Create();
				case EntityType.AccountingCompanyMemoEntity:
					return new AccountingCompanyMemoEntityFactory().Create();
				case EntityType.AccountingCompanyStatusCodeEntity:
					return new AccountingCompanyStatusCodeEntityFactory().Create();
				case EntityType.AccountingFinancialYearEntity:
					return new AccountingFinancialYearEntityFactory().Create();
				case EntityType.AccountMasterEntity:
					return new AccountMasterEntityFactory().Create();
				case EntityType.AccountRequestEntity:
					return new AccountRequestEntityFactory().Create();
				case EntityType.AccountRequestStatusEntity:
					return new AccountRequestStatusEntityFactory().Create();
				case EntityType.AccountSourceTypeEntity:
					return new AccountSourceTypeEntityFactory().Create();
				case EntityType.AuditEventEntity:
					return new AuditEventEntityFactory().Create();
				case EntityType.AuditsystemEntity:
					return new AuditsystemEntityFactory().Create();
				case EntityType.BankDetailEntity:
					return new BankDetailEntityFactory().Create();
				case EntityType.BankPaymentSerialNumberEntity:
					return new BankPaymentSerialNumberEntityFactory().Create();
				case EntityType.BankPaymentTypeEntity:
					return new BankPaymentTypeEntityFactory().Create();
				case EntityType.BankSettlementEntity:
					return new BankSettlementEntityFactory().Create();
				case EntityType.BSPPaymentImportEntity:
					return new BSPPaymentImportEntityFactory().Create();
				// BudgetCrwGenericNodeCostEntity sits in this block, apart from the long run of
				// Budget labels further down. Anyone looking for a Budget case should search by
				// the whole label rather than rely on how the cases are grouped.
				case EntityType.BudgetCrwGenericNodeCostEntity:
					return new BudgetCrwGenericNodeCostEntityFactory().Create();
				case EntityType.BudgetDetailEntity:
					return new BudgetDetailEntityFactory().Create();
				case EntityType.BudgetHeaderEntity:
					return new BudgetHeaderEntityFactory().Create();
				case EntityType.ChartDetailEntity:
					return new ChartDetailEntityFactory().Create();
				case EntityType.ChartDetailAuditLogEntity:
					return new ChartDetailAuditLogEntityFactory().Create();
				case EntityType.ChartHeaderEntity:
					return new ChartHeaderEntityFactory().Create();
				case EntityType.ChartHeaderAuditLogEntity:
					return new ChartHeaderAuditLogEntityFactory().Create();
				case EntityType.ChartLinkDetailEntity:
					return new ChartLinkDetailEntityFactory().Create();
				case EntityType.ChartMasterDetailEntity:
					return new ChartMasterDetailEntityFactory().Create();
				case EntityType.ChartMasterHeaderEntity:
					return new ChartMasterHeaderEntityFactory().Create();
				case EntityType.ChartMasterLinkEntity:
					return new ChartMasterLinkEntityFactory().Create();
				case EntityType.CHRTReceivableEntity:
					return new CHRTReceivableEntityFactory().Create();
				case EntityType.ClientAccountMasterEntity:
					return new ClientAccountMasterEntityFactory().Create();
				case EntityType.ClientChartAuditLogEntity:
					return new ClientChartAuditLogEntityFactory().Create();
				case EntityType.ClientChartDetailEntity:
					return new ClientChartDetailEntityFactory().Create();
				case EntityType.ClientChartEventTypeEntity:
					return new ClientChartEventTypeEntityFactory().Create();
				case EntityType.ClientChartHeaderEntity:
					return new ClientChartHeaderEntityFactory().Create();
				case EntityType.CompanyBankAuditLogEntity:
					return new CompanyBankAuditLogEntityFactory().Create();
				case EntityType.CompanyBankEventTypeEntity:
					return new CompanyBankEventTypeEntityFactory().Create();
				case EntityType.ControllerAuditLogEntity:
					return new ControllerAuditLogEntityFactory().Create();
				case EntityType.ControllerEventTypeEntity:
					return new ControllerEventTypeEntityFactory().Create();
				case EntityType.CrewServiceTypeEntity:
					return new CrewServiceTypeEntityFactory().Create();
				case EntityType.DataloyIntegrationMsgEntity:
					return new DataloyIntegrationMsgEntityFactory().Create();
				case EntityType.DepreciationTypeEntity:
					return new DepreciationTypeEntityFactory().Create();
				case EntityType.ElectronicPaymentXmlEntity:
					return new ElectronicPaymentXmlEntityFactory().Create();
				case EntityType.EntityAuxiliaryTypeEntity:
					return new EntityAuxiliaryTypeEntityFactory().Create();
				// EntityGeneralAuxiliaryEntity here and GeneralAuxiliaryEntity further down differ
				// only by their first word. They produce different entity types.
				case EntityType.EntityGeneralAuxiliaryEntity:
					return new EntityGeneralAuxiliaryEntityFactory().Create();
				case EntityType.EntityInvoiceAccrualHistoryEntity:
					return new EntityInvoiceAccrualHistoryEntityFactory().Create();
				case EntityType.EntityInvoiceDepreciationHistoryEntity:
					return new EntityInvoiceDepreciationHistoryEntityFactory().Create();
				case EntityType.ExchangeRevalBatchDetailEntity:
					return new ExchangeRevalBatchDetailEntityFactory().Create();
				case EntityType.ExchangeRevalBatchRequestEntity:
					return new ExchangeRevalBatchRequestEntityFactory().Create();
				case EntityType.FinalizationImportTagEntity:
					return new FinalizationImportTagEntityFactory().Create();
				case EntityType.FixedAssetClassEntity:
					return new FixedAssetClassEntityFactory().Create();
				case EntityType.FixedAssetCreditNoteMappingEntity:
					return new FixedAssetCreditNoteMappingEntityFactory().Create();
				case EntityType.FixedAssetDetailEntity:
					return new FixedAssetDetailEntityFactory().Create();
				case EntityType.FixedAssetEventTypeEntity:
					return new FixedAssetEventTypeEntityFactory().Create();
				case EntityType.FixedAssetHeaderEntity:
					return new FixedAssetHeaderEntityFactory().Create();
				case EntityType.FixedAssetProjectEntity:
					return new FixedAssetProjectEntityFactory().Create();
				case EntityType.FixedAssetStatuEntity:
					return new FixedAssetStatuEntityFactory().Create();
				case EntityType.FixedAssetSubclassEntity:
					return new FixedAssetSubclassEntityFactory().Create();
				// Here a long run starts of labels that begin with Fn or FN in mixed letter case,
				// such as FnAccCompanyInterfaceColumnEntity, FNATCCodeEntity and
				// FnbankChrgesPayableEntity. C# identifiers are case sensitive. A label written
				// with different casing either names a different member or fails to compile if no
				// such member exists, so copy the exact spelling when adding or changing a case.
				case EntityType.FnAccCompanyInterfaceColumnEntity:
					return new FnAccCompanyInterfaceColumnEntityFactory().Create();
				case EntityType.FNATCCodeEntity:
					return new FNATCCodeEntityFactory().Create();
				case EntityType.FNAttributeLookupEntity:
					return new FNAttributeLookupEntityFactory().Create();
				case EntityType.FNAuxFlagMaintainanceAuditLogEntity:
					return new FNAuxFlagMaintainanceAuditLogEntityFactory().Create();
				case EntityType.FNAuxFlagMaintainanceEventTypeEntity:
					return new FNAuxFlagMaintainanceEventTypeEntityFactory().Create();
				case EntityType.FnbankChrgesPayableEntity:
					return new FnbankChrgesPayableEntityFactory().Create();
				case EntityType.FnbankPaymentTypeEntity:
					return new FnbankPaymentTypeEntityFactory().Create();
				// FNBankSettleInBatchReqEntity and FnbankPaymentTypeEntity just above begin with
				// different casing of the same letters. Each is its own enum member with its own
				// factory.
				case EntityType.FNBankSettleInBatchReqEntity:
					return new FNBankSettleInBatchReqEntityFactory().Create();
				// FNBankSSMappingEntity and FnbankSsmappingTempEntity are distinct members, and so
				// are the Tran header and detail pairs that follow with and without Temp. In this
				// switch the Temp forms are not aliases of the others. Each goes to its own
				// factory and returns its own entity type.
				case EntityType.FNBankSSMappingEntity:
					return new FNBankSSMappingEntityFactory().Create();
				case EntityType.FnbankSsmappingTempEntity:
					return new FnbankSsmappingTempEntityFactory().Create();
				case EntityType.FNBankTranDetailEntity:
					return new FNBankTranDetailEntityFactory().Create();
				case EntityType.FnbankTranDetailsTempEntity:
					return new FnbankTranDetailsTempEntityFactory().Create();
				case EntityType.FNBankTranHeaderEntity:
					return new FNBankTranHeaderEntityFactory().Create();
				case EntityType.FnBankTranHeaderTempEntity:
					return new FnBankTranHeaderTempEntityFactory().Create();
				case EntityType.FnDeferredIncGroupCoyMappingEntity:
					return new FnDeferredIncGroupCoyMappingEntityFactory().Create();
				case EntityType.FnDeferredIncomeGroupEntity:
					return new FnDeferredIncomeGroupEntityFactory().Create();
				case EntityType.FNEPaymentBatchProcessDetailEntity:
					return new FNEPaymentBatchProcessDetailEntityFactory().Create();
				case EntityType.FNEPaymentBatchProcessRequestEntity:
					return new FNEPaymentBatchProcessRequestEntityFactory().Create();
				case EntityType.FNEPaymentBatchProcessStatusCodeEntity:
					return new FNEPaymentBatchProcessStatusCodeEntityFactory().Create();
				case EntityType.FNExtractMappingEntity:
					return new FNExtractMappingEntityFactory().Create();
				case EntityType.FNExtractMasterEntity:
					return new FNExtractMasterEntityFactory().Create();
				case EntityType.FNFinancialStmntsMasterEntity:
					return new FNFinancialStmntsMasterEntityFactory().Create();
				case EntityType.FNFinancialStmtsAccountMappingEntity:
					return new FNFinancialStmtsAccountMappingEntityFactory().Create();
				case EntityType.FnfixedAssetAuditLogEntity:
					return new FnfixedAssetAuditLogEntityFactory().Create();
				case EntityType.FNFleetMessageMaintainerEntity:
					return new FNFleetMessageMaintainerEntityFactory().Create();
				case EntityType.FNFleetMessageMappingEntity:
					return new FNFleetMessageMappingEntityFactory().Create();
				case EntityType.FnfrdetVesExtraordinaryItemEntity:
					return new FnfrdetVesExtraordinaryItemEntityFactory().Create();
				case EntityType.FnfundReqBankMappingEntity:
					return new FnfundReqBankMappingEntityFactory().Create();
				// The FnfundReq labels here and the FNFundRequest labels a few cases below mix two
				// spellings of their prefix. Both spellings occur, so look up the exact member
				// rather than guessing its casing.
				case EntityType.FnfundReqDetailAuditEventTypeEntity:
					return new FnfundReqDetailAuditEventTypeEntityFactory().Create();
				case EntityType.FnfundReqDetailAuditLogEntity:
					return new FnfundReqDetailAuditLogEntityFactory().Create();
				case EntityType.FnfundReqExclBdgAccEntity:
					return new FnfundReqExclBdgAccEntityFactory().Create();
				case EntityType.FnfundReqExtraInfoEntity:
					return new FnfundReqExtraInfoEntityFactory().Create();
				case EntityType.FnfundReqExtraOrdItemEntity:
					return new FnfundReqExtraOrdItemEntityFactory().Create();
				case EntityType.FnfundReqFltVesMappingEntity:
					return new FnfundReqFltVesMappingEntityFactory().Create();
				case EntityType.FNFundReqGLVoucherMapingEntity:
					return new FNFundReqGLVoucherMapingEntityFactory().Create();
				case EntityType.FnfundReqInvBalanceDetailEntity:
					return new FnfundReqInvBalanceDetailEntityFactory().Create();
				case EntityType.FnfundReqMemoEntity:
					return new FnfundReqMemoEntityFactory().Create();
				case EntityType.FnfundReqMemoNoteTypeEntity:
					return new FnfundReqMemoNoteTypeEntityFactory().Create();
				case EntityType.FnfundReqSettingEntity:
					return new FnfundReqSettingEntityFactory().Create();
				case EntityType.FNFundRequestAuditEventTypeEntity:
					return new FNFundRequestAuditEventTypeEntityFactory().Create();
				case EntityType.FNFundRequestAuditLogEntity:
					return new FNFundRequestAuditLogEntityFactory().Create();
				case EntityType.FNFundRequestContactEntity:
					return new FNFundRequestContactEntityFactory().Create();
				case EntityType.FNFundRequestContactTypeEntity:
					return new FNFundRequestContactTypeEntityFactory().Create();
				// FnfundRequestDetailEntity is spelled with a lower-case f after Fn, unlike the
				// FNFundRequest labels just above it. The factory name follows the same spelling.
				case EntityType.FnfundRequestDetailEntity:
					return new FnfundRequestDetailEntityFactory().Create();
				case EntityType.FnfundReqVesBudgetDetailEntity:
					return new FnfundReqVesBudgetDetailEntityFactory().Create();
				case EntityType.FnGeneralLedgerTranTempEntity:
					return new FnGeneralLedgerTranTempEntityFactory().Create();
				case EntityType.FnGLPrepaymentMappingEntity:
					return new FnGLPrepaymentMappingEntityFactory().Create();
				case EntityType.FnglreportDefinitionAuditLogEntity:
					return new FnglreportDefinitionAuditLogEntityFactory().Create();
				case EntityType.FnglreportDefinitionEventTypeEntity:
					return new FnglreportDefinitionEventTypeEntityFactory().Create();
				case EntityType.FnGlsplitDetailsTempEntity:
					return new FnGlsplitDetailsTempEntityFactory().Create();
				case EntityType.FNGLTextExtractMappingEntity:
					return new FNGLTextExtractMappingEntityFactory().Create();
				case EntityType.FnGltransactionRecoveryTempEntity:
					return new FnGltransactionRecoveryTempEntityFactory().Create();
				case EntityType.FNGroupStatementMappingEntity:
					return new FNGroupStatementMappingEntityFactory().Create();
				case EntityType.FnHfmAccountCodeEntity:
					return new FnHfmAccountCodeEntityFactory().Create();
				case EntityType.FNHOBBatchCustDetailEntity:
					return new FNHOBBatchCustDetailEntityFactory().Create();
				case EntityType.FNHOBBatchCustLineDetailEntity:
					return new FNHOBBatchCustLineDetailEntityFactory().Create();
				case EntityType.FNHobBillingInputEntity:
					return new FNHobBillingInputEntityFactory().Create();
				case EntityType.FNHobBillingInputAuxEntity:
					return new FNHobBillingInputAuxEntityFactory().Create();
				case EntityType.FNHobBillInputInvDetMappingEntity:
					return new FNHobBillInputInvDetMappingEntityFactory().Create();
				case EntityType.FNHOBMasterInvCustMappingEntity:
					return new FNHOBMasterInvCustMappingEntityFactory().Create();
				case EntityType.FNHOBMasterInvTemplateEntity:
					return new FNHOBMasterInvTemplateEntityFactory().Create();
				case EntityType.FNHOBScheduleDetailEntity:
					return new FNHOBScheduleDetailEntityFactory().Create();
				case EntityType.FNHOBTaskBatchReqEntity:
					return new FNHOBTaskBatchReqEntityFactory().Create();
				case EntityType.FnIncomeStatementReportAccountEntity:
					return new FnIncomeStatementReportAccountEntityFactory().Create();
				case EntityType.FnInterVesselVoucherMappingEntity:
					return new FnInterVesselVoucherMappingEntityFactory().Create();
				case EntityType.FnInvAccrualSpParamEntity:
					return new FnInvAccrualSpParamEntityFactory().Create();
				case EntityType.FnInvPrepaymentEntity:
					return new FnInvPrepaymentEntityFactory().Create();
				case EntityType.FnmappedPaymentTagEntity:
					return new FnmappedPaymentTagEntityFactory().Create();
				case EntityType.FnmasterXmlLibraryEntity:
					return new FnmasterXmlLibraryEntityFactory().Create();
				case EntityType.FnOcrRecoveryEntity:
					return new FnOcrRecoveryEntityFactory().Create();
				case EntityType.FnOcrRecoveryAuditEventTypeEntity:
					return new FnOcrRecoveryAuditEventTypeEntityFactory().Create();
				case EntityType.FnOcrRecoveryAuditLogEntity:
					return new FnOcrRecoveryAuditLogEntityFactory().Create();
				case EntityType.FnocrrecoveryJournalMappingEntity:
					return new FnocrrecoveryJournalMappingEntityFactory().Create();
				case EntityType.FNRCRecalcAuditLogEntity:
					return new FNRCRecalcAuditLogEntityFactory().Create();
				case EntityType.FNRechargeRecoverySupportingDocEntity:
					return new FNRechargeRecoverySupportingDocEntityFactory().Create();
				// FNREPDEFMCHARTDETEntity and FNREPDEFMCHARTHDREntity are written fully in
				// capitals before Entity, and their factories carry the same capitals. Use these
				// names as they stand.
				case EntityType.FNREPDEFMCHARTDETEntity:
					return new FNREPDEFMCHARTDETEntityFactory().Create();
				case EntityType.FNREPDEFMCHARTHDREntity:
					return new FNREPDEFMCHARTHDREntityFactory().Create();
				case EntityType.FnReportDefMapEntity:
					return new FnReportDefMapEntityFactory().Create();
				case EntityType.FnReportDefMapFleetEntity:
					return new FnReportDefMapFleetEntityFactory().Create();
				case EntityType.FnSepaCountryEntity:
					return new FnSepaCountryEntityFactory().Create();
				case EntityType.FNCalroVikExtractMappingEntity:
					return new FNCalroVikExtractMappingEntityFactory().Create();
				case EntityType.FNVesInvFooterTypeEntity:
					return new FNVesInvFooterTypeEntityFactory().Create();
				case EntityType.FNVesInvTemplateDetailEntity:
					return new FNVesInvTemplateDetailEntityFactory().Create();
				case EntityType.FnVesInvtemplateLogoEntity:
					return new FnVesInvtemplateLogoEntityFactory().Create();
				case EntityType.FNVesInvTemplateTypeEntity:
					return new FNVesInvTemplateTypeEntityFactory().Create();
				case EntityType.FnWithholdingTaxCertDetEntity:
					return new FnWithholdingTaxCertDetEntityFactory().Create();
				case EntityType.FnWtcVoucherMappingEntity:
					return new FnWtcVoucherMappingEntityFactory().Create();
				case EntityType.FnxmlTagAttributeEntity:
					return new FnxmlTagAttributeEntityFactory().Create();
				case EntityType.FundRequestConfigLogoEntity:
					return new FundRequestConfigLogoEntityFactory().Create();
				// GeneralAuxiliaryEntity here and EntityGeneralAuxiliaryEntity earlier are
				// separate members. Passing one never yields the other's entity type.
				case EntityType.GeneralAuxiliaryEntity:
					return new GeneralAuxiliaryEntityFactory().Create();
				case EntityType.GeneralLedgerAuditEventTypeEntity:
					return new GeneralLedgerAuditEventTypeEntityFactory().Create();
				case EntityType.GeneralLedgerAuditLogEntity:
					return new GeneralLedgerAuditLogEntityFactory().Create();
				case EntityType.GeneralLedgerMemoEntity:
					return new GeneralLedgerMemoEntityFactory().Create();
				case EntityType.GeneralLedgerNotesEntity:
					return new GeneralLedgerNotesEntityFactory().Create();
				case EntityType.GeneralLedgerReportDefinitionCustomMappingEntity:
					return new GeneralLedgerReportDefinitionCustomMappingEntityFactory().Create();
				case EntityType.GeneralLedgerReportDefinitionDetailEntity:
					return new GeneralLedgerReportDefinitionDetailEntityFactory().Create();
				case EntityType.GeneralLedgerReportDefinitionHeaderEntity:
					return new GeneralLedgerReportDefinitionHeaderEntityFactory().Create();
				case EntityType.GeneralLedgerReportDefinitionMasterEntity:
					return new GeneralLedgerReportDefinitionMasterEntityFactory().Create();
				case EntityType.GeneralLedgerReportTypeEntity:
					return new GeneralLedgerReportTypeEntityFactory().Create();
				case EntityType.GeneralLedgerSplitDetailEntity:
					return new GeneralLedgerSplitDetailEntityFactory().Create();
				case EntityType.GeneralLedgerTransactionEntity:
					return new GeneralLedgerTransactionEntityFactory().Create();
				case EntityType.GeneralLedgerTransactionDetailRecoveryEntity:
					return new GeneralLedgerTransactionDetailRecoveryEntityFactory().Create();
				// The three labels ending in OldEntity are routed like any other case. They are
				// separate members from the GeneralLedgerReportDefinition labels just above, and
				// in this switch a request for one never returns the other.
				case EntityType.GLReportDefinitionDetailOldEntity:
					return new GLReportDefinitionDetailOldEntityFactory().Create();
				case EntityType.GLReportDefinitionHeaderOldEntity:
					return new GLReportDefinitionHeaderOldEntityFactory().Create();
				case EntityType.GLReportDefinitionMasterOldEntity:
					return new GLReportDefinitionMasterOldEntityFactory().Create();
				// InsuranceClaimEntity here and InsuranceClaimsEntity further down differ by one
				// letter. They map to different factories and so to different entity types. A
				// caller that picks the wrong one gets a valid but unintended entity, not null.
				case EntityType.InsuranceClaimEntity:
					return new InsuranceClaimEntityFactory().Create();
				case EntityType.InterCompanySettlementRequestEntity:
					return new InterCompanySettlementRequestEntityFactory().Create();
				case EntityType.InterCompanySettlementValidationEntity:
					return new InterCompanySettlementValidationEntityFactory().Create();
				case EntityType.InterCoySettlementSessionEntity:
					return new InterCoySettlementSessionEntityFactory().Create();
				// INVBatchSalesInvoiceIssueDetailsEntity and the two InvbatchVes labels after it
				// spell their prefix with different casing. The factory names copy that casing
				// exactly.
				case EntityType.INVBatchSalesInvoiceIssueDetailsEntity:
					return new INVBatchSalesInvoiceIssueDetailsEntityFactory().Create();
				case EntityType.InvbatchVesSalesIssueDetailEntity:
					return new InvbatchVesSalesIssueDetailEntityFactory().Create();
				case EntityType.InvbatchVesSalesIssueRequestEntity:
					return new InvbatchVesSalesIssueRequestEntityFactory().Create();
				case EntityType.InvCfgIndirectEntity:
					return new InvCfgIndirectEntityFactory().Create();
				case EntityType.InvoiceAccCompanyAPInhOriginEntity:
					return new InvoiceAccCompanyAPInhOriginEntityFactory().Create();
				case EntityType.InvoiceAddressPreambleEntity:
					return new InvoiceAddressPreambleEntityFactory().Create();
				case EntityType.InvoiceApprovedStatusEntity:
					return new InvoiceApprovedStatusEntityFactory().Create();
				case EntityType.InvoiceAuditEventTypeEntity:
					return new InvoiceAuditEventTypeEntityFactory().Create();
				case EntityType.InvoiceAuditLogEntity:
					return new InvoiceAuditLogEntityFactory().Create();
				case EntityType.InvoiceBasicServiceItemEntity:
					return new InvoiceBasicServiceItemEntityFactory().Create();
				case EntityType.InvoiceBatchStatusMasterEntity:
					return new InvoiceBatchStatusMasterEntityFactory().Create();
				case EntityType.InvoiceCompanyLogoEntity:
					return new InvoiceCompanyLogoEntityFactory().Create();
				case EntityType.InvoiceCreditNoteReasonEntity:
					return new InvoiceCreditNoteReasonEntityFactory().Create();
				case EntityType.InvoiceCurrencyOverrideEntity:
					return new InvoiceCurrencyOverrideEntityFactory().Create();
				case EntityType.InvoiceDetailEntity:
					return new InvoiceDetailEntityFactory().Create();
				case EntityType.InvoiceDetailAuxiliaryEntity:
					return new InvoiceDetailAuxiliaryEntityFactory().Create();
				case EntityType.InvoiceDetailRechargeEntity:
					return new InvoiceDetailRechargeEntityFactory().Create();
				// InvoiceDetailTemporaryEntity here and VessInvoiceDetailTemporaryEntity further
				// down are distinct members with distinct factories. The same holds for the
				// matching header labels.
				case EntityType.InvoiceDetailTemporaryEntity:
					return new InvoiceDetailTemporaryEntityFactory().Create();
				case EntityType.InvoiceDetailTemporaryGLTransactionRechargeMappingEntity:
					return new InvoiceDetailTemporaryGLTransactionRechargeMappingEntityFactory().Create();
				case EntityType.InvoiceDetailTemporaryRechargeMappingEntity:
					return new InvoiceDetailTemporaryRechargeMappingEntityFactory().Create();
				case EntityType.InvoiceDisputeReasonEntity:
					return new InvoiceDisputeReasonEntityFactory().Create();
				case EntityType.InvoiceDocumentEntity:
					return new InvoiceDocumentEntityFactory().Create();
				case EntityType.InvoiceHDRExtraInfoEntity:
					return new InvoiceHDRExtraInfoEntityFactory().Create();
				case EntityType.InvoiceHeaderEntity:
					return new InvoiceHeaderEntityFactory().Create();
				case EntityType.InvoiceHeaderGroupEntity:
					return new InvoiceHeaderGroupEntityFactory().Create();
				case EntityType.InvoiceHeaderTemporaryEntity:
					return new InvoiceHeaderTemporaryEntityFactory().Create();
				case EntityType.InvoiceHeaderTemporaryAuditLogEntity:
					return new InvoiceHeaderTemporaryAuditLogEntityFactory().Create();
				case EntityType.InvoiceLogoEntity:
					return new InvoiceLogoEntityFactory().Create();
				case EntityType.InvoiceMappingEntity:
					return new InvoiceMappingEntityFactory().Create();
				case EntityType.InvoiceMemoEntity:
					return new InvoiceMemoEntityFactory().Create();
				case EntityType.InvoiceNoteEntity:
					return new InvoiceNoteEntityFactory().Create();
				// InvoiceNumberEntity here and VESINVNumberEntity further down are two separate
				// members. Each is created by its own factory.
				case EntityType.InvoiceNumberEntity:
					return new InvoiceNumberEntityFactory().Create();
				case EntityType.InvoicePartPaymentArEntity:
					return new InvoicePartPaymentArEntityFactory().Create();
				case EntityType.InvoicePreCodeGroupEntity:
					return new InvoicePreCodeGroupEntityFactory().Create();
				case EntityType.InvoicePreCodeGroupMemberEntity:
					return new InvoicePreCodeGroupMemberEntityFactory().Create();
				case EntityType.InvoiceProcessedEntity:
					return new InvoiceProcessedEntityFactory().Create();
				case EntityType.InvoiceReasonCategoryEntity:
					return new InvoiceReasonCategoryEntityFactory().Create();
				case EntityType.InvoiceStatusCodeEntity:
					return new InvoiceStatusCodeEntityFactory().Create();
				case EntityType.InvoiceSupportingDocumentEntity:
					return new InvoiceSupportingDocumentEntityFactory().Create();
				case EntityType.InvoiceTemplateStringEntity:
					return new InvoiceTemplateStringEntityFactory().Create();
				case EntityType.InvoiceTemporaryAuditLogEntity:
					return new InvoiceTemporaryAuditLogEntityFactory().Create();
				case EntityType.InvoiceTemporaryCreditNoteReasonMappingEntity:
					return new InvoiceTemporaryCreditNoteReasonMappingEntityFactory().Create();
				case EntityType.InvoiceTemporaryMemoEntity:
					return new InvoiceTemporaryMemoEntityFactory().Create();
				case EntityType.InvoiceTemporaryOriginEntity:
					return new InvoiceTemporaryOriginEntityFactory().Create();
				case EntityType.InvoiceTemporaryVoidReasonEntity:
					return new InvoiceTemporaryVoidReasonEntityFactory().Create();
				case EntityType.InvRateScheduleEntity:
					return new InvRateScheduleEntityFactory().Create();
				case EntityType.InvSRDetailEntity:
					return new InvSRDetailEntityFactory().Create();
				// INVTaskBatchRequestEntity begins in capitals, unlike most Inv labels around it.
				// The factory name carries the same capitals.
				case EntityType.INVTaskBatchRequestEntity:
					return new INVTaskBatchRequestEntityFactory().Create();
				case EntityType.JournalApprovalQuestionEntity:
					return new JournalApprovalQuestionEntityFactory().Create();
				case EntityType.JournalTypeEntity:
					return new JournalTypeEntityFactory().Create();
				case EntityType.LedgerAutoCloseScheduleEntity:
					return new LedgerAutoCloseScheduleEntityFactory().Create();
				case EntityType.LedgerAutoCloseScheduleAuditEventTypeEntity:
					return new LedgerAutoCloseScheduleAuditEventTypeEntityFactory().Create();
				case EntityType.LedgerAutoCloseScheduleAuditLogEntity:
					return new LedgerAutoCloseScheduleAuditLogEntityFactory().Create();
				case EntityType.LinkedAgentInvoiceAdvanceEntity:
					return new LinkedAgentInvoiceAdvanceEntityFactory().Create();
				case EntityType.LinkedInvoiceCreditNoteEntity:
					return new LinkedInvoiceCreditNoteEntityFactory().Create();
				case EntityType.MappedDmetagEntity:
					return new MappedDmetagEntityFactory().Create();
				case EntityType.MappedModuleReportEntity:
					return new MappedModuleReportEntityFactory().Create();
				case EntityType.MemoNoteTypeEntity:
					return new MemoNoteTypeEntityFactory().Create();
				case EntityType.OperatingChartAuditLogEntity:
					return new OperatingChartAuditLogEntityFactory().Create();
				case EntityType.OperatingChartEventTypeEntity:
					return new OperatingChartEventTypeEntityFactory().Create();
				case EntityType.PayFunctionEntity:
					return new PayFunctionEntityFactory().Create();
				// PaymentTypeEntity, BankPaymentTypeEntity earlier and FnbankPaymentTypeEntity
				// earlier are three separate members. Each goes to its own factory, so the entity
				// type that comes back depends on the exact label chosen.
				case EntityType.PaymentTypeEntity:
					return new PaymentTypeEntityFactory().Create();
				case EntityType.PurposeCodeEntity:
					return new PurposeCodeEntityFactory().Create();
				case EntityType.RHfmFinancialDataEntity:
					return new RHfmFinancialDataEntityFactory().Create();
				case EntityType.RReportDetEntity:
					return new RReportDetEntityFactory().Create();
				case EntityType.RReportHdrEntity:
					return new RReportHdrEntityFactory().Create();
				case EntityType.ScheduleTimingEntity:
					return new ScheduleTimingEntityFactory().Create();
				case EntityType.StatementGroupDetailEntity:
					return new StatementGroupDetailEntityFactory().Create();
				case EntityType.StatementGroupMasterEntity:
					return new StatementGroupMasterEntityFactory().Create();
				case EntityType.TaxCodeEntity:
					return new TaxCodeEntityFactory().Create();
				case EntityType.TaxCodeRateEntity:
					return new TaxCodeRateEntityFactory().Create();
				case EntityType.TimeAcccompanyEntity:
					return new TimeAcccompanyEntityFactory().Create();
				case EntityType.TimeExclusionEntity:
					return new TimeExclusionEntityFactory().Create();
				case EntityType.TimeTransactionLogEntity:
					return new TimeTransactionLogEntityFactory().Create();
				case EntityType.TimeTransferLogEntity:
					return new TimeTransferLogEntityFactory().Create();
				case EntityType.TimeTransferRawEntity:
					return new TimeTransferRawEntityFactory().Create();
				case EntityType.TimeTransferRawAuditEntity:
					return new TimeTransferRawAuditEntityFactory().Create();
				case EntityType.UserAccountingCompanyEntity:
					return new UserAccountingCompanyEntityFactory().Create();
				case EntityType.VatReportAccCompanyEntity:
					return new VatReportAccCompanyEntityFactory().Create();
				case EntityType.VatReportAccDetailEntity:
					return new VatReportAccDetailEntityFactory().Create();
				case EntityType.VatReportBatchRequestEntity:
					return new VatReportBatchRequestEntityFactory().Create();
				case EntityType.VatReportCompanyEntity:
					return new VatReportCompanyEntityFactory().Create();
				case EntityType.VesInvHeaderMemoEntity:
					return new VesInvHeaderMemoEntityFactory().Create();
				// VESINVNumberEntity is spelled in capitals up to Number. It is distinct from
				// InvoiceNumberEntity earlier.
				case EntityType.VESINVNumberEntity:
					return new VESINVNumberEntityFactory().Create();
				case EntityType.VessaccompEntity:
					return new VessaccompEntityFactory().Create();
				case EntityType.VesselAuxiliaryTypeEntity:
					return new VesselAuxiliaryTypeEntityFactory().Create();
				case EntityType.VesselInvBasicServiceItemEntity:
					return new VesselInvBasicServiceItemEntityFactory().Create();
				case EntityType.VesselProductAccountEntity:
					return new VesselProductAccountEntityFactory().Create();
				case EntityType.VesselSalesInvoiceAuditLogEntity:
					return new VesselSalesInvoiceAuditLogEntityFactory().Create();
				case EntityType.VesselSalesInvoiceEventTypeEntity:
					return new VesselSalesInvoiceEventTypeEntityFactory().Create();
				case EntityType.VessInvoiceDetailTemporaryEntity:
					return new VessInvoiceDetailTemporaryEntityFactory().Create();
				case EntityType.VessInvoiceHeaderTemporaryEntity:
					return new VessInvoiceHeaderTemporaryEntityFactory().Create();
				case EntityType.VesVatreportBatchRequestEntity:
					return new VesVatreportBatchRequestEntityFactory().Create();
				case EntityType.VesVatReportCompanyEntity:
					return new VesVatReportCompanyEntityFactory().Create();
				// VoyageCodeEntity here and VoyageEntity further down are separate labels with
				// separate factories.
				case EntityType.VoyageCodeEntity:
					return new VoyageCodeEntityFactory().Create();
				// The Telbelix labels form a small run, and they are routed like the rest of the
				// switch. TelbelixTransferRawEntity and TelbelixTransferRawAuditEntity are two
				// members with two factories.
				case EntityType.TelbelixBatchLogEntity:
					return new TelbelixBatchLogEntityFactory().Create();
				case EntityType.TelbelixDefaultvatEntity:
					return new TelbelixDefaultvatEntityFactory().Create();
				case EntityType.TelbelixPostingLogEntity:
					return new TelbelixPostingLogEntityFactory().Create();
				case EntityType.TelbelixTransferLogEntity:
					return new TelbelixTransferLogEntityFactory().Create();
				case EntityType.TelbelixTransferRawEntity:
					return new TelbelixTransferRawEntityFactory().Create();
				case EntityType.TelbelixTransferRawAuditEntity:
					return new TelbelixTransferRawAuditEntityFactory().Create();
				case EntityType.WebWorkerRunningBatchRequestEntity:
					return new WebWorkerRunningBatchRequestEntityFactory().Create();
				// A long run of labels beginning with Aps starts here. It follows the same
				// label-to-factory pattern as the rest of the switch. ApsListItemEntity is not in
				// this run; it appears much further down.
				case EntityType.ApsAdjustmentEntity:
					return new ApsAdjustmentEntityFactory().Create();
				case EntityType.ApsBankFeeLookupEntity:
					return new ApsBankFeeLookupEntityFactory().Create();
				case EntityType.ApsBankFileEntity:
					return new ApsBankFileEntityFactory().Create();
				case EntityType.ApsBankFileLookupEntity:
					return new ApsBankFileLookupEntityFactory().Create();
				case EntityType.ApsContributionEntity:
					return new ApsContributionEntityFactory().Create();
				case EntityType.ApsContributionChangesLogEntity:
					return new ApsContributionChangesLogEntityFactory().Create();
				case EntityType.ApsContributionItemEntity:
					return new ApsContributionItemEntityFactory().Create();
				case EntityType.ApsContributionItemAuditEntity:
					return new ApsContributionItemAuditEntityFactory().Create();
				case EntityType.ApsContributionLookupEntity:
					return new ApsContributionLookupEntityFactory().Create();
				case EntityType.ApsContributionLookupAuditEntity:
					return new ApsContributionLookupAuditEntityFactory().Create();
				case EntityType.ApsContributionsSetEntity:
					return new ApsContributionsSetEntityFactory().Create();
				// ApsCrewAllotmentEntity here and CrewAllotmentEntity and CrewAllotment2Entity
				// further down are three separate members. A missing prefix or number picks a
				// different factory.
				case EntityType.ApsCrewAllotmentEntity:
					return new ApsCrewAllotmentEntityFactory().Create();
				case EntityType.ApsCrewArEntity:
					return new ApsCrewArEntityFactory().Create();
				case EntityType.ApsCrewArMappedAllotmentEntity:
					return new ApsCrewArMappedAllotmentEntityFactory().Create();
				case EntityType.ApsCrewingOfficeEntity:
					return new ApsCrewingOfficeEntityFactory().Create();
				case EntityType.ApsCrewingOfficeAccountEntity:
					return new ApsCrewingOfficeAccountEntityFactory().Create();
				// ApsEmailTemplateEntity here and EmailTemplateEntity further down are distinct
				// labels. Each creates its own entity type.
				case EntityType.ApsEmailTemplateEntity:
					return new ApsEmailTemplateEntityFactory().Create();
				case EntityType.ApsExportFileMappingEntity:
					return new ApsExportFileMappingEntityFactory().Create();
				case EntityType.ApsExportFileMappingAuditEntity:
					return new ApsExportFileMappingAuditEntityFactory().Create();
				case EntityType.ApsExportFileTemplateEntity:
					return new ApsExportFileTemplateEntityFactory().Create();
				case EntityType.ApsFailedBankTxEntity:
					return new ApsFailedBankTxEntityFactory().Create();
				case EntityType.ApsFundingOfficeEntity:
					return new ApsFundingOfficeEntityFactory().Create();
				case EntityType.ApsFundRequestEntity:
					return new ApsFundRequestEntityFactory().Create();
				case EntityType.ApsFundRequestVesselEntity:
					return new ApsFundRequestVesselEntityFactory().Create();
				case EntityType.ApsFundRequestVesselCurrXrateEntity:
					return new ApsFundRequestVesselCurrXrateEntityFactory().Create();
				// ApsListEntity here and ApsListItemEntity further down are distinct members.
				case EntityType.ApsListEntity:
					return new ApsListEntityFactory().Create();
				case EntityType.ApsMatchedBanksForBankFileEntity:
					return new ApsMatchedBanksForBankFileEntityFactory().Create();
				case EntityType.ApsPayslipActivityLogEntity:
					return new ApsPayslipActivityLogEntityFactory().Create();
				case EntityType.ApsPayslipBatchEntity:
					return new ApsPayslipBatchEntityFactory().Create();
				case EntityType.ApsRankLookupEntity:
					return new ApsRankLookupEntityFactory().Create();
				case EntityType.ApsReportEntity:
					return new ApsReportEntityFactory().Create();
				case EntityType.ApsReportAttributeEntity:
					return new ApsReportAttributeEntityFactory().Create();
				case EntityType.ApsReportDataSourceEntity:
					return new ApsReportDataSourceEntityFactory().Create();
				case EntityType.ApsSiteSettingEntity:
					return new ApsSiteSettingEntityFactory().Create();
				case EntityType.ApsSiteSettingsAuditEntity:
					return new ApsSiteSettingsAuditEntityFactory().Create();
				case EntityType.ApsTaskMessageEntity:
					return new ApsTaskMessageEntityFactory().Create();
				case EntityType.ApsUserEntity:
					return new ApsUserEntityFactory().Create();
				case EntityType.ApsUserActionEntity:
					return new ApsUserActionEntityFactory().Create();
				case EntityType.ApsUserAuditEntity:
					return new ApsUserAuditEntityFactory().Create();
				case EntityType.ApsUserVesselGroupEntity:
					return new ApsUserVesselGroupEntityFactory().Create();
				case EntityType.ApsVesselBankFileEntity:
					return new ApsVesselBankFileEntityFactory().Create();
				case EntityType.ApsVesselContributionSetEntity:
					return new ApsVesselContributionSetEntityFactory().Create();
				case EntityType.ApsVesselDataEntity:
					return new ApsVesselDataEntityFactory().Create();
				case EntityType.ApsVesselDataAuditEntity:
					return new ApsVesselDataAuditEntityFactory().Create();
				case EntityType.ApsVesselGroupEntity:
					return new ApsVesselGroupEntityFactory().Create();
				case EntityType.ApsVesselPeriodEntity:
					return new ApsVesselPeriodEntityFactory().Create();
				// A long run of labels beginning with Budget starts here, with one more,
				// BudgetCrwGenericNodeCostEntity, placed earlier in the switch. Labels in this run
				// that share a stem but end in Det, Hdr, Cost or Type are separate members, and
				// each has its own factory.
				case EntityType.BireportConfigurationEntity:
					return new BireportConfigurationEntityFactory().Create();
				case EntityType.BudgetAuditLogEntity:
					return new BudgetAuditLogEntityFactory().Create();
				case EntityType.BudgetAuditLogEventTypeEntity:
					return new BudgetAuditLogEventTypeEntityFactory().Create();
				case EntityType.BudgetAuditLogModuleEntity:
					return new BudgetAuditLogModuleEntityFactory().Create();
				case EntityType.BudgetBackgroundSchedulerEntity:
					return new BudgetBackgroundSchedulerEntityFactory().Create();
				case EntityType.BudgetBackgroundSchedulersLogEntity:
					return new BudgetBackgroundSchedulersLogEntityFactory().Create();
				case EntityType.BudgetBidRequestEntity:
					return new BudgetBidRequestEntityFactory().Create();
				case EntityType.BudgetBidRequestsCrwoptionEntity:
					return new BudgetBidRequestsCrwoptionEntityFactory().Create();
				case EntityType.BudgetBidRequestsImportLogEntity:
					return new BudgetBidRequestsImportLogEntityFactory().Create();
				// Labels ending in StatuEntity, such as this one and
				// BudgetBudgetOptionStatuEntity, are used here exactly as spelled. The factory
				// names carry the same spelling, so a label with the longer ending would name a
				// different member or fail to compile.
				case EntityType.BudgetBidRequestStatuEntity:
					return new BudgetBidRequestStatuEntityFactory().Create();
				case EntityType.BudgetBidRequestVesselEntity:
					return new BudgetBidRequestVesselEntityFactory().Create();
				case EntityType.BudgetBudgetOptionEntity:
					return new BudgetBudgetOptionEntityFactory().Create();
				case EntityType.BudgetBudgetOptionStatuEntity:
					return new BudgetBudgetOptionStatuEntityFactory().Create();
				case EntityType.BudgetBudgetTypeEntity:
					return new BudgetBudgetTypeEntityFactory().Create();
				case EntityType.BudgetCbaCostSplitUpMappingEntity:
					return new BudgetCbaCostSplitUpMappingEntityFactory().Create();
				case EntityType.BudgetCbaCostSplitUpNationalityMappingEntity:
					return new BudgetCbaCostSplitUpNationalityMappingEntityFactory().Create();
				case EntityType.BudgetChartMasterChartMappingEntity:
					return new BudgetChartMasterChartMappingEntityFactory().Create();
				case EntityType.BudgetChartTemplateCostSplitUpEntity:
					return new BudgetChartTemplateCostSplitUpEntityFactory().Create();
				case EntityType.BudgetChartTemplateDetEntity:
					return new BudgetChartTemplateDetEntityFactory().Create();
				case EntityType.BudgetChartTemplateDetMappingSecurityRoleEntity:
					return new BudgetChartTemplateDetMappingSecurityRoleEntityFactory().Create();
				case EntityType.BudgetChartTemplateHdrEntity:
					return new BudgetChartTemplateHdrEntityFactory().Create();
				case EntityType.BudgetChartTmplCostSplitUpInclusionEntity:
					return new BudgetChartTmplCostSplitUpInclusionEntityFactory().Create();
				case EntityType.BudgetChartTmplCostSplitUpMappingEntity:
					return new BudgetChartTmplCostSplitUpMappingEntityFactory().Create();
				case EntityType.BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity:
					return new BudgetChartTmplCostSplitUpRankCategoryNatMappingEntityFactory().Create();
				case EntityType.BudgetChartTmpltDetMappingVesManOffTypeEntity:
					return new BudgetChartTmpltDetMappingVesManOffTypeEntityFactory().Create();
				case EntityType.BudgetCompletionStatusEntity:
					return new BudgetCompletionStatusEntityFactory().Create();
				case EntityType.BudgetConsolidatedCrewCostEntity:
					return new BudgetConsolidatedCrewCostEntityFactory().Create();
				case EntityType.BudgetCountryFlagMappingEntity:
					return new BudgetCountryFlagMappingEntityFactory().Create();
				case EntityType.BudgetCrewCostEntity:
					return new BudgetCrewCostEntityFactory().Create();
				case EntityType.BudgetCrewOtherCrewCostEntity:
					return new BudgetCrewOtherCrewCostEntityFactory().Create();
				case EntityType.BudgetCrewProjectedBudgetEntity:
					return new BudgetCrewProjectedBudgetEntityFactory().Create();
				case EntityType.BudgetCrewProjectionPercentageEntity:
					return new BudgetCrewProjectionPercentageEntityFactory().Create();
				case EntityType.BudgetCrewTrainingCostsEntity:
					return new BudgetCrewTrainingCostsEntityFactory().Create();
				case EntityType.BudgetCrewWagesAdditionalCostEntity:
					return new BudgetCrewWagesAdditionalCostEntityFactory().Create();
				case EntityType.BudgetCrwAssumpComplementDetEntity:
					return new BudgetCrwAssumpComplementDetEntityFactory().Create();
				case EntityType.BudgetCrwAssumpComplementHdrEntity:
					return new BudgetCrwAssumpComplementHdrEntityFactory().Create();
				case EntityType.BudgetCrwAssumpContractLengthDetEntity:
					return new BudgetCrwAssumpContractLengthDetEntityFactory().Create();
				case EntityType.BudgetCrwAssumpContractLengthHdrEntity:
					return new BudgetCrwAssumpContractLengthHdrEntityFactory().Create();
				case EntityType.BudgetCrwAssumpFixedInvoicesCostEntity:
					return new BudgetCrwAssumpFixedInvoicesCostEntityFactory().Create();
				case EntityType.BudgetCrwAssumpFixedInvoicesDetEntity:
					return new BudgetCrwAssumpFixedInvoicesDetEntityFactory().Create();
				case EntityType.BudgetCrwAssumpFixedInvoicesHdrEntity:
					return new BudgetCrwAssumpFixedInvoicesHdrEntityFactory().Create();
				case EntityType.BudgetCrwAssumpSeniorityDetEntity:
					return new BudgetCrwAssumpSeniorityDetEntityFactory().Create();
				case EntityType.BudgetCrwAssumpSeniorityHdrEntity:
					return new BudgetCrwAssumpSeniorityHdrEntityFactory().Create();
				case EntityType.BudgetCrwAssumpTravelAirFareCostEntity:
					return new BudgetCrwAssumpTravelAirFareCostEntityFactory().Create();
				case EntityType.BudgetCrwAssumpTravelAirFareDetEntity:
					return new BudgetCrwAssumpTravelAirFareDetEntityFactory().Create();
				case EntityType.BudgetCrwAssumpTravelHdrEntity:
					return new BudgetCrwAssumpTravelHdrEntityFactory().Create();
				case EntityType.BudgetCrwAssumpTravelPortAgencyCostEntity:
					return new BudgetCrwAssumpTravelPortAgencyCostEntityFactory().Create();
				case EntityType.BudgetCrwAssumpVictuallingTemplateEntity:
					return new BudgetCrwAssumpVictuallingTemplateEntityFactory().Create();
				case EntityType.BudgetCrwAssumpVictuallingTemplateRateEntity:
					return new BudgetCrwAssumpVictuallingTemplateRateEntityFactory().Create();
				case EntityType.BudgetCrwAssumpWageScaleCostEntity:
					return new BudgetCrwAssumpWageScaleCostEntityFactory().Create();
				case EntityType.BudgetCrwAssumpWageScaleDetEntity:
					return new BudgetCrwAssumpWageScaleDetEntityFactory().Create();
				case EntityType.BudgetCrwAssumpWageScaleHdrEntity:
					return new BudgetCrwAssumpWageScaleHdrEntityFactory().Create();
				case EntityType.BudgetCrwAssumpWageScaleTypesCostEntity:
					return new BudgetCrwAssumpWageScaleTypesCostEntityFactory().Create();
				case EntityType.BudgetCrwAssumpWageScaleTypesHdrEntity:
					return new BudgetCrwAssumpWageScaleTypesHdrEntityFactory().Create();
				case EntityType.BudgetCrwcategoryMappingEntity:
					return new BudgetCrwcategoryMappingEntityFactory().Create();
				case EntityType.BudgetCrwcomplementEntity:
					return new BudgetCrwcomplementEntityFactory().Create();
				case EntityType.BudgetCrwOtherCrewCostDetEntity:
					return new BudgetCrwOtherCrewCostDetEntityFactory().Create();
				case EntityType.BudgetCrwOtherCrewCostHdrEntity:
					return new BudgetCrwOtherCrewCostHdrEntityFactory().Create();
				case EntityType.BudgetDistributionDetailEntity:
					return new BudgetDistributionDetailEntityFactory().Create();
				case EntityType.BudgetDistributionPeriodTypeEntity:
					return new BudgetDistributionPeriodTypeEntityFactory().Create();
				case EntityType.BudgetEnginePointEntity:
					return new BudgetEnginePointEntityFactory().Create();
				case EntityType.BudgetEngOilTypeEntity:
					return new BudgetEngOilTypeEntityFactory().Create();
				case EntityType.BudgetGlobalAssumptionsDetEntity:
					return new BudgetGlobalAssumptionsDetEntityFactory().Create();
				case EntityType.BudgetGlobalAssumptionsHdrEntity:
					return new BudgetGlobalAssumptionsHdrEntityFactory().Create();
				case EntityType.BudgetGlobalConfigEntity:
					return new BudgetGlobalConfigEntityFactory().Create();
				case EntityType.BudgetLubeOilAeDetEntity:
					return new BudgetLubeOilAeDetEntityFactory().Create();
				// BudgetLubeOilLoAnalysiEntity ends in Analysi before Entity. The factory name
				// keeps that same spelling.
				case EntityType.BudgetLubeOilLoAnalysiEntity:
					return new BudgetLubeOilLoAnalysiEntityFactory().Create();
				case EntityType.BudgetLubeOilMeDetEntity:
					return new BudgetLubeOilMeDetEntityFactory().Create();
				case EntityType.BudgetManagementServicesExcludedEntity:
					return new BudgetManagementServicesExcludedEntityFactory().Create();
				case EntityType.BudgetMasterVsOperationalCostDiffEntity:
					return new BudgetMasterVsOperationalCostDiffEntityFactory().Create();
				case EntityType.BudgetMgmtServicesIncludedEntity:
					return new BudgetMgmtServicesIncludedEntityFactory().Create();
				case EntityType.BudgetNoteEntity:
					return new BudgetNoteEntityFactory().Create();
				case EntityType.BudgetOptionStatusHistoryEntity:
					return new BudgetOptionStatusHistoryEntityFactory().Create();
				case EntityType.BudgetOtherCrewCostScopeEntity:
					return new BudgetOtherCrewCostScopeEntityFactory().Create();
				case EntityType.BudgetSfBidRequestLogDetEntity:
					return new BudgetSfBidRequestLogDetEntityFactory().Create();
				case EntityType.BudgetSfBidRequestLogHdrEntity:
					return new BudgetSfBidRequestLogHdrEntityFactory().Create();
				case EntityType.BudgetSfCompanyEntity:
					return new BudgetSfCompanyEntityFactory().Create();
				case EntityType.BudgetSfCountryEntity:
					return new BudgetSfCountryEntityFactory().Create();
				case EntityType.BudgetSfCrewWageAgreeTypesEntity:
					return new BudgetSfCrewWageAgreeTypesEntityFactory().Create();
				case EntityType.BudgetSfDocumentUploadLogEntity:
					return new BudgetSfDocumentUploadLogEntityFactory().Create();
				case EntityType.BudgetSfMappingCompanyEntity:
					return new BudgetSfMappingCompanyEntityFactory().Create();
				case EntityType.BudgetSfMappingCountryEntity:
					return new BudgetSfMappingCountryEntityFactory().Create();
				case EntityType.BudgetSfMappingCrewWageAgreeTypesEntity:
					return new BudgetSfMappingCrewWageAgreeTypesEntityFactory().Create();
				case EntityType.BudgetSfMappingMgmtServiceEntity:
					return new BudgetSfMappingMgmtServiceEntityFactory().Create();
				case EntityType.BudgetSfMappingNationalityEntity:
					return new BudgetSfMappingNationalityEntityFactory().Create();
				case EntityType.BudgetSfMappingOfficeLocationEntity:
					return new BudgetSfMappingOfficeLocationEntityFactory().Create();
				case EntityType.BudgetSfMappingVesManOffTypeEntity:
					return new BudgetSfMappingVesManOffTypeEntityFactory().Create();
				case EntityType.BudgetSfMappingVesTypeEntity:
					return new BudgetSfMappingVesTypeEntityFactory().Create();
				case EntityType.BudgetSfMappingVesTypeGroupEntity:
					return new BudgetSfMappingVesTypeGroupEntityFactory().Create();
				case EntityType.BudgetSfMgmtServiceEntity:
					return new BudgetSfMgmtServiceEntityFactory().Create();
				case EntityType.BudgetSfNationalityEntity:
					return new BudgetSfNationalityEntityFactory().Create();
				case EntityType.BudgetSfOfficeLocationEntity:
					return new BudgetSfOfficeLocationEntityFactory().Create();
				case EntityType.BudgetSfRequestTypeEntity:
					return new BudgetSfRequestTypeEntityFactory().Create();
				case EntityType.BudgetSfTradingAreaEntity:
					return new BudgetSfTradingAreaEntityFactory().Create();
				case EntityType.BudgetSfVesManOffTypeEntity:
					return new BudgetSfVesManOffTypeEntityFactory().Create();
				case EntityType.BudgetSfVesTypeEntity:
					return new BudgetSfVesTypeEntityFactory().Create();
				case EntityType.BudgetSfVesTypeGroupEntity:
					return new BudgetSfVesTypeGroupEntityFactory().Create();
				case EntityType.BudgetSummaryOperationalTotalEntity:
					return new BudgetSummaryOperationalTotalEntityFactory().Create();
				case EntityType.BudgetSummaryTotalEntity:
					return new BudgetSummaryTotalEntityFactory().Create();
				case EntityType.BudgetSupportingDocEntity:
					return new BudgetSupportingDocEntityFactory().Create();
				case EntityType.BudgetTechnicalCostEntity:
					return new BudgetTechnicalCostEntityFactory().Create();
				case EntityType.BudgetTechnicalLubeOilEntity:
					return new BudgetTechnicalLubeOilEntityFactory().Create();
				case EntityType.BudgetTechnicalPartSizeEntity:
					return new BudgetTechnicalPartSizeEntityFactory().Create();
				case EntityType.BudgetTechnicalProjectedBudgetEntity:
					return new BudgetTechnicalProjectedBudgetEntityFactory().Create();
				case EntityType.BudgetVesselFlagEntity:
					return new BudgetVesselFlagEntityFactory().Create();
				case EntityType.BudgetVictualingCostEntity:
					return new BudgetVictualingCostEntityFactory().Create();
				case EntityType.BudgetWagesScaleTypeEntity:
					return new BudgetWagesScaleTypeEntityFactory().Create();
				// BudVesselAgeFilterEntity uses the shorter Bud prefix and sits at the end of the
				// Budget run. Search for it by its full label.
				case EntityType.BudVesselAgeFilterEntity:
					return new BudVesselAgeFilterEntityFactory().Create();
				case EntityType.CrwPayScaleYearEntity:
					return new CrwPayScaleYearEntityFactory().Create();
				// EmailTemplateEntity here and ApsEmailTemplateEntity earlier are two separate
				// members. Each gets its own factory.
				case EntityType.EmailTemplateEntity:
					return new EmailTemplateEntityFactory().Create();
				case EntityType.MasterTablesMappingEntity:
					return new MasterTablesMappingEntityFactory().Create();
				case EntityType.RalriRiaServiceEntity:
					return new RalriRiaServiceEntityFactory().Create();
				// Two families of labels start here, one spelled Catalog and one spelled
				// Catalogue, for example CatalogHeaderEntity and CatalogueHeaderEntity. They are
				// different members with different factories, so a spelling slip returns the other
				// family's entity, not null.
				case EntityType.CatalogAuditLogEntity:
					return new CatalogAuditLogEntityFactory().Create();
				case EntityType.CatalogAuditLogEventTypeEntity:
					return new CatalogAuditLogEventTypeEntityFactory().Create();
				case EntityType.CatalogEquipmentEntity:
					return new CatalogEquipmentEntityFactory().Create();
				case EntityType.CatalogHeaderEntity:
					return new CatalogHeaderEntityFactory().Create();
				case EntityType.CatalogItemEntity:
					return new CatalogItemEntityFactory().Create();
				case EntityType.CatalogSectionEntity:
					return new CatalogSectionEntityFactory().Create();
				case EntityType.CatalogSupItemEntity:
					return new CatalogSupItemEntityFactory().Create();
				case EntityType.CatalogSupplierEntity:
					return new CatalogSupplierEntityFactory().Create();
				case EntityType.CatalogueAuditLogEntity:
					return new CatalogueAuditLogEntityFactory().Create();
				case EntityType.CatalogueAuditLogEventTypeEntity:
					return new CatalogueAuditLogEventTypeEntityFactory().Create();
				case EntityType.CatalogueDurationEntity:
					return new CatalogueDurationEntityFactory().Create();
				case EntityType.CatalogueEquipmentEntity:
					return new CatalogueEquipmentEntityFactory().Create();
				case EntityType.CatalogueHeaderEntity:
					return new CatalogueHeaderEntityFactory().Create();
				case EntityType.CatalogueItemEntity:
					return new CatalogueItemEntityFactory().Create();
				case EntityType.CatalogueItemDetailEntity:
					return new CatalogueItemDetailEntityFactory().Create();
				case EntityType.CatalogueSupplierEntity:
					return new CatalogueSupplierEntityFactory().Create();
				case EntityType.CatalogueSystemAreaEntity:
					return new CatalogueSystemAreaEntityFactory().Create();
				case EntityType.CatalogueVesselEntity:
					return new CatalogueVesselEntityFactory().Create();
				case EntityType.CatalogVesselEntity:
					return new CatalogVesselEntityFactory().Create();
				// The EntCatalog labels are a third family, separate from the Catalog and
				// Catalogue labels just above. Each of these labels also has its own factory.
				case EntityType.EntCatalogAuditLogEntity:
					return new EntCatalogAuditLogEntityFactory().Create();
				case EntityType.EntCatalogAuditLogEventTypeEntity:
					return new EntCatalogAuditLogEventTypeEntityFactory().Create();
				case EntityType.EntCatalogCategoryEntity:
					return new EntCatalogCategoryEntityFactory().Create();
				case EntityType.EntCatalogHeaderEntity:
					return new EntCatalogHeaderEntityFactory().Create();
				case EntityType.EntCatalogItemEntity:
					return new EntCatalogItemEntityFactory().Create();
				case EntityType.EntCatalogSectionEntity:
					return new EntCatalogSectionEntityFactory().Create();
				case EntityType.EntCatalogSupItemEntity:
					return new EntCatalogSupItemEntityFactory().Create();
				case EntityType.EntCatalogSupplierEntity:
					return new EntCatalogSupplierEntityFactory().Create();
				case EntityType.EntCatalogueAccCompanyEntity:
					return new EntCatalogueAccCompanyEntityFactory().Create();
				// CloudDocumentEntity here and CloudDocumentExtensionEntity near the top are
				// separate members. CloudEntityScannedDownloadLogEntity sits apart from this run,
				// further down.
				case EntityType.CloudDataSourceEntity:
					return new CloudDataSourceEntityFactory().Create();
				case EntityType.CloudDocumentEntity:
					return new CloudDocumentEntityFactory().Create();
				case EntityType.CloudEntityExtensionEntity:
					return new CloudEntityExtensionEntityFactory().Create();
				case EntityType.CloudEntityScannedForCrewEntity:
					return new CloudEntityScannedForCrewEntityFactory().Create();
				case EntityType.DocumentCategoryConfigurationEntity:
					return new DocumentCategoryConfigurationEntityFactory().Create();
				case EntityType.ThumbnailEntity:
					return new ThumbnailEntityFactory().Create();
				// The Cmp and Company labels here sit beside CMPRelationTypeEntity and
				// CompanyExtraInfoEntity near the top of the switch. Those have the same routing
				// but are placed in another block.
				case EntityType.CmpAttachedEntity:
					return new CmpAttachedEntityFactory().Create();
				case EntityType.CmpAuditLogEntity:
					return new CmpAuditLogEntityFactory().Create();
				case EntityType.CmpblockedEntity:
					return new CmpblockedEntityFactory().Create();
				case EntityType.CmpcurrEntity:
					return new CmpcurrEntityFactory().Create();
				case EntityType.CmpGroupAssociateEntity:
					return new CmpGroupAssociateEntityFactory().Create();
				case EntityType.CompanyEntity:
					return new CompanyEntityFactory().Create();
				case EntityType.CompanyBankEntity:
					return new CompanyBankEntityFactory().Create();
				case EntityType.CompanyCertificateEntity:
					return new CompanyCertificateEntityFactory().Create();
				case EntityType.CompanyContactEntity:
					return new CompanyContactEntityFactory().Create();
				case EntityType.CompanyPaymentEntity:
					return new CompanyPaymentEntityFactory().Create();
				case EntityType.CompanyRelationEntity:
					return new CompanyRelationEntityFactory().Create();
				case EntityType.CompanyVettingDetailEntity:
					return new CompanyVettingDetailEntityFactory().Create();
				case EntityType.CompanyVettingTitleAuditLogEntity:
					return new CompanyVettingTitleAuditLogEntityFactory().Create();
				// CompservEntity, CompServHistoryEntity and CompServStagingEntity spell their stem
				// with different casing. Each label is used exactly as written and maps to its own
				// factory.
				case EntityType.CompservEntity:
					return new CompservEntityFactory().Create();
				case EntityType.CompServHistoryEntity:
					return new CompServHistoryEntityFactory().Create();
				case EntityType.CompServStagingEntity:
					return new CompServStagingEntityFactory().Create();
				case EntityType.ComptypeEntity:
					return new ComptypeEntityFactory().Create();
				case EntityType.IBANRequestsHistoryEntity:
					return new IBANRequestsHistoryEntityFactory().Create();
				case EntityType.UserVettingCategoryEntity:
					return new UserVettingCategoryEntityFactory().Create();
				case EntityType.VettingAttributeLookupEntity:
					return new VettingAttributeLookupEntityFactory().Create();
				case EntityType.VettingCategoryEntity:
					return new VettingCategoryEntityFactory().Create();
				case EntityType.VettingCategoryServiceEntity:
					return new VettingCategoryServiceEntityFactory().Create();
				case EntityType.VettingCategorySignOffRoleEntity:
					return new VettingCategorySignOffRoleEntityFactory().Create();
				case EntityType.VettingRequestEntity:
					return new VettingRequestEntityFactory().Create();
				case EntityType.VettingRequestCategoryEntity:
					return new VettingRequestCategoryEntityFactory().Create();
				case EntityType.VettingTemplateEntity:
					return new VettingTemplateEntityFactory().Create();
				// ViXcompanyEntity, ViXCompServEntity and ViXrequestAuditEntity mix upper and
				// lower case after ViX. The factory names copy each spelling.
				case EntityType.ViXcompanyEntity:
					return new ViXcompanyEntityFactory().Create();
				case EntityType.ViXCompServEntity:
					return new ViXCompServEntityFactory().Create();
				case EntityType.ViXrequestAuditEntity:
					return new ViXrequestAuditEntityFactory().Create();
				// The CrewTrainingMatrix labels are split across the switch: this run, a second
				// run further down, and CrwtrainingMatrixTemplateDateEntity just below with a Crw
				// prefix. A search by the full member name finds the right case.
				case EntityType.CrewTrainingMatrixComplianceEntity:
					return new CrewTrainingMatrixComplianceEntityFactory().Create();
				case EntityType.CrewTrainingMatrixDocumentEquivalentEntity:
					return new CrewTrainingMatrixDocumentEquivalentEntityFactory().Create();
				case EntityType.CrewTrainingMatrixDocumentNoteEntity:
					return new CrewTrainingMatrixDocumentNoteEntityFactory().Create();
				case EntityType.CrewTrainingMatrixFlagDocumentChildEntity:
					return new CrewTrainingMatrixFlagDocumentChildEntityFactory().Create();
				case EntityType.CrewTrainingMatrixFlagDocumentParentEntity:
					return new CrewTrainingMatrixFlagDocumentParentEntityFactory().Create();
				case EntityType.CrewTrainingMatrixHeaderEntity:
					return new CrewTrainingMatrixHeaderEntityFactory().Create();
				case EntityType.CrewTrainingMatrixHeaderTemplateEntity:
					return new CrewTrainingMatrixHeaderTemplateEntityFactory().Create();
				case EntityType.CrewTrainingMatrixItemEntity:
					return new CrewTrainingMatrixItemEntityFactory().Create();
				case EntityType.CrewTrainingMatrixItemFlagEntity:
					return new CrewTrainingMatrixItemFlagEntityFactory().Create();
				case EntityType.CrewTrainingMatrixItemSubstitutionEntity:
					return new CrewTrainingMatrixItemSubstitutionEntityFactory().Create();
				case EntityType.CrewTrainingMatrixTemplateEntity:
					return new CrewTrainingMatrixTemplateEntityFactory().Create();
				case EntityType.CrewTrainingMatrixTemplateTypeEntity:
					return new CrewTrainingMatrixTemplateTypeEntityFactory().Create();
				// CrwtrainingMatrixTemplateDateEntity begins with Crw rather than Crew. It is a
				// separate member from the CrewTrainingMatrix labels around it.
				case EntityType.CrwtrainingMatrixTemplateDateEntity:
					return new CrwtrainingMatrixTemplateDateEntityFactory().Create();
				case EntityType.ApiLogonEntity:
					return new ApiLogonEntityFactory().Create();
				// CmoUserVesselFleetEntityEntity has Entity twice at its end. The factory name
				// keeps that doubled ending with Factory added, so do not shorten it when editing.
				case EntityType.CmoUserVesselFleetEntityEntity:
					return new CmoUserVesselFleetEntityEntityFactory().Create();
				case EntityType.CountrySubDivisionISOCodeEntity:
					return new CountrySubDivisionISOCodeEntityFactory().Create();
				// The three CrewAbbyy labels are distinct members. Each is created by its own
				// factory.
				case EntityType.CrewAbbyyProcessedEntity:
					return new CrewAbbyyProcessedEntityFactory().Create();
				case EntityType.CrewAbbyyResultEntity:
					return new CrewAbbyyResultEntityFactory().Create();
				case EntityType.CrewAbbyySentEntity:
					return new CrewAbbyySentEntityFactory().Create();
				case EntityType.CrewAddressEntity:
					return new CrewAddressEntityFactory().Create();
				case EntityType.CrewAgentDetailEntity:
					return new CrewAgentDetailEntityFactory().Create();
				// CrewAllotmentEntity and CrewAllotment2Entity just below are two different
				// members. So are ApsCrewAllotmentEntity earlier and CrewPayAllotments2Entity
				// further down. Each reaches a different factory.
				case EntityType.CrewAllotmentEntity:
					return new CrewAllotmentEntityFactory().Create();
				case EntityType.CrewAllotment2Entity:
					return new CrewAllotment2EntityFactory().Create();
				case EntityType.CrewAllotmentsBankEntity:
					return new CrewAllotmentsBankEntityFactory().Create();
				case EntityType.CrewAllotmentStatusEntity:
					return new CrewAllotmentStatusEntityFactory().Create();
				// The CrewAppraisal labels are split into two runs: this one and another further
				// down that starts with CrewAppraisalAttributeLookupEntity. Both runs route the
				// same way.
				case EntityType.CrewAppraisalEntity:
					return new CrewAppraisalEntityFactory().Create();
				case EntityType.CrewAppraisalPromoteEntity:
					return new CrewAppraisalPromoteEntityFactory().Create();
				case EntityType.CrewAppraisalQuestionEntity:
					return new CrewAppraisalQuestionEntityFactory().Create();
				case EntityType.CrewAppraisalResultEntity:
					return new CrewAppraisalResultEntityFactory().Create();
				case EntityType.CrewAppraisalTemplateEntity:
					return new CrewAppraisalTemplateEntityFactory().Create();
				case EntityType.CrewAppraisalTypeEntity:
					return new CrewAppraisalTypeEntityFactory().Create();
				case EntityType.CrewApprovalMemoEntity:
					return new CrewApprovalMemoEntityFactory().Create();
				case EntityType.CrewArchiveDocumentEntity:
					return new CrewArchiveDocumentEntityFactory().Create();
				case EntityType.CrewAssignmentEntity:
					return new CrewAssignmentEntityFactory().Create();
				case EntityType.CrewAssignmentNotificationEntity:
					return new CrewAssignmentNotificationEntityFactory().Create();
				case EntityType.CrewAssignmentNotificationRejectReasonEntity:
					return new CrewAssignmentNotificationRejectReasonEntityFactory().Create();
				case EntityType.CrewAssignmentStatusEntity:
					return new CrewAssignmentStatusEntityFactory().Create();
				case EntityType.CrewAttachmentSubTypeEntity:
					return new CrewAttachmentSubTypeEntityFactory().Create();
				case EntityType.CrewAttributeEntity:
					return new CrewAttributeEntityFactory().Create();
				case EntityType.CrewAttributeLookupValueEntity:
					return new CrewAttributeLookupValueEntityFactory().Create();
				case EntityType.CrewAttributeTypeEntity:
					return new CrewAttributeTypeEntityFactory().Create();
				case EntityType.CrewAttributeValueEntity:
					return new CrewAttributeValueEntityFactory().Create();
				case EntityType.CrewAuditLogEventEntity:
					return new CrewAuditLogEventEntityFactory().Create();
				case EntityType.CrewAvailabilityNotificationEntity:
					return new CrewAvailabilityNotificationEntityFactory().Create();
				case EntityType.CrewAvailabilityNotificationHistoryEntity:
					return new CrewAvailabilityNotificationHistoryEntityFactory().Create();
				case EntityType.CrewBankValidationEntity:
					return new CrewBankValidationEntityFactory().Create();
				case EntityType.CrewBoilerSuitEntity:
					return new CrewBoilerSuitEntityFactory().Create();
				case EntityType.CrewCentralisedRequestEntity:
					return new CrewCentralisedRequestEntityFactory().Create();
				case EntityType.CrewCentralisedRequestMemoEntity:
					return new CrewCentralisedRequestMemoEntityFactory().Create();
				case EntityType.CrewCentralisedRequestPoolTypeMapEntity:
					return new CrewCentralisedRequestPoolTypeMapEntityFactory().Create();
				case EntityType.CrewCentralisedRequestRequirementEntity:
					return new CrewCentralisedRequestRequirementEntityFactory().Create();
				case EntityType.CrewClientUserMapEntity:
					return new CrewClientUserMapEntityFactory().Create();
				case EntityType.CrewCLVesCrewListAttributeEntity:
					return new CrewCLVesCrewListAttributeEntityFactory().Create();
				case EntityType.CrewCombinedExperienceRankMapEntity:
					return new CrewCombinedExperienceRankMapEntityFactory().Create();
				case EntityType.CrewCommunicationTypeEntity:
					return new CrewCommunicationTypeEntityFactory().Create();
				case EntityType.CrewCompatibilityEntity:
					return new CrewCompatibilityEntityFactory().Create();
				case EntityType.CrewContactActionEntity:
					return new CrewContactActionEntityFactory().Create();
				case EntityType.CrewContactDetailEntity:
					return new CrewContactDetailEntityFactory().Create();
				case EntityType.CrewContactHistoryEntity:
					return new CrewContactHistoryEntityFactory().Create();
				case EntityType.CrewContactReasonEntity:
					return new CrewContactReasonEntityFactory().Create();
				case EntityType.CrewContactsScheduledEntity:
					return new CrewContactsScheduledEntityFactory().Create();
				case EntityType.CrewContactTypeEntity:
					return new CrewContactTypeEntityFactory().Create();
				case EntityType.CrewContractDetailEntity:
					return new CrewContractDetailEntityFactory().Create();
				case EntityType.CrewContractFormFieldEntity:
					return new CrewContractFormFieldEntityFactory().Create();
				case EntityType.CrewContractFormFieldMappingEntity:
					return new CrewContractFormFieldMappingEntityFactory().Create();
				case EntityType.CrewContractingCompanyEntity:
					return new CrewContractingCompanyEntityFactory().Create();
				case EntityType.CrewContractLogEntity:
					return new CrewContractLogEntityFactory().Create();
				case EntityType.CrewContractServiceMapEntity:
					return new CrewContractServiceMapEntityFactory().Create();
				case EntityType.CrewContractSignatureStatusEntity:
					return new CrewContractSignatureStatusEntityFactory().Create();
				case EntityType.CrewContractSigningManagerEntity:
					return new CrewContractSigningManagerEntityFactory().Create();
				case EntityType.CrewContractStatusEntity:
					return new CrewContractStatusEntityFactory().Create();
				case EntityType.CrewContractTemplateEntity:
					return new CrewContractTemplateEntityFactory().Create();
				case EntityType.CrewContractTemplateSignatureMapEntity:
					return new CrewContractTemplateSignatureMapEntityFactory().Create();
				case EntityType.CrewCostCentreEntity:
					return new CrewCostCentreEntityFactory().Create();
				case EntityType.CrewCostCentreVesselMappingEntity:
					return new CrewCostCentreVesselMappingEntityFactory().Create();
				case EntityType.CrewCourseEntity:
					return new CrewCourseEntityFactory().Create();
				case EntityType.CrewCourseCertificateEntity:
					return new CrewCourseCertificateEntityFactory().Create();
				case EntityType.CrewDebriefingEntity:
					return new CrewDebriefingEntityFactory().Create();
				case EntityType.CrewDebriefingActionEntity:
					return new CrewDebriefingActionEntityFactory().Create();
				case EntityType.CrewDebriefingAnswerEntity:
					return new CrewDebriefingAnswerEntityFactory().Create();
				case EntityType.CrewDebriefingQuestionEntity:
					return new CrewDebriefingQuestionEntityFactory().Create();
				// CrewDetailsChangeLogEntity here and
				// CrewTrainingMatrixComplianceDetailsChangeLogEntity further down are separate
				// members.
				case EntityType.CrewDetailsChangeLogEntity:
					return new CrewDetailsChangeLogEntityFactory().Create();
				case EntityType.CrewDocsHistoryEntity:
					return new CrewDocsHistoryEntityFactory().Create();
				case EntityType.CrewDocumentEntity:
					return new CrewDocumentEntityFactory().Create();
				// CrewDocumentArchivedEntity here and CrewArchiveDocumentEntity earlier are
				// different members, even though their words overlap. Each has its own factory.
				case EntityType.CrewDocumentArchivedEntity:
					return new CrewDocumentArchivedEntityFactory().Create();
				case EntityType.CrewDocumentMarlinsEntity:
					return new CrewDocumentMarlinsEntityFactory().Create();
				case EntityType.CrewDocumentMasterLeadTimeEntity:
					return new CrewDocumentMasterLeadTimeEntityFactory().Create();
				case EntityType.CrewDocumentStatusEntity:
					return new CrewDocumentStatusEntityFactory().Create();
				case EntityType.CrewDocumentTypeEntity:
					return new CrewDocumentTypeEntityFactory().Create();
				case EntityType.CrewDocumentTypeGroupEntity:
					return new CrewDocumentTypeGroupEntityFactory().Create();
				case EntityType.CrewEventTypeEntity:
					return new CrewEventTypeEntityFactory().Create();
				case EntityType.CrewExpectedWageEntity:
					return new CrewExpectedWageEntityFactory().Create();
				case EntityType.CrewExperienceMatrixTypeEntity:
					return new CrewExperienceMatrixTypeEntityFactory().Create();
				case EntityType.CrewExperienceTypeEntity:
					return new CrewExperienceTypeEntityFactory().Create();
				case EntityType.CrewFormFieldEntity:
					return new CrewFormFieldEntityFactory().Create();
				case EntityType.CrewFormFieldTemplateMappingEntity:
					return new CrewFormFieldTemplateMappingEntityFactory().Create();
				case EntityType.CrewFormTemplateEntity:
					return new CrewFormTemplateEntityFactory().Create();
				case EntityType.CrewFormTemplateTypeEntity:
					return new CrewFormTemplateTypeEntityFactory().Create();
				case EntityType.CrewFormTemplateVesselMappingEntity:
					return new CrewFormTemplateVesselMappingEntityFactory().Create();
				case EntityType.CrewHOBReportInvoiceTrackingEntity:
					return new CrewHOBReportInvoiceTrackingEntityFactory().Create();
				case EntityType.CrewHOBReportMasterRuleEntity:
					return new CrewHOBReportMasterRuleEntityFactory().Create();
				case EntityType.CrewHOBReportRuleEntity:
					return new CrewHOBReportRuleEntityFactory().Create();
				case EntityType.CrewHobreportVesCrewSummaryEntity:
					return new CrewHobreportVesCrewSummaryEntityFactory().Create();
				case EntityType.CrewImageEntity:
					return new CrewImageEntityFactory().Create();
				case EntityType.CrewIncompatibilityTypeEntity:
					return new CrewIncompatibilityTypeEntityFactory().Create();
				case EntityType.CrewIncompatibleCompanyEntity:
					return new CrewIncompatibleCompanyEntityFactory().Create();
				case EntityType.CrewIncompatibleCrewEntity:
					return new CrewIncompatibleCrewEntityFactory().Create();
				case EntityType.CrewIncompatibleOfficeEntity:
					return new CrewIncompatibleOfficeEntityFactory().Create();
				case EntityType.CrewIncompatibleVesselEntity:
					return new CrewIncompatibleVesselEntityFactory().Create();
				case EntityType.CrewIncompatibleVesselTypeEntity:
					return new CrewIncompatibleVesselTypeEntityFactory().Create();
				case EntityType.CrewInterviewDetailEntity:
					return new CrewInterviewDetailEntityFactory().Create();
				case EntityType.CrewLineupEntity:
					return new CrewLineupEntityFactory().Create();
				case EntityType.CrewLineupMemoEntity:
					return new CrewLineupMemoEntityFactory().Create();
				case EntityType.CrewMapTemplatePolicyHeaderEntity:
					return new CrewMapTemplatePolicyHeaderEntityFactory().Create();
				case EntityType.CrewMarketingContactPreferenceEntity:
					return new CrewMarketingContactPreferenceEntityFactory().Create();
				case EntityType.CrewMarketingContactTypeEntity:
					return new CrewMarketingContactTypeEntityFactory().Create();
				case EntityType.CrewMarketingServicePreferenceEntity:
					return new CrewMarketingServicePreferenceEntityFactory().Create();
				case EntityType.CrewMarketingServiceTypeEntity:
					return new CrewMarketingServiceTypeEntityFactory().Create();
				case EntityType.CrewMarlinsAnswerTypeEntity:
					return new CrewMarlinsAnswerTypeEntityFactory().Create();
				case EntityType.CrewMarlinsInterviewerEntity:
					return new CrewMarlinsInterviewerEntityFactory().Create();
				case EntityType.CrewMarlinsSpokenResultEntity:
					return new CrewMarlinsSpokenResultEntityFactory().Create();
				case EntityType.CrewMarlinsTestEntity:
					return new CrewMarlinsTestEntityFactory().Create();
				// CrewMasterDataEntity is one of many Crew labels in this run. It is routed by
				// exact value, like the others, and position in the run has no effect.
				case EntityType.CrewMasterDataEntity:
					return new CrewMasterDataEntityFactory().Create();
				case EntityType.CrewMedicalHistoryEntity:
					return new CrewMedicalHistoryEntityFactory().Create();
				case EntityType.CrewMedicalTypeEntity:
					return new CrewMedicalTypeEntityFactory().Create();
				case EntityType.CrewMemoEntity:
					return new CrewMemoEntityFactory().Create();
				case EntityType.CrewMisconductEntity:
					return new CrewMisconductEntityFactory().Create();
				case EntityType.CrewMobCheckListAnswerDetailEntity:
					return new CrewMobCheckListAnswerDetailEntityFactory().Create();
				case EntityType.CrewMobCheckListHeaderTemplateMappingEntity:
					return new CrewMobCheckListHeaderTemplateMappingEntityFactory().Create();
				case EntityType.CrewMobChecklistQuestionEntity:
					return new CrewMobChecklistQuestionEntityFactory().Create();
				case EntityType.CrewMobChecklistTemplateEntity:
					return new CrewMobChecklistTemplateEntityFactory().Create();
				case EntityType.CrewMobChecklistTemplateNatMapEntity:
					return new CrewMobChecklistTemplateNatMapEntityFactory().Create();
				case EntityType.CrewMobChecklistTemplateQuestionEntity:
					return new CrewMobChecklistTemplateQuestionEntityFactory().Create();
				case EntityType.CrewMobCheckListVesselTemplateMappingEntity:
					return new CrewMobCheckListVesselTemplateMappingEntityFactory().Create();
				// CrewMobilisationCheckListTypeEntity here and
				// CrwmobilisationCheckListTypeExclusionEntity further down use different prefixes.
				// They are separate members.
				case EntityType.CrewMobilisationCheckListHeaderEntity:
					return new CrewMobilisationCheckListHeaderEntityFactory().Create();
				case EntityType.CrewMobilisationCheckListSnapshotEntity:
					return new CrewMobilisationCheckListSnapshotEntityFactory().Create();
				case EntityType.CrewMobilisationCheckListTypeEntity:
					return new CrewMobilisationCheckListTypeEntityFactory().Create();
				case EntityType.CrewMovementSubTypeEntity:
					return new CrewMovementSubTypeEntityFactory().Create();
				case EntityType.CrewMovementTypeEntity:
					return new CrewMovementTypeEntityFactory().Create();
				case EntityType.CrewNextOfKinEntity:
					return new CrewNextOfKinEntityFactory().Create();
				// CrewOBCrewChangeLogEntity sits apart from the CRWOB run further down. It is a
				// separate member with its own factory.
				case EntityType.CrewOBCrewChangeLogEntity:
					return new CrewOBCrewChangeLogEntityFactory().Create();
				case EntityType.CrewOilMajorMinimumRequirementEntity:
					return new CrewOilMajorMinimumRequirementEntityFactory().Create();
				case EntityType.CrewOilMajorRequirementEntity:
					return new CrewOilMajorRequirementEntityFactory().Create();
				// The CrewOptimiser labels form one run, and it follows the same pattern as the
				// rest. Request, response and default-value labels each have their own factory.
				case EntityType.CrewOptimiserLockedObjectEntity:
					return new CrewOptimiserLockedObjectEntityFactory().Create();
				case EntityType.CrewOptimiserRequestEntity:
					return new CrewOptimiserRequestEntityFactory().Create();
				case EntityType.CrewOptimiserRequestLogEntity:
					return new CrewOptimiserRequestLogEntityFactory().Create();
				case EntityType.CrewOptimiserRequestStatusEntity:
					return new CrewOptimiserRequestStatusEntityFactory().Create();
				case EntityType.CrewOptimiserResponseEntity:
					return new CrewOptimiserResponseEntityFactory().Create();
				case EntityType.CrewOptimiserResponseBerthEntity:
					return new CrewOptimiserResponseBerthEntityFactory().Create();
				case EntityType.CrewOptimiserRunDefaultValueDetailEntity:
					return new CrewOptimiserRunDefaultValueDetailEntityFactory().Create();
				case EntityType.CrewOptimiserRunDefaultValueHeaderEntity:
					return new CrewOptimiserRunDefaultValueHeaderEntityFactory().Create();
				case EntityType.CrewOwnerPoolEntity:
					return new CrewOwnerPoolEntityFactory().Create();
				// CrewPayAllotments2Entity differs from CrewAllotment2Entity and
				// ApsCrewAllotmentEntity earlier. The factory name follows this exact spelling.
				case EntityType.CrewPayAllotments2Entity:
					return new CrewPayAllotments2EntityFactory().Create();
				case EntityType.CrewPayAllotmentTypeEntity:
					return new CrewPayAllotmentTypeEntityFactory().Create();
				case EntityType.CrewPayrollCardEntity:
					return new CrewPayrollCardEntityFactory().Create();
				case EntityType.CrewPayScaleItemNameEntity:
					return new CrewPayScaleItemNameEntityFactory().Create();
				// CrewPersonalDetailEntity here and CrewPersonalDetailsTempEntity at the end of
				// the switch are distinct members. So is CRWPersonalDetailsForeignEntity further
				// down.
				case EntityType.CrewPersonalDetailEntity:
					return new CrewPersonalDetailEntityFactory().Create();
				// CrewPersonalDetailsExtentionEntity is spelled with Extention, and its factory
				// name carries the same spelling.
				case EntityType.CrewPersonalDetailsExtentionEntity:
					return new CrewPersonalDetailsExtentionEntityFactory().Create();
				case EntityType.CrewPersonalEducationDetailEntity:
					return new CrewPersonalEducationDetailEntityFactory().Create();
				case EntityType.CrewPersonalNoteEntity:
					return new CrewPersonalNoteEntityFactory().Create();
				case EntityType.CrewPlanningDataEntity:
					return new CrewPlanningDataEntityFactory().Create();
				case EntityType.CrewPlanningHistoryEntity:
					return new CrewPlanningHistoryEntityFactory().Create();
				case EntityType.CrewPlanningPoolEntity:
					return new CrewPlanningPoolEntityFactory().Create();
				case EntityType.CrewPlanningPoolVesselApprovalEntity:
					return new CrewPlanningPoolVesselApprovalEntityFactory().Create();
				case EntityType.CrewPlanningPoolVesselApprovalTypeEntity:
					return new CrewPlanningPoolVesselApprovalTypeEntityFactory().Create();
				case EntityType.CrewPlanningPoolVesselRuleEntity:
					return new CrewPlanningPoolVesselRuleEntityFactory().Create();
				case EntityType.CrewPlanningPoolVesselRuleTemplateEntity:
					return new CrewPlanningPoolVesselRuleTemplateEntityFactory().Create();
				case EntityType.CrewPlanRestrictHistoryEntity:
					return new CrewPlanRestrictHistoryEntityFactory().Create();
				case EntityType.CrewPolicyAccessKeyEntity:
					return new CrewPolicyAccessKeyEntityFactory().Create();
				case EntityType.CrewPolicyAssignmentEntity:
					return new CrewPolicyAssignmentEntityFactory().Create();
				case EntityType.CrewPolicyCategoryEntity:
					return new CrewPolicyCategoryEntityFactory().Create();
				case EntityType.CrewPolicyCategoryTypeMappingEntity:
					return new CrewPolicyCategoryTypeMappingEntityFactory().Create();
				case EntityType.CrewPolicyDetailEntity:
					return new CrewPolicyDetailEntityFactory().Create();
				case EntityType.CrewPolicyDocumentEntity:
					return new CrewPolicyDocumentEntityFactory().Create();
				case EntityType.CrewPolicyHeaderEntity:
					return new CrewPolicyHeaderEntityFactory().Create();
				case EntityType.CrewPolicyMgmtTypeMappingEntity:
					return new CrewPolicyMgmtTypeMappingEntityFactory().Create();
				// CrewPolicyStatuEntity ends in Statu before Entity. The case uses that spelling
				// as it stands.
				case EntityType.CrewPolicyStatuEntity:
					return new CrewPolicyStatuEntityFactory().Create();
				case EntityType.CrewPolicyTemplateEntity:
					return new CrewPolicyTemplateEntityFactory().Create();
				case EntityType.CrewPolicyTypeEntity:
					return new CrewPolicyTypeEntityFactory().Create();
				case EntityType.CrewPoolEntity:
					return new CrewPoolEntityFactory().Create();
				case EntityType.CrewPoolNatMapEntity:
					return new CrewPoolNatMapEntityFactory().Create();
				case EntityType.CrewPoolTeamEntity:
					return new CrewPoolTeamEntityFactory().Create();
				case EntityType.CrewPoolTypeEntity:
					return new CrewPoolTypeEntityFactory().Create();
				case EntityType.CrewPoolVesBerthUserAssignmentEntity:
					return new CrewPoolVesBerthUserAssignmentEntityFactory().Create();
				case EntityType.CrewPreviousExperienceEntity:
					return new CrewPreviousExperienceEntityFactory().Create();
				case EntityType.CrewProcessedEntity:
					return new CrewProcessedEntityFactory().Create();
				case EntityType.CrewProcessedExperienceEntity:
					return new CrewProcessedExperienceEntityFactory().Create();
				case EntityType.CrewPromotionStatusEntity:
					return new CrewPromotionStatusEntityFactory().Create();
				// CrewRankEntity here and MastRankEntity and ApsRankLookupEntity elsewhere are
				// separate members. Each yields a different entity type.
				case EntityType.CrewRankEntity:
					return new CrewRankEntityFactory().Create();
				case EntityType.CrewRankCategoryEntity:
					return new CrewRankCategoryEntityFactory().Create();
				case EntityType.CrewRankGroupEntity:
					return new CrewRankGroupEntityFactory().Create();
				case EntityType.CrewRankGroupRankEntity:
					return new CrewRankGroupRankEntityFactory().Create();
				case EntityType.CrewRanksSeagullEntity:
					return new CrewRanksSeagullEntityFactory().Create();
				case EntityType.CrewRecruitmentTrackingStatusEntity:
					return new CrewRecruitmentTrackingStatusEntityFactory().Create();
				case EntityType.CrewRelationshipTypeEntity:
					return new CrewRelationshipTypeEntityFactory().Create();
				case EntityType.CrewReliefRuleEntity:
					return new CrewReliefRuleEntityFactory().Create();
				case EntityType.CrewRequiredCombinedExperienceEntity:
					return new CrewRequiredCombinedExperienceEntityFactory().Create();
				case EntityType.CrewRequirementEntity:
					return new CrewRequirementEntityFactory().Create();
				// CrewrequirementNatMapEntity and CrewrequirementSrmmapEntity spell requirement
				// with a lower-case r, unlike CrewRequirementEntity just above. They are distinct
				// identifiers, and their factories copy the lower-case form.
				case EntityType.CrewrequirementNatMapEntity:
					return new CrewrequirementNatMapEntityFactory().Create();
				case EntityType.CrewrequirementSrmmapEntity:
					return new CrewrequirementSrmmapEntityFactory().Create();
				case EntityType.CrewRestrictedFleetMappingEntity:
					return new CrewRestrictedFleetMappingEntityFactory().Create();
				case EntityType.CrewRunwayTemplateVesselMappingEntity:
					return new CrewRunwayTemplateVesselMappingEntityFactory().Create();
				case EntityType.CrewSeafarerNotificationTemplateEntity:
					return new CrewSeafarerNotificationTemplateEntityFactory().Create();
				case EntityType.CrewServiceContractTypeEntity:
					return new CrewServiceContractTypeEntityFactory().Create();
				case EntityType.CrewServiceDetailEntity:
					return new CrewServiceDetailEntityFactory().Create();
				case EntityType.CrewServiceDetailExtensionEntity:
					return new CrewServiceDetailExtensionEntityFactory().Create();
				case EntityType.CrewServiceEventEntity:
					return new CrewServiceEventEntityFactory().Create();
				case EntityType.CrewServiceNoteEntity:
					return new CrewServiceNoteEntityFactory().Create();
				case EntityType.CrewServiceStatusEntity:
					return new CrewServiceStatusEntityFactory().Create();
				case EntityType.CrewServiceTrackingEntity:
					return new CrewServiceTrackingEntityFactory().Create();
				case EntityType.CrewSignOffTypeEntity:
					return new CrewSignOffTypeEntityFactory().Create();
				case EntityType.CrewStatusColorCodeEntity:
					return new CrewStatusColorCodeEntityFactory().Create();
				// This second run of CrewTrainingMatrix labels completes the set begun earlier. It
				// is placed here in the switch, and placement has no effect on dispatch.
				case EntityType.CrewTrainingMatrixComplianceDetailsChangeLogEntity:
					return new CrewTrainingMatrixComplianceDetailsChangeLogEntityFactory().Create();
				case EntityType.CrewTrainingMatrixExcludeRankMappingEntity:
					return new CrewTrainingMatrixExcludeRankMappingEntityFactory().Create();
				case EntityType.CrewTrainingMatrixHeaderTemplateExclusionEntity:
					return new CrewTrainingMatrixHeaderTemplateExclusionEntityFactory().Create();
				case EntityType.CrewTrainingMatrixTemplateValuesMappingEntity:
					return new CrewTrainingMatrixTemplateValuesMappingEntityFactory().Create();
				case EntityType.CrewTrainingNeedEntity:
					return new CrewTrainingNeedEntityFactory().Create();
				case EntityType.CrewTrainingStatusEntity:
					return new CrewTrainingStatusEntityFactory().Create();
				case EntityType.CrewTravelMainEntity:
					return new CrewTravelMainEntityFactory().Create();
				case EntityType.CrewTravelSegmentEntity:
					return new CrewTravelSegmentEntityFactory().Create();
				case EntityType.CrewTravelTrackerEntity:
					return new CrewTravelTrackerEntityFactory().Create();
				case EntityType.CrewVesselBerthAccessEntity:
					return new CrewVesselBerthAccessEntityFactory().Create();
				case EntityType.CrewVesselBerthNatMapEntity:
					return new CrewVesselBerthNatMapEntityFactory().Create();
				case EntityType.CrewVesselContractTemplatesMappingEntity:
					return new CrewVesselContractTemplatesMappingEntityFactory().Create();
				case EntityType.CrewVesselListEntity:
					return new CrewVesselListEntityFactory().Create();
				case EntityType.CrewVesselPolicyMappingEntity:
					return new CrewVesselPolicyMappingEntityFactory().Create();
				case EntityType.CrewWageAgreementTypeEntity:
					return new CrewWageAgreementTypeEntityFactory().Create();
				case EntityType.CrewWorkingListEntity:
					return new CrewWorkingListEntityFactory().Create();
				// Labels starting CRW, Crw and Crw followed by lower case, such as
				// CRWAirportDetailEntity, CrwberthDocumentMappedEntity and CrwHobReportEntity, are
				// mixed in this run. Each label's casing is part of its identity and must match
				// the enum member exactly.
				case EntityType.CRWAirportDetailEntity:
					return new CRWAirportDetailEntityFactory().Create();
				case EntityType.CrwberthDocumentMappedEntity:
					return new CrwberthDocumentMappedEntityFactory().Create();
				case EntityType.CRWCadetProgramDetailEntity:
					return new CRWCadetProgramDetailEntityFactory().Create();
				case EntityType.CRWCadetProgramTypeEntity:
					return new CRWCadetProgramTypeEntityFactory().Create();
				case EntityType.CRWCovidVaccineEntity:
					return new CRWCovidVaccineEntityFactory().Create();
				case EntityType.CRWDocVerificationTrackerEntity:
					return new CRWDocVerificationTrackerEntityFactory().Create();
				// CrwHobReportEntity here and the CRWHobReport labels that follow differ in casing
				// and in their later words. The Crew HOB labels earlier are separate members
				// again.
				case EntityType.CrwHobReportEntity:
					return new CrwHobReportEntityFactory().Create();
				case EntityType.CRWHobReportCrewNatSummaryEntity:
					return new CRWHobReportCrewNatSummaryEntityFactory().Create();
				case EntityType.CRWHobReportCrewSummaryEntity:
					return new CRWHobReportCrewSummaryEntityFactory().Create();
				case EntityType.CRWHobReportDataEntity:
					return new CRWHobReportDataEntityFactory().Create();
				case EntityType.CRWHobReportDataCommentEntity:
					return new CRWHobReportDataCommentEntityFactory().Create();
				case EntityType.CRWHobReportDataCrewStatusEntity:
					return new CRWHobReportDataCrewStatusEntityFactory().Create();
				case EntityType.CRWHobReportDataReportStatusEntity:
					return new CRWHobReportDataReportStatusEntityFactory().Create();
				case EntityType.CRWHobReportStatusEntity:
					return new CRWHobReportStatusEntityFactory().Create();
				// CrwjobTypeEntity is spelled with a lower-case j. It is a separate member from
				// the Ppm job labels further down.
				case EntityType.CrwjobTypeEntity:
					return new CrwjobTypeEntityFactory().Create();
				case EntityType.CRWLanguageTypesEntity:
					return new CRWLanguageTypesEntityFactory().Create();
				case EntityType.CrwmemoReadHistoryEntity:
					return new CrwmemoReadHistoryEntityFactory().Create();
				case EntityType.CrwmobilisationCheckListTypeExclusionEntity:
					return new CrwmobilisationCheckListTypeExclusionEntityFactory().Create();
				case EntityType.CrwNTBRReasonEntity:
					return new CrwNTBRReasonEntityFactory().Create();
				case EntityType.CrwNTBRReasonTypeEntity:
					return new CrwNTBRReasonTypeEntityFactory().Create();
				case EntityType.CRWPersonalDetailsForeignEntity:
					return new CRWPersonalDetailsForeignEntityFactory().Create();
				case EntityType.CrwportAirportMappingEntity:
					return new CrwportAirportMappingEntityFactory().Create();
				case EntityType.CrwproficiencyStatusRootGroupEntity:
					return new CrwproficiencyStatusRootGroupEntityFactory().Create();
				case EntityType.CrwPromotionHeaderEntity:
					return new CrwPromotionHeaderEntityFactory().Create();
				case EntityType.CrwPromotionMemoEntity:
					return new CrwPromotionMemoEntityFactory().Create();
				case EntityType.CrwrankIndustryTypesMappingEntity:
					return new CrwrankIndustryTypesMappingEntityFactory().Create();
				case EntityType.CrwrecruitmentTagEntity:
					return new CrwrecruitmentTagEntityFactory().Create();
				case EntityType.CrwrecruitmentTrackingEntity:
					return new CrwrecruitmentTrackingEntityFactory().Create();
				case EntityType.CrwReliefRulesTemplateEntity:
					return new CrwReliefRulesTemplateEntityFactory().Create();
				case EntityType.CrwReqCombinedExperienceTemplateEntity:
					return new CrwReqCombinedExperienceTemplateEntityFactory().Create();
				case EntityType.CrwRequirementCandidateEntity:
					return new CrwRequirementCandidateEntityFactory().Create();
				case EntityType.CrwRequirementRecCellMapEntity:
					return new CrwRequirementRecCellMapEntityFactory().Create();
				case EntityType.CrwRequirementStatusEntity:
					return new CrwRequirementStatusEntityFactory().Create();
				case EntityType.CRWSalaryTransferLetterDetailEntity:
					return new CRWSalaryTransferLetterDetailEntityFactory().Create();
				case EntityType.CRWSeafarerNotificationEntity:
					return new CRWSeafarerNotificationEntityFactory().Create();
				case EntityType.CRWSeafarerNotificationCategoryEntity:
					return new CRWSeafarerNotificationCategoryEntityFactory().Create();
				case EntityType.CRWSeafarerNotificationLogEntity:
					return new CRWSeafarerNotificationLogEntityFactory().Create();
				case EntityType.CrwseagullCmpTestEntity:
					return new CrwseagullCmpTestEntityFactory().Create();
				case EntityType.CrwSeagullCourseEntity:
					return new CrwSeagullCourseEntityFactory().Create();
				case EntityType.CrwSeagullCourseMasterEntity:
					return new CrwSeagullCourseMasterEntityFactory().Create();
				case EntityType.CrwseagullVesTypeEntity:
					return new CrwseagullVesTypeEntityFactory().Create();
				case EntityType.CrwTPAControlEntity:
					return new CrwTPAControlEntityFactory().Create();
				case EntityType.CrwTravelCostEntity:
					return new CrwTravelCostEntityFactory().Create();
				case EntityType.CrwUserNotificationEntity:
					return new CrwUserNotificationEntityFactory().Create();
				case EntityType.CrwVesselDefaultStopEntity:
					return new CrwVesselDefaultStopEntityFactory().Create();
				case EntityType.CrwwaiverEntity:
					return new CrwwaiverEntityFactory().Create();
				// JSAAdditionalHazardAnswerEntity is placed here, apart from the Jsa run further
				// down, and begins with JSA in capitals. Its factory name follows the same
				// spelling.
				case EntityType.JSAAdditionalHazardAnswerEntity:
					return new JSAAdditionalHazardAnswerEntityFactory().Create();
				// MSTEngineCategoryEntity here and MstMainEngineEntity further down use different
				// casing of the same prefix. They are separate members.
				case EntityType.MSTEngineCategoryEntity:
					return new MSTEngineCategoryEntityFactory().Create();
				// PortExtenstionEntity is spelled with Extenstion, and its factory uses the same
				// spelling. It is a separate member from PortEntity further down.
				case EntityType.PortExtenstionEntity:
					return new PortExtenstionEntityFactory().Create();
				case EntityType.PositionListAssumptionEntity:
					return new PositionListAssumptionEntityFactory().Create();
				// PRLContractPayscaleMapEntity and PrlPayScaleVesselMapEntity just below sit apart
				// from the main Prl run further down. The main run also holds
				// PrlPayscaleMapEntity, which is a different member.
				case EntityType.PRLContractPayscaleMapEntity:
					return new PRLContractPayscaleMapEntityFactory().Create();
				case EntityType.PrlPayScaleVesselMapEntity:
					return new PrlPayScaleVesselMapEntityFactory().Create();
				case EntityType.ScannedDocumentEntity:
					return new ScannedDocumentEntityFactory().Create();
				case EntityType.ScannedDocumentGroupEntity:
					return new ScannedDocumentGroupEntityFactory().Create();
				case EntityType.ServerTemplateFileUploadLogEntity:
					return new ServerTemplateFileUploadLogEntityFactory().Create();
				case EntityType.ServerTemplatesFolderLocationEntity:
					return new ServerTemplatesFolderLocationEntityFactory().Create();
				case EntityType.UserCrewTrackerEntity:
					return new UserCrewTrackerEntityFactory().Create();
				case EntityType.UserCrewTrackerTypeEntity:
					return new UserCrewTrackerTypeEntityFactory().Create();
				case EntityType.UserProfileTypeEntity:
					return new UserProfileTypeEntityFactory().Create();
				case EntityType.UserTaskDocumentTrackerEntity:
					return new UserTaskDocumentTrackerEntityFactory().Create();
				case EntityType.UserTaskHistoryEntity:
					return new UserTaskHistoryEntityFactory().Create();
				case EntityType.UserTaskTemplateEntity:
					return new UserTaskTemplateEntityFactory().Create();
				case EntityType.UserTaskTemplateMapEntity:
					return new UserTaskTemplateMapEntityFactory().Create();
				case EntityType.VesselCrewConfigurationEntity:
					return new VesselCrewConfigurationEntityFactory().Create();
				case EntityType.VesselOMTemplateMappingEntity:
					return new VesselOMTemplateMappingEntityFactory().Create();
				// ApsListItemEntity is placed here rather than next to ApsListEntity in the Aps
				// run. The switch finds it by value, so the distance has no effect.
				case EntityType.ApsListItemEntity:
					return new ApsListItemEntityFactory().Create();
				case EntityType.CrewAppraisalAttributeLookupEntity:
					return new CrewAppraisalAttributeLookupEntityFactory().Create();
				case EntityType.CrewAppraisalCommentEntity:
					return new CrewAppraisalCommentEntityFactory().Create();
				case EntityType.CrewAppraisalFormMaintainerEntity:
					return new CrewAppraisalFormMaintainerEntityFactory().Create();
				case EntityType.CrewAppraisalFormMappedClientEntity:
					return new CrewAppraisalFormMappedClientEntityFactory().Create();
				case EntityType.CrewAppraisalItemDetailEntity:
					return new CrewAppraisalItemDetailEntityFactory().Create();
				case EntityType.CrewAppraisalItemHeaderEntity:
					return new CrewAppraisalItemHeaderEntityFactory().Create();
				case EntityType.CrewAppraisalItemRankEntity:
					return new CrewAppraisalItemRankEntityFactory().Create();
				case EntityType.CrewAppraisalQuestionAnswerDetailEntity:
					return new CrewAppraisalQuestionAnswerDetailEntityFactory().Create();
				case EntityType.CrewAppraisalQuestionAnswerListEntity:
					return new CrewAppraisalQuestionAnswerListEntityFactory().Create();
				case EntityType.CrewAppraisalQuestionAnswerListLibraryEntity:
					return new CrewAppraisalQuestionAnswerListLibraryEntityFactory().Create();
				case EntityType.CrewAppraisalQuestionMappingEntity:
					return new CrewAppraisalQuestionMappingEntityFactory().Create();
				case EntityType.CrewAppraisalQuestionnaireLibraryEntity:
					return new CrewAppraisalQuestionnaireLibraryEntityFactory().Create();
				case EntityType.CrewAppraisalReasonEntity:
					return new CrewAppraisalReasonEntityFactory().Create();
				case EntityType.CrewAppraisalScaleEntity:
					return new CrewAppraisalScaleEntityFactory().Create();
				case EntityType.CrewTempDocEntity:
					return new CrewTempDocEntityFactory().Create();
				// The CRWOB labels form one run. CrewOBCrewChangeLogEntity earlier and
				// CrwOBPeriodHeaderEntity further down use other casings and are separate members.
				case EntityType.CRWOBAccountDetailEntity:
					return new CRWOBAccountDetailEntityFactory().Create();
				case EntityType.CRWOBAccountHeaderEntity:
					return new CRWOBAccountHeaderEntityFactory().Create();
				case EntityType.CRWOBAccountTransactionMappingEntity:
					return new CRWOBAccountTransactionMappingEntityFactory().Create();
				case EntityType.CRWOBAppraisalEntity:
					return new CRWOBAppraisalEntityFactory().Create();
				case EntityType.CRWOBAppraisalCommentsDetailEntity:
					return new CRWOBAppraisalCommentsDetailEntityFactory().Create();
				case EntityType.CRWOBAppraisalItemEntity:
					return new CRWOBAppraisalItemEntityFactory().Create();
				case EntityType.CRWOBAttributeLookupEntity:
					return new CRWOBAttributeLookupEntityFactory().Create();
				case EntityType.CRWOBAuditEventLogEntity:
					return new CRWOBAuditEventLogEntityFactory().Create();
				case EntityType.CRWOBAuditEventTypeEntity:
					return new CRWOBAuditEventTypeEntityFactory().Create();
				case EntityType.CRWOBCrewMidTermReviewEntity:
					return new CRWOBCrewMidTermReviewEntityFactory().Create();
				case EntityType.CRWOBCrewObjectivesEntity:
					return new CRWOBCrewObjectivesEntityFactory().Create();
				case EntityType.CRWOBCrewObjectivesHistoryEntity:
					return new CRWOBCrewObjectivesHistoryEntityFactory().Create();
				case EntityType.CRWOBJoiningBriefEntity:
					return new CRWOBJoiningBriefEntityFactory().Create();
				case EntityType.CRWOBJoiningBriefObjectivesMappingEntity:
					return new CRWOBJoiningBriefObjectivesMappingEntityFactory().Create();
				case EntityType.CRWOBTeamBerthAccessEntity:
					return new CRWOBTeamBerthAccessEntityFactory().Create();
				case EntityType.CRWOBTeamCrewDetailEntity:
					return new CRWOBTeamCrewDetailEntityFactory().Create();
				case EntityType.CRWOBTeamDetailEntity:
					return new CRWOBTeamDetailEntityFactory().Create();
				case EntityType.CRWOBTeamHierarchyEntity:
					return new CRWOBTeamHierarchyEntityFactory().Create();
				case EntityType.CRWOBTransactionAccountCodeMappingEntity:
					return new CRWOBTransactionAccountCodeMappingEntityFactory().Create();
				case EntityType.CRWOBVesselTransactionMappingEntity:
					return new CRWOBVesselTransactionMappingEntityFactory().Create();
				// DaughterCraftMovementDetailEntity and the Defect labels follow. The HotelDefect
				// labels further down are a different family of members with their own factories.
				case EntityType.DaughterCraftMovementDetailEntity:
					return new DaughterCraftMovementDetailEntityFactory().Create();
				case EntityType.DefectActionTakenEntity:
					return new DefectActionTakenEntityFactory().Create();
				case EntityType.DefectAttributeLookupEntity:
					return new DefectAttributeLookupEntityFactory().Create();
				case EntityType.DefectAuditLogEntity:
					return new DefectAuditLogEntityFactory().Create();
				case EntityType.DefectAuditLogEventTypeEntity:
					return new DefectAuditLogEventTypeEntityFactory().Create();
				// DefectReportWorkOrderEntity and its related labels here mirror
				// HotelDefectReportWorkOrder labels further down. They are not the same members,
				// and each name has its own factory.
				case EntityType.DefectReportWorkOrderEntity:
					return new DefectReportWorkOrderEntityFactory().Create();
				case EntityType.DefectReportWorkOrderHseassessmentEntity:
					return new DefectReportWorkOrderHseassessmentEntityFactory().Create();
				case EntityType.DefectReportWorkOrderPartsUsedEntity:
					return new DefectReportWorkOrderPartsUsedEntityFactory().Create();
				case EntityType.DefectReportWorkOrderRankEntity:
					return new DefectReportWorkOrderRankEntityFactory().Create();
				case EntityType.DefectReportWorkOrderSymptomEntity:
					return new DefectReportWorkOrderSymptomEntityFactory().Create();
				case EntityType.DefectTaskListEntity:
					return new DefectTaskListEntityFactory().Create();
				case EntityType.DefectTaskWorkOrderEntity:
					return new DefectTaskWorkOrderEntityFactory().Create();
				case EntityType.DefectWorkOrderEntity:
					return new DefectWorkOrderEntityFactory().Create();
				case EntityType.DefectWorkOrderAccessoryWorkEntity:
					return new DefectWorkOrderAccessoryWorkEntityFactory().Create();
				case EntityType.DefectWorkOrderCocDetailEntity:
					return new DefectWorkOrderCocDetailEntityFactory().Create();
				case EntityType.DefectWorkOrderDocumentEntity:
					return new DefectWorkOrderDocumentEntityFactory().Create();
				case EntityType.DefectWorkOrderRelatedJobEntity:
					return new DefectWorkOrderRelatedJobEntityFactory().Create();
				case EntityType.DefectWorkOrderRequisitionEntity:
					return new DefectWorkOrderRequisitionEntityFactory().Create();
				case EntityType.DefectWorkOrderRescheduledEntity:
					return new DefectWorkOrderRescheduledEntityFactory().Create();
				case EntityType.DefectWorkOrderSpecificationDetailEntity:
					return new DefectWorkOrderSpecificationDetailEntityFactory().Create();
				// CloudEntityScannedDownloadLogEntity sits here, apart from the other Cloud labels
				// earlier. It is routed the same way.
				case EntityType.CloudEntityScannedDownloadLogEntity:
					return new CloudEntityScannedDownloadLogEntityFactory().Create();
				case EntityType.MobileDocumentTypeEntity:
					return new MobileDocumentTypeEntityFactory().Create();
				// The DocMan labels here complete the set with DocManSubscriptionVesselEntity near
				// the top. Every DocMan label is its own member.
				case EntityType.DocManCloudFileEntity:
					return new DocManCloudFileEntityFactory().Create();
				case EntityType.DocManCloudFileCommentEntity:
					return new DocManCloudFileCommentEntityFactory().Create();
				case EntityType.DocManCloudFileRequestLogEntity:
					return new DocManCloudFileRequestLogEntityFactory().Create();
				case EntityType.DocManCloudFileTagEntity:
					return new DocManCloudFileTagEntityFactory().Create();
				case EntityType.DocManCloudFileViewLogEntity:
					return new DocManCloudFileViewLogEntityFactory().Create();
				case EntityType.DocManDetailEntity:
					return new DocManDetailEntityFactory().Create();
				case EntityType.DocManDetailsSubscriptionLogEntity:
					return new DocManDetailsSubscriptionLogEntityFactory().Create();
				case EntityType.DocManSubscriptionTreeNodeEntity:
					return new DocManSubscriptionTreeNodeEntityFactory().Create();
				case EntityType.DocManVesselWhitelistEntity:
					return new DocManVesselWhitelistEntityFactory().Create();
				// AuditDrillCampaign and AUDITDrillCampaign labels differ in casing, and so do the
				// VesDrillCampaign and VESDrillCampaign labels below. Each casing is a distinct
				// identifier with its own factory.
				case EntityType.AuditDrillCampaignEventTypeEntity:
					return new AuditDrillCampaignEventTypeEntityFactory().Create();
				case EntityType.AuditDrillCampaignLogEntity:
					return new AuditDrillCampaignLogEntityFactory().Create();
				case EntityType.AUDITDrillCampaignMaintainerLogEntity:
					return new AUDITDrillCampaignMaintainerLogEntityFactory().Create();
				case EntityType.VesDrillCampaignCrewListEntity:
					return new VesDrillCampaignCrewListEntityFactory().Create();
				case EntityType.VesDrillCampaignDetailEntity:
					return new VesDrillCampaignDetailEntityFactory().Create();
				case EntityType.VesDrillCampaignHistoryEntity:
					return new VesDrillCampaignHistoryEntityFactory().Create();
				case EntityType.VesDrillCampaignLookupEntity:
					return new VesDrillCampaignLookupEntityFactory().Create();
				case EntityType.VesDrillCampaignMaintainerEntity:
					return new VesDrillCampaignMaintainerEntityFactory().Create();
				case EntityType.VesDrillCampaignRescheduledEntity:
					return new VesDrillCampaignRescheduledEntityFactory().Create();
				case EntityType.VESDrillCampaignTreeNodeMappingEntity:
					return new VESDrillCampaignTreeNodeMappingEntityFactory().Create();
				case EntityType.VesDrillCampaignVesTypeFleetMappingEntity:
					return new VesDrillCampaignVesTypeFleetMappingEntityFactory().Create();
				case EntityType.DrydockAttributeLookupEntity:
					return new DrydockAttributeLookupEntityFactory().Create();
				case EntityType.DrydockVarianceDetailEntity:
					return new DrydockVarianceDetailEntityFactory().Create();
				// EfmeformHistoryEntity and EfmeformTemplateEntity spell eform in lower case,
				// while EfmEformTemplateVesselEntity uses a capital E. The factories copy each
				// spelling.
				case EntityType.EfmeformHistoryEntity:
					return new EfmeformHistoryEntityFactory().Create();
				case EntityType.EfmeformTemplateEntity:
					return new EfmeformTemplateEntityFactory().Create();
				case EntityType.EfmEformTemplateVesselEntity:
					return new EfmEformTemplateVesselEntityFactory().Create();
				case EntityType.EfmeformTypeEntity:
					return new EfmeformTypeEntityFactory().Create();
				case EntityType.EFormTemplateAttributeDetailEntity:
					return new EFormTemplateAttributeDetailEntityFactory().Create();
				// The Elb labels form one run with the same label-to-factory pattern.
				// ElbTimeSlotTypeEntity and ElbTimeSlotTypeMappingEntity are separate members.
				case EntityType.ElbComponentTestDetailEntity:
					return new ElbComponentTestDetailEntityFactory().Create();
				case EntityType.ElbDefaultRemarkEntity:
					return new ElbDefaultRemarkEntityFactory().Create();
				case EntityType.ElbLogBookEntity:
					return new ElbLogBookEntityFactory().Create();
				case EntityType.ElbLogBookDetailEntity:
					return new ElbLogBookDetailEntityFactory().Create();
				case EntityType.ElbLogBookRemarkEntity:
					return new ElbLogBookRemarkEntityFactory().Create();
				case EntityType.ElbLogBookSetupEntity:
					return new ElbLogBookSetupEntityFactory().Create();
				case EntityType.ElbMeasurementUnitEntity:
					return new ElbMeasurementUnitEntityFactory().Create();
				case EntityType.ElbParameterEntity:
					return new ElbParameterEntityFactory().Create();
				case EntityType.ElbParameterGroupEntity:
					return new ElbParameterGroupEntityFactory().Create();
				case EntityType.ElbParameterParticularTypeEntity:
					return new ElbParameterParticularTypeEntityFactory().Create();
				case EntityType.ElbQuestionParameterMappingEntity:
					return new ElbQuestionParameterMappingEntityFactory().Create();
				// ElbTabMetypeMapingEntity is spelled with Maping, and its factory uses the same
				// spelling.
				case EntityType.ElbTabMetypeMapingEntity:
					return new ElbTabMetypeMapingEntityFactory().Create();
				case EntityType.ElbTabStructureEntity:
					return new ElbTabStructureEntityFactory().Create();
				case EntityType.ElbTimeSlotEntity:
					return new ElbTimeSlotEntityFactory().Create();
				case EntityType.ElbTimeSlotTypeEntity:
					return new ElbTimeSlotTypeEntityFactory().Create();
				case EntityType.ElbTimeSlotTypeMappingEntity:
					return new ElbTimeSlotTypeMappingEntityFactory().Create();
				case EntityType.ElbTypeOfOilEntity:
					return new ElbTypeOfOilEntityFactory().Create();
				case EntityType.ElbVesselLogBookSetupEntity:
					return new ElbVesselLogBookSetupEntityFactory().Create();
				case EntityType.ElbVesselParameterEntity:
					return new ElbVesselParameterEntityFactory().Create();
				case EntityType.ElbVesselTabEntity:
					return new ElbVesselTabEntityFactory().Create();
				// CountryCoastlineCoordinateEntity is separate from CountryEntity near the top.
				// Each has its own factory.
				case EntityType.CountryCoastlineCoordinateEntity:
					return new CountryCoastlineCoordinateEntityFactory().Create();
				// RENTEVIAAuditLogEntity and RENTEVIAAuditLogEventTypeEntity are in capitals,
				// while the Rentevia labels that follow are not. The casing is part of each
				// identifier and must match when cases are edited.
				case EntityType.RENTEVIAAuditLogEntity:
					return new RENTEVIAAuditLogEntityFactory().Create();
				case EntityType.RENTEVIAAuditLogEventTypeEntity:
					return new RENTEVIAAuditLogEventTypeEntityFactory().Create();
				case EntityType.RenteviaChangeOverHourEntity:
					return new RenteviaChangeOverHourEntityFactory().Create();
				case EntityType.RenteviaDetailEntity:
					return new RenteviaDetailEntityFactory().Create();
				case EntityType.RenteviaEquipmentDetailEntity:
					return new RenteviaEquipmentDetailEntityFactory().Create();
				case EntityType.RenteviaLatLongDetailEntity:
					return new RenteviaLatLongDetailEntityFactory().Create();
				case EntityType.RenteviaRegionCoordinateEntity:
					return new RenteviaRegionCoordinateEntityFactory().Create();
				case EntityType.RenteviaTankDetailEntity:
					return new RenteviaTankDetailEntityFactory().Create();
				// EnvironmentCategoryEntity and EnvironmentManagerDocumentEntity are followed by
				// the Envman labels, where the casing also varies, for example
				// EnvmanAuditlogEntity next to EnvmanAuditLogEventTypeEntity. Each spelling is a
				// separate member.
				case EntityType.EnvironmentCategoryEntity:
					return new EnvironmentCategoryEntityFactory().Create();
				case EntityType.EnvironmentManagerDocumentEntity:
					return new EnvironmentManagerDocumentEntityFactory().Create();
				// EnvmanAdditionaDetailEventMappingEntity is spelled with Additiona, while
				// EnvmanAdditionalDetailLibraryEntity just below uses Additional. Both are used as
				// spelled, with factories of the same names.
				case EntityType.EnvmanAdditionaDetailEventMappingEntity:
					return new EnvmanAdditionaDetailEventMappingEntityFactory().Create();
				case EntityType.EnvmanAdditionalDetailLibraryEntity:
					return new EnvmanAdditionalDetailLibraryEntityFactory().Create();
				case EntityType.EnvmanAdditionalDetailResponseEntity:
					return new EnvmanAdditionalDetailResponseEntityFactory().Create();
				case EntityType.EnvmanAdvnotificationheaderEntity:
					return new EnvmanAdvnotificationheaderEntityFactory().Create();
				case EntityType.EnvmanAdvnotificationrecordEntity:
					return new EnvmanAdvnotificationrecordEntityFactory().Create();
				case EntityType.EnvmanAttributeLookupEntity:
					return new EnvmanAttributeLookupEntityFactory().Create();
				case EntityType.EnvmanAuditlogEntity:
					return new EnvmanAuditlogEntityFactory().Create();
				case EntityType.EnvmanAuditLogEventTypeEntity:
					return new EnvmanAuditLogEventTypeEntityFactory().Create();
				case EntityType.EnvmanGarbageDescriptionEntity:
					return new EnvmanGarbageDescriptionEntityFactory().Create();
				case EntityType.EnvmanGarbrecordEntity:
					return new EnvmanGarbrecordEntityFactory().Create();
				case EntityType.EnvmanInadportheaderEntity:
					return new EnvmanInadportheaderEntityFactory().Create();
				case EntityType.EnvmanInadportrecordEntity:
					return new EnvmanInadportrecordEntityFactory().Create();
				case EntityType.EnvmanInternalWasteDischargeEntity:
					return new EnvmanInternalWasteDischargeEntityFactory().Create();
				case EntityType.EnvmanlogbookDistanceRuleEntity:
					return new EnvmanlogbookDistanceRuleEntityFactory().Create();
				// ENVMANLogbookSignOffDetailEntity and ENVMANLogbookSignOffStatusDetailEntity are
				// in capitals, unlike the Envman labels around them. They are distinct
				// identifiers.
				case EntityType.ENVMANLogbookSignOffDetailEntity:
					return new ENVMANLogbookSignOffDetailEntityFactory().Create();
				case EntityType.ENVMANLogbookSignOffStatusDetailEntity:
					return new ENVMANLogbookSignOffStatusDetailEntityFactory().Create();
				case EntityType.EnvmanOilheaderEntity:
					return new EnvmanOilheaderEntityFactory().Create();
				case EntityType.EnvmanOilitmEntity:
					return new EnvmanOilitmEntityFactory().Create();
				case EntityType.EnvmanOilrecordEntity:
					return new EnvmanOilrecordEntityFactory().Create();
				case EntityType.EnvmanOzonrecordEntity:
					return new EnvmanOzonrecordEntityFactory().Create();
				case EntityType.EnvmanRectypeEntity:
					return new EnvmanRectypeEntityFactory().Create();
				case EntityType.EnvmanReporttypeEntity:
					return new EnvmanReporttypeEntityFactory().Create();
				case EntityType.EnvmanSewagerecordEntity:
					return new EnvmanSewagerecordEntityFactory().Create();
				// The SeaRule and SeaWaste labels form a run. Region, coordinate and
				// waste-discharge labels are separate members, each with its own factory.
				case EntityType.SeaRuleRegionEntity:
					return new SeaRuleRegionEntityFactory().Create();
				case EntityType.SeaRuleRegionCoastCountryEntity:
					return new SeaRuleRegionCoastCountryEntityFactory().Create();
				case EntityType.SeaRuleRegionCoordinateEntity:
					return new SeaRuleRegionCoordinateEntityFactory().Create();
				case EntityType.SeaRuleRegionWasteCategoryMappingEntity:
					return new SeaRuleRegionWasteCategoryMappingEntityFactory().Create();
				case EntityType.SeaRuleRegionWasteDischargeDistanceEntity:
					return new SeaRuleRegionWasteDischargeDistanceEntityFactory().Create();
				case EntityType.SeaRuleRegionWasteDischargeMappingEntity:
					return new SeaRuleRegionWasteDischargeMappingEntityFactory().Create();
				case EntityType.SeaWasteCategoryRegionEntity:
					return new SeaWasteCategoryRegionEntityFactory().Create();
				case EntityType.SeaWasteDischargeTypeEntity:
					return new SeaWasteDischargeTypeEntityFactory().Create();
				// The SEEMP labels here are joined by SEEMPAuditEventLogEntity and
				// SeempAuditEventTypeEntity much further down, and the latter uses different
				// casing. All of them route the same way.
				case EntityType.SEEMPAttributeLookupEntity:
					return new SEEMPAttributeLookupEntityFactory().Create();
				case EntityType.SEEMPCategoryEntity:
					return new SEEMPCategoryEntityFactory().Create();
				case EntityType.SEEMPCommentEntity:
					return new SEEMPCommentEntityFactory().Create();
				case EntityType.SEEMPHeaderEntity:
					return new SEEMPHeaderEntityFactory().Create();
				case EntityType.SEEMPTargetEntity:
					return new SEEMPTargetEntityFactory().Create();
				case EntityType.SEEMPVesselCategoryEntity:
					return new SEEMPVesselCategoryEntityFactory().Create();
				case EntityType.SEEMPVesselParameterEntity:
					return new SEEMPVesselParameterEntityFactory().Create();
				case EntityType.SEEMPVoyageDetailEntity:
					return new SEEMPVoyageDetailEntityFactory().Create();
				case EntityType.SEEMPVoyageSummaryEntity:
					return new SEEMPVoyageSummaryEntityFactory().Create();
				case EntityType.VesselRightShipDataEntity:
					return new VesselRightShipDataEntityFactory().Create();
				// The Form labels begin here. FormTemplateEntity is separate from
				// CrewFormTemplateEntity earlier, and each creates a different entity type.
				case EntityType.FormEntity:
					return new FormEntityFactory().Create();
				case EntityType.FormAssignmentEntity:
					return new FormAssignmentEntityFactory().Create();
				case EntityType.FormCategorisationEntity:
					return new FormCategorisationEntityFactory().Create();
				case EntityType.FormCategoryEntity:
					return new FormCategoryEntityFactory().Create();
				case EntityType.FormDataEntity:
					return new FormDataEntityFactory().Create();
				case EntityType.FormGridLayoutEntity:
					return new FormGridLayoutEntityFactory().Create();
				case EntityType.FormGroupEntity:
					return new FormGroupEntityFactory().Create();
				case EntityType.FormGroupTableEntity:
					return new FormGroupTableEntityFactory().Create();
				case EntityType.FormParentTableEntity:
					return new FormParentTableEntityFactory().Create();
				case EntityType.FormTemplateEntity:
					return new FormTemplateEntityFactory().Create();
				case EntityType.FormTemplateArrangementEntity:
					return new FormTemplateArrangementEntityFactory().Create();
				case EntityType.FormTemplateControlEntity:
					return new FormTemplateControlEntityFactory().Create();
				case EntityType.FormTemplateControlsContentEntity:
					return new FormTemplateControlsContentEntityFactory().Create();
				case EntityType.FormVesselAllocationEntity:
					return new FormVesselAllocationEntityFactory().Create();
				case EntityType.CrewSafetyMomentEntity:
					return new CrewSafetyMomentEntityFactory().Create();
				// The IncMan labels form one run. IncidentEntity and IncidentsDimensionEntity
				// further down are separate members, not part of it.
				case EntityType.IncManAcvEntity:
					return new IncManAcvEntityFactory().Create();
				case EntityType.IncManAuditLogEntity:
					return new IncManAuditLogEntityFactory().Create();
				case EntityType.IncManAuditLogEventTypeEntity:
					return new IncManAuditLogEventTypeEntityFactory().Create();
				case EntityType.IncManClassificationEntity:
					return new IncManClassificationEntityFactory().Create();
				case EntityType.IncManDetAccReportEntity:
					return new IncManDetAccReportEntityFactory().Create();
				case EntityType.IncManDetConditionEntity:
					return new IncManDetConditionEntityFactory().Create();
				case EntityType.IncManDetIncReportEntity:
					return new IncManDetIncReportEntityFactory().Create();
				case EntityType.IncManDetIncReportInjuredPartyEntity:
					return new IncManDetIncReportInjuredPartyEntityFactory().Create();
				case EntityType.IncManDetIncReportWitnessEntity:
					return new IncManDetIncReportWitnessEntityFactory().Create();
				case EntityType.IncManDetPassAccReportEntity:
					return new IncManDetPassAccReportEntityFactory().Create();
				case EntityType.IncManEvaluationEntity:
					return new IncManEvaluationEntityFactory().Create();
				case EntityType.IncManHazoccAttributeDetailEntity:
					return new IncManHazoccAttributeDetailEntityFactory().Create();
				case EntityType.IncManNotificationEntity:
					return new IncManNotificationEntityFactory().Create();
				case EntityType.IncManReportEntity:
					return new IncManReportEntityFactory().Create();
				case EntityType.IncManReportRuleEntity:
					return new IncManReportRuleEntityFactory().Create();
				case EntityType.IncManReportsOtherEntity:
					return new IncManReportsOtherEntityFactory().Create();
				case EntityType.IncManReportTypeEntity:
					return new IncManReportTypeEntityFactory().Create();
				case EntityType.IncManReportTypeStatusExclusionEntity:
					return new IncManReportTypeStatusExclusionEntityFactory().Create();
				case EntityType.IncManReportVisitEntity:
					return new IncManReportVisitEntityFactory().Create();
				case EntityType.IncManSeverityEntity:
					return new IncManSeverityEntityFactory().Create();
				case EntityType.IncManSeverityDescriptionEntity:
					return new IncManSeverityDescriptionEntityFactory().Create();
				case EntityType.IncManStatAnalEntity:
					return new IncManStatAnalEntityFactory().Create();
				case EntityType.IncManStatusEntity:
					return new IncManStatusEntityFactory().Create();
				case EntityType.IncManVRuleEntity:
					return new IncManVRuleEntityFactory().Create();
				// MedManAuditLogEntity, MedManReportEntity and MedManVisitEntity are three
				// separate members. Each goes to its own factory.
				case EntityType.MedManAuditLogEntity:
					return new MedManAuditLogEntityFactory().Create();
				case EntityType.MedManReportEntity:
					return new MedManReportEntityFactory().Create();
				case EntityType.MedManVisitEntity:
					return new MedManVisitEntityFactory().Create();
				// WindForceEntity here and PosWindForceEntity further down are distinct labels and
				// return different entity types.
				case EntityType.WindForceEntity:
					return new WindForceEntityFactory().Create();
				// The HotelDefect labels are their own family, separate from the Defect labels
				// earlier even where the rest of the name matches. An example is
				// HotelDefectReportWorkOrderEntity against DefectReportWorkOrderEntity.
				case EntityType.HotelDefectAttributeLookupEntity:
					return new HotelDefectAttributeLookupEntityFactory().Create();
				case EntityType.HotelDefectAuditLogEntity:
					return new HotelDefectAuditLogEntityFactory().Create();
				case EntityType.HotelDefectAuditLogEventTypeEntity:
					return new HotelDefectAuditLogEventTypeEntityFactory().Create();
				case EntityType.HotelDefectAutoAssignOfficeEntity:
					return new HotelDefectAutoAssignOfficeEntityFactory().Create();
				case EntityType.HotelDefectAutoAssignVesselEntity:
					return new HotelDefectAutoAssignVesselEntityFactory().Create();
				case EntityType.HotelDefectComponentDefectTypeEntity:
					return new HotelDefectComponentDefectTypeEntityFactory().Create();
				case EntityType.HotelDefectCrewListEntity:
					return new HotelDefectCrewListEntityFactory().Create();
				case EntityType.HotelDefectEquipmentServiceLogEntity:
					return new HotelDefectEquipmentServiceLogEntityFactory().Create();
				case EntityType.HotelDefectIntervalValueEntity:
					return new HotelDefectIntervalValueEntityFactory().Create();
				case EntityType.HotelDefectJobEntity:
					return new HotelDefectJobEntityFactory().Create();
				case EntityType.HotelDefectJobIntervalValueEntity:
					return new HotelDefectJobIntervalValueEntityFactory().Create();
				case EntityType.HotelDefectMappedRankEntity:
					return new HotelDefectMappedRankEntityFactory().Create();
				case EntityType.HotelDefectReportWorkOrderEntity:
					return new HotelDefectReportWorkOrderEntityFactory().Create();
				case EntityType.HotelDefectReportWorkOrderPartsUsedEntity:
					return new HotelDefectReportWorkOrderPartsUsedEntityFactory().Create();
				case EntityType.HotelDefectReportWorkOrderRankEntity:
					return new HotelDefectReportWorkOrderRankEntityFactory().Create();
				case EntityType.HotelDefectReportWorkOrderSymptomEntity:
					return new HotelDefectReportWorkOrderSymptomEntityFactory().Create();
				case EntityType.HotelDefectSparePartEntity:
					return new HotelDefectSparePartEntityFactory().Create();
				case EntityType.HotelDefectTaskBreakDownEntity:
					return new HotelDefectTaskBreakDownEntityFactory().Create();
				case EntityType.HotelDefectWorkOrderEntity:
					return new HotelDefectWorkOrderEntityFactory().Create();
				case EntityType.HotelDefectWorkorderCommentMappingEntity:
					return new HotelDefectWorkorderCommentMappingEntityFactory().Create();
				case EntityType.HotelDefectWorkOrderRescheduledEntity:
					return new HotelDefectWorkOrderRescheduledEntityFactory().Create();
				// The Inspection labels here are one run. InspectionEntity, InspectionTypeEntity
				// and the finding labels appear much further down, and they are separate members.
				case EntityType.InspectionAttributeLookupEntity:
					return new InspectionAttributeLookupEntityFactory().Create();
				case EntityType.InspectionTemplateEntity:
					return new InspectionTemplateEntityFactory().Create();
				case EntityType.InspectionTemplateScaleEntity:
					return new InspectionTemplateScaleEntityFactory().Create();
				case EntityType.InspectionTemplateSectionEntity:
					return new InspectionTemplateSectionEntityFactory().Create();
				case EntityType.InspectionTemplateSectionDetailEntity:
					return new InspectionTemplateSectionDetailEntityFactory().Create();
				case EntityType.InspectionTypeComponentMappingEntity:
					return new InspectionTypeComponentMappingEntityFactory().Create();
				case EntityType.InspectionTypeQuestionMappingEntity:
					return new InspectionTypeQuestionMappingEntityFactory().Create();
				case EntityType.InspectionTypeVesselTypeMappingEntity:
					return new InspectionTypeVesselTypeMappingEntityFactory().Create();
				case EntityType.QuestionAnswerListLibraryEntity:
					return new QuestionAnswerListLibraryEntityFactory().Create();
				case EntityType.QuestionSystemAreaMappingEntity:
					return new QuestionSystemAreaMappingEntityFactory().Create();
				case EntityType.QuestionVesTypeMappingEntity:
					return new QuestionVesTypeMappingEntityFactory().Create();
				case EntityType.VesselInspectionSectionListAnswerEntity:
					return new VesselInspectionSectionListAnswerEntityFactory().Create();
				case EntityType.IncidentEntity:
					return new IncidentEntityFactory().Create();
				case EntityType.IncidentsDimensionEntity:
					return new IncidentsDimensionEntityFactory().Create();
				case EntityType.InspectionChapterReferenceEntity:
					return new InspectionChapterReferenceEntityFactory().Create();
				case EntityType.MarineQuestionAnswerDetailEntity:
					return new MarineQuestionAnswerDetailEntityFactory().Create();
				case EntityType.MarineQuestionListAnswerEntity:
					return new MarineQuestionListAnswerEntityFactory().Create();
				case EntityType.VesInspectionAgreedStandardScaleDetailEntity:
					return new VesInspectionAgreedStandardScaleDetailEntityFactory().Create();
				case EntityType.VesInspectionAgreedStandardScaleTemplateEntity:
					return new VesInspectionAgreedStandardScaleTemplateEntityFactory().Create();
				case EntityType.VesInspectionOfficeReviewerEntity:
					return new VesInspectionOfficeReviewerEntityFactory().Create();
				case EntityType.VesInspectionSectionEntity:
					return new VesInspectionSectionEntityFactory().Create();
				case EntityType.VesInspectionSectionDetailEntity:
					return new VesInspectionSectionDetailEntityFactory().Create();
				case EntityType.VESInspectionTypeRestrictionEntity:
					return new VESInspectionTypeRestrictionEntityFactory().Create();
				// VpqQuestionEntity and VPQVesTypeQuestionMappingEntity use different casings of
				// the prefix. Each has a factory with the matching spelling.
				case EntityType.VpqQuestionEntity:
					return new VpqQuestionEntityFactory().Create();
				case EntityType.VpqRiskRatingEntity:
					return new VpqRiskRatingEntityFactory().Create();
				case EntityType.VpqRiskRatingAdjustmentEntity:
					return new VpqRiskRatingAdjustmentEntityFactory().Create();
				case EntityType.VpqRiskRatingsResponEntity:
					return new VpqRiskRatingsResponEntityFactory().Create();
				case EntityType.VPQVesTypeQuestionMappingEntity:
					return new VPQVesTypeQuestionMappingEntityFactory().Create();
				// The Jsa labels form one run. JSAJobApproverDetailEntity uses capitals, and
				// JSAAdditionalHazardAnswerEntity sits earlier in the switch. Jsalibrary labels
				// spell library in lower case.
				case EntityType.JsaAttributeDetailEntity:
					return new JsaAttributeDetailEntityFactory().Create();
				case EntityType.JsaAttributeLookupEntity:
					return new JsaAttributeLookupEntityFactory().Create();
				case EntityType.JsaAuditEventLogEntity:
					return new JsaAuditEventLogEntityFactory().Create();
				case EntityType.JsaAuditEventTypeEntity:
					return new JsaAuditEventTypeEntityFactory().Create();
				case EntityType.JsaBookmarkEntity:
					return new JsaBookmarkEntityFactory().Create();
				case EntityType.JsaComponentDetailEntity:
					return new JsaComponentDetailEntityFactory().Create();
				case EntityType.JsaCrewHazardEntity:
					return new JsaCrewHazardEntityFactory().Create();
				case EntityType.JsaCrewListEntity:
					return new JsaCrewListEntityFactory().Create();
				case EntityType.JsaDocumentEntity:
					return new JsaDocumentEntityFactory().Create();
				case EntityType.JsaFurtherControlMeasureEntity:
					return new JsaFurtherControlMeasureEntityFactory().Create();
				case EntityType.JsaHazardEntity:
					return new JsaHazardEntityFactory().Create();
				case EntityType.JSAJobApproverDetailEntity:
					return new JSAJobApproverDetailEntityFactory().Create();
				case EntityType.JsaJobDetailEntity:
					return new JsaJobDetailEntityFactory().Create();
				case EntityType.JsaJobDetailExtensionEntity:
					return new JsaJobDetailExtensionEntityFactory().Create();
				case EntityType.JsalibraryAttributeDetailEntity:
					return new JsalibraryAttributeDetailEntityFactory().Create();
				case EntityType.JsalibraryJobDetailEntity:
					return new JsalibraryJobDetailEntityFactory().Create();
				case EntityType.JsalibraryTaskBreakDownEntity:
					return new JsalibraryTaskBreakDownEntityFactory().Create();
				case EntityType.JsaRiskAssessmentEntity:
					return new JsaRiskAssessmentEntityFactory().Create();
				case EntityType.JsaTaskBreakDownEntity:
					return new JsaTaskBreakDownEntityFactory().Create();
				// The Maintainer hazard, control-measure and risk-assessment labels are separate
				// from the similarly named Jsa, Moc and PPM labels. Each is routed to its own
				// factory.
				case EntityType.MaintainerFurtherControlMeasureEntity:
					return new MaintainerFurtherControlMeasureEntityFactory().Create();
				case EntityType.MaintainerHazardEntity:
					return new MaintainerHazardEntityFactory().Create();
				case EntityType.MaintainerRiskAssessmentEntity:
					return new MaintainerRiskAssessmentEntityFactory().Create();
				case EntityType.MarineMaintainerAssociationEntity:
					return new MarineMaintainerAssociationEntityFactory().Create();
				case EntityType.VesselTorvalixJobApproverRoleMappingEntity:
					return new VesselTorvalixJobApproverRoleMappingEntityFactory().Create();
				// The Moc labels mix Moc and MOC prefixes, such as MocDetailEntity and
				// MOCEscalateDetailEntity. Each casing is a distinct identifier.
				case EntityType.MocAttributeLookupEntity:
					return new MocAttributeLookupEntityFactory().Create();
				case EntityType.MocAuditEventLogEntity:
					return new MocAuditEventLogEntityFactory().Create();
				case EntityType.MocAuditEventTypeEntity:
					return new MocAuditEventTypeEntityFactory().Create();
				case EntityType.MocBookmarkEntity:
					return new MocBookmarkEntityFactory().Create();
				case EntityType.MocChecklistDetailEntity:
					return new MocChecklistDetailEntityFactory().Create();
				case EntityType.MocCrewListEntity:
					return new MocCrewListEntityFactory().Create();
				case EntityType.MocDetailEntity:
					return new MocDetailEntityFactory().Create();
				case EntityType.MocDocumentEntity:
					return new MocDocumentEntityFactory().Create();
				case EntityType.MOCEscalateDetailEntity:
					return new MOCEscalateDetailEntityFactory().Create();
				case EntityType.MOCEscalationTaskDetailEntity:
					return new MOCEscalationTaskDetailEntityFactory().Create();
				case EntityType.MocFurtherControlMeasureEntity:
					return new MocFurtherControlMeasureEntityFactory().Create();
				case EntityType.MocHazardEntity:
					return new MocHazardEntityFactory().Create();
				case EntityType.MocRiskAssessmentEntity:
					return new MocRiskAssessmentEntityFactory().Create();
				case EntityType.MocSpecificAttributeEntity:
					return new MocSpecificAttributeEntityFactory().Create();
				case EntityType.MOCTaskActionEntity:
					return new MOCTaskActionEntityFactory().Create();
				case EntityType.MocTaskBreakDownEntity:
					return new MocTaskBreakDownEntityFactory().Create();
				case EntityType.MOCTaskDocumentChecklistEntity:
					return new MOCTaskDocumentChecklistEntityFactory().Create();
				case EntityType.MOCTaskPermitEntity:
					return new MOCTaskPermitEntityFactory().Create();
				// CrwOBPeriodHeaderEntity uses a third casing of the OB prefix, distinct from the
				// CRWOB and CrewOB labels earlier.
				case EntityType.CrwOBPeriodHeaderEntity:
					return new CrwOBPeriodHeaderEntityFactory().Create();
				case EntityType.CrwseagullCategoryEntity:
					return new CrwseagullCategoryEntityFactory().Create();
				// The Pay and Prl labels begin here, mixing PRL and Prl prefixes, such as
				// PRLAttributeDefEntity and PrlAppointmentEntity. Labels differing only in prefix
				// casing would be separate members, so keep the exact spelling.
				case EntityType.PayAllowanceDetailEntity:
					return new PayAllowanceDetailEntityFactory().Create();
				case EntityType.PayAllowanceHeaderEntity:
					return new PayAllowanceHeaderEntityFactory().Create();
				case EntityType.PayAllowanceVesRankMapEntity:
					return new PayAllowanceVesRankMapEntityFactory().Create();
				case EntityType.PayAllowanceVesselEntity:
					return new PayAllowanceVesselEntityFactory().Create();
				// PayrollContractEntity is distinct from the PrlContract labels that follow. It
				// has its own factory.
				case EntityType.PayrollContractEntity:
					return new PayrollContractEntityFactory().Create();
				case EntityType.PrlAllotmentsProcessStatusEntity:
					return new PrlAllotmentsProcessStatusEntityFactory().Create();
				case EntityType.PrlAppointmentEntity:
					return new PrlAppointmentEntityFactory().Create();
				case EntityType.PRLAttributeDefEntity:
					return new PRLAttributeDefEntityFactory().Create();
				case EntityType.PRLAttributeLookupEntity:
					return new PRLAttributeLookupEntityFactory().Create();
				case EntityType.PRLAuditEventLogEntity:
					return new PRLAuditEventLogEntityFactory().Create();
				case EntityType.PRLAuditEventTypeEntity:
					return new PRLAuditEventTypeEntityFactory().Create();
				case EntityType.PRLBankFileEntity:
					return new PRLBankFileEntityFactory().Create();
				case EntityType.PRLCalcGroupEntity:
					return new PRLCalcGroupEntityFactory().Create();
				case EntityType.PRLClientEntity:
					return new PRLClientEntityFactory().Create();
				case EntityType.PRLClientAccumulatorMappingEntity:
					return new PRLClientAccumulatorMappingEntityFactory().Create();
				case EntityType.PRLClientContributionRateEntity:
					return new PRLClientContributionRateEntityFactory().Create();
				case EntityType.PrlclientDefaultPayCentreEntity:
					return new PrlclientDefaultPayCentreEntityFactory().Create();
				case EntityType.PRLClientExcelTemplateMappingEntity:
					return new PRLClientExcelTemplateMappingEntityFactory().Create();
				case EntityType.PrlClientExcludeStatusEntity:
					return new PrlClientExcludeStatusEntityFactory().Create();
				case EntityType.PRLClientMovementEntity:
					return new PRLClientMovementEntityFactory().Create();
				case EntityType.PRLClientPermTranEntity:
					return new PRLClientPermTranEntityFactory().Create();
				case EntityType.PRLClientVesselEntity:
					return new PRLClientVesselEntityFactory().Create();
				case EntityType.PrlContractItemNameEntity:
					return new PrlContractItemNameEntityFactory().Create();
				case EntityType.PrlContractLineEntity:
					return new PrlContractLineEntityFactory().Create();
				case EntityType.PrlCostCenterBankFamilyMappingEntity:
					return new PrlCostCenterBankFamilyMappingEntityFactory().Create();
				case EntityType.PRLCostCentreEntity:
					return new PRLCostCentreEntityFactory().Create();
				case EntityType.PRLCostCentreNatMapEntity:
					return new PRLCostCentreNatMapEntityFactory().Create();
				case EntityType.PrlCrewArEntity:
					return new PrlCrewArEntityFactory().Create();
				case EntityType.PRLExportTemplateEntity:
					return new PRLExportTemplateEntityFactory().Create();
				case EntityType.PrlExportTemplateTrackingEntity:
					return new PrlExportTemplateTrackingEntityFactory().Create();
				case EntityType.PRLFrequencyEntity:
					return new PRLFrequencyEntityFactory().Create();
				case EntityType.PRLFundRequestStatusEntity:
					return new PRLFundRequestStatusEntityFactory().Create();
				case EntityType.PrlInvoiceMappingEntity:
					return new PrlInvoiceMappingEntityFactory().Create();
				case EntityType.PRLLeavesEntity:
					return new PRLLeavesEntityFactory().Create();
				case EntityType.PRLPayAccMapEntity:
					return new PRLPayAccMapEntityFactory().Create();
				case EntityType.PRLPayBasisEntity:
					return new PRLPayBasisEntityFactory().Create();
				case EntityType.PRLPayCenterSigningCompanyMappingEntity:
					return new PRLPayCenterSigningCompanyMappingEntityFactory().Create();
				// PrlPayscaleEquivalentEntity through PrlPayscaleWageGroupMapEntity spell Payscale
				// with a lower-case s, while PRLPayScaleItemStatusMapEntity and
				// PRLPayScaleItemTemplateEntity use a capital S. Each is matched exactly.
				case EntityType.PrlPayscaleEquivalentEntity:
					return new PrlPayscaleEquivalentEntityFactory().Create();
				case EntityType.PrlPayscaleHeaderEntity:
					return new PrlPayscaleHeaderEntityFactory().Create();
				case EntityType.PrlPayscaleItemEntity:
					return new PrlPayscaleItemEntityFactory().Create();
				case EntityType.PRLPayscaleItemDayMappingEntity:
					return new PRLPayscaleItemDayMappingEntityFactory().Create();
				case EntityType.PRLPayScaleItemStatusMapEntity:
					return new PRLPayScaleItemStatusMapEntityFactory().Create();
				case EntityType.PRLPayScaleItemTemplateEntity:
					return new PRLPayScaleItemTemplateEntityFactory().Create();
				case EntityType.PrlPayscaleMapEntity:
					return new PrlPayscaleMapEntityFactory().Create();
				case EntityType.PrlPayscaleNatMapEntity:
					return new PrlPayscaleNatMapEntityFactory().Create();
				case EntityType.PrlPayscaleTemplateEntity:
					return new PrlPayscaleTemplateEntityFactory().Create();
				case EntityType.PrlPayscaleWageGroupMapEntity:
					return new PrlPayscaleWageGroupMapEntityFactory().Create();
				case EntityType.PRLPeriodEntity:
					return new PRLPeriodEntityFactory().Create();
				case EntityType.PrlPeriodAccumulatorEntity:
					return new PrlPeriodAccumulatorEntityFactory().Create();
				case EntityType.PRLPeriodCrewAllowanceDayEntity:
					return new PRLPeriodCrewAllowanceDayEntityFactory().Create();
				case EntityType.PRLPeriodCrewAllowanceDetailEntity:
					return new PRLPeriodCrewAllowanceDetailEntityFactory().Create();
				case EntityType.PRLPeriodCrewAllowancePayscaleEntity:
					return new PRLPeriodCrewAllowancePayscaleEntityFactory().Create();
				case EntityType.PrlPeriodExtraCrewInputEntity:
					return new PrlPeriodExtraCrewInputEntityFactory().Create();
				case EntityType.PrlPeriodExtraCrewTranHeaderEntity:
					return new PrlPeriodExtraCrewTranHeaderEntityFactory().Create();
				case EntityType.PRLPeriodHeaderEntity:
					return new PRLPeriodHeaderEntityFactory().Create();
				case EntityType.PrlperiodHeaderAccumulatorEntity:
					return new PrlperiodHeaderAccumulatorEntityFactory().Create();
				case EntityType.PRLPeriodInputEntity:
					return new PRLPeriodInputEntityFactory().Create();
				case EntityType.PrlPeriodInvalidAllotmentEntity:
					return new PrlPeriodInvalidAllotmentEntityFactory().Create();
				case EntityType.PRLPeriodStageEntity:
					return new PRLPeriodStageEntityFactory().Create();
				case EntityType.PrlPeriodTimeSheetEntity:
					return new PrlPeriodTimeSheetEntityFactory().Create();
				case EntityType.PrlPeriodTimeSheetPayscaleEntity:
					return new PrlPeriodTimeSheetPayscaleEntityFactory().Create();
				case EntityType.PrlPeriodTimesheetPayscaleVesselMapEntity:
					return new PrlPeriodTimesheetPayscaleVesselMapEntityFactory().Create();
				// PRLPeriodTran2Entity carries a digit in its name, and its factory name keeps it.
				case EntityType.PRLPeriodTran2Entity:
					return new PRLPeriodTran2EntityFactory().Create();
				case EntityType.PRLPeriodTranAllotmentMappingEntity:
					return new PRLPeriodTranAllotmentMappingEntityFactory().Create();
				case EntityType.PRLPeriodTranHeaderEntity:
					return new PRLPeriodTranHeaderEntityFactory().Create();
				case EntityType.PrlPersonalPayEntity:
					return new PrlPersonalPayEntityFactory().Create();
				case EntityType.PRLPortageTemplateEntity:
					return new PRLPortageTemplateEntityFactory().Create();
				case EntityType.PRLPortageTemplateItemEntity:
					return new PRLPortageTemplateItemEntityFactory().Create();
				case EntityType.PRLScheduleActivitiesDetailEntity:
					return new PRLScheduleActivitiesDetailEntityFactory().Create();
				case EntityType.PRLScheduleActivitiesTemplateEntity:
					return new PRLScheduleActivitiesTemplateEntityFactory().Create();
				case EntityType.PrlSeniorityRateEntity:
					return new PrlSeniorityRateEntityFactory().Create();
				case EntityType.PrlTransactionCommentEntity:
					return new PrlTransactionCommentEntityFactory().Create();
				case EntityType.PrltravelPayCalculationEntity:
					return new PrltravelPayCalculationEntityFactory().Create();
				case EntityType.PRLUnionFeeEntity:
					return new PRLUnionFeeEntityFactory().Create();
				case EntityType.PRLValidationEntity:
					return new PRLValidationEntityFactory().Create();
				case EntityType.PRLValidationsClientMappingEntity:
					return new PRLValidationsClientMappingEntityFactory().Create();
				// These labels sit between the Prl and Ppm runs. They are routed the same way, and
				// their place here has no effect on dispatch.
				case EntityType.DangerousGoodsLookupEntity:
					return new DangerousGoodsLookupEntityFactory().Create();
				case EntityType.GoodsReceiptFeedbackEntity:
					return new GoodsReceiptFeedbackEntityFactory().Create();
				case EntityType.HierarchyExplorerMappingEntity:
					return new HierarchyExplorerMappingEntityFactory().Create();
				case EntityType.InventoryLocationGroupEntity:
					return new InventoryLocationGroupEntityFactory().Create();
				case EntityType.MakerRelationEntity:
					return new MakerRelationEntityFactory().Create();
				case EntityType.MarineCorrectiveActionDetailEntity:
					return new MarineCorrectiveActionDetailEntityFactory().Create();
				// MastRankEntity is separate from CrewRankEntity and ApsRankLookupEntity earlier.
				case EntityType.MastRankEntity:
					return new MastRankEntityFactory().Create();
				case EntityType.OrderReceiptFeedbackRatingEntity:
					return new OrderReceiptFeedbackRatingEntityFactory().Create();
				// The Ppm labels begin here, in several casings: Ppm, PPM and Ppmcbm. For example,
				// PpmCbmTaskEntity and PpmcbmtaskConditionEntity differ in casing and are
				// different members.
				case EntityType.PpmAlternativePartNumberEntity:
					return new PpmAlternativePartNumberEntityFactory().Create();
				case EntityType.PPMAssociatedJobEntity:
					return new PPMAssociatedJobEntityFactory().Create();
				case EntityType.PpmAttributeLookupEntity:
					return new PpmAttributeLookupEntityFactory().Create();
				case EntityType.PpmAuditLogEntity:
					return new PpmAuditLogEntityFactory().Create();
				case EntityType.PpmAuditLogEventTypeEntity:
					return new PpmAuditLogEventTypeEntityFactory().Create();
				case EntityType.PpmCategoryTypeEntity:
					return new PpmCategoryTypeEntityFactory().Create();
				case EntityType.PpmcbmconditionalTriggerJobEntity:
					return new PpmcbmconditionalTriggerJobEntityFactory().Create();
				case EntityType.PpmCbmOilGradeParameterEntity:
					return new PpmCbmOilGradeParameterEntityFactory().Create();
				case EntityType.PpmCbmTaskEntity:
					return new PpmCbmTaskEntityFactory().Create();
				case EntityType.PpmcbmtaskConditionEntity:
					return new PpmcbmtaskConditionEntityFactory().Create();
				case EntityType.PpmCbmTaskParameterEntity:
					return new PpmCbmTaskParameterEntityFactory().Create();
				case EntityType.PpmCbmTaskParametersValueEntity:
					return new PpmCbmTaskParametersValueEntityFactory().Create();
				case EntityType.PPMCBMtaskTemplateEntity:
					return new PPMCBMtaskTemplateEntityFactory().Create();
				case EntityType.PpmcbmtaskThresholdValueEntity:
					return new PpmcbmtaskThresholdValueEntityFactory().Create();
				case EntityType.PpmcbmthresholdTypeEntity:
					return new PpmcbmthresholdTypeEntityFactory().Create();
				case EntityType.PpmCertificateMappingDetailEntity:
					return new PpmCertificateMappingDetailEntityFactory().Create();
				case EntityType.PPMComponentHierarchyCountEntity:
					return new PPMComponentHierarchyCountEntityFactory().Create();
				case EntityType.PPMComponentRotationSystemAreaEntity:
					return new PPMComponentRotationSystemAreaEntityFactory().Create();
				case EntityType.PpmComponentTypeEntity:
					return new PpmComponentTypeEntityFactory().Create();
				case EntityType.PpmConditionBasedJobEntity:
					return new PpmConditionBasedJobEntityFactory().Create();
				case EntityType.PpmDesignerEntity:
					return new PpmDesignerEntityFactory().Create();
				case EntityType.PPMFurtherControlMeasureEntity:
					return new PPMFurtherControlMeasureEntityFactory().Create();
				case EntityType.PPMHierarchyTemplateEntity:
					return new PPMHierarchyTemplateEntityFactory().Create();
				case EntityType.PpmHseTypeEntity:
					return new PpmHseTypeEntityFactory().Create();
				case EntityType.PpmHseVesTaskRiskEntity:
					return new PpmHseVesTaskRiskEntityFactory().Create();
				case EntityType.PPMInventoryAttributeDetailEntity:
					return new PPMInventoryAttributeDetailEntityFactory().Create();
				case EntityType.PPMInventoryBarcodeEntity:
					return new PPMInventoryBarcodeEntityFactory().Create();
				case EntityType.PpmInventoryLocationEntity:
					return new PpmInventoryLocationEntityFactory().Create();
				case EntityType.PpmInventoryLocationTypeEntity:
					return new PpmInventoryLocationTypeEntityFactory().Create();
				// PpmjobEntity is spelled with a lower-case j, unlike the PpmJob labels right
				// after it. Its factory copies that spelling.
				case EntityType.PpmjobEntity:
					return new PpmjobEntityFactory().Create();
				case EntityType.PpmJobAttributeLookupEntity:
					return new PpmJobAttributeLookupEntityFactory().Create();
				case EntityType.PpmJobClassEntity:
					return new PpmJobClassEntityFactory().Create();
				case EntityType.PpmJobDescriptionEntity:
					return new PpmJobDescriptionEntityFactory().Create();
				case EntityType.PpmJobGuidelineTemplateEntity:
					return new PpmJobGuidelineTemplateEntityFactory().Create();
				case EntityType.PpmJobIntervalTypeEntity:
					return new PpmJobIntervalTypeEntityFactory().Create();
				case EntityType.PpmJobIntervalValueEntity:
					return new PpmJobIntervalValueEntityFactory().Create();
				case EntityType.PpmJobLayoutEntity:
					return new PpmJobLayoutEntityFactory().Create();
				case EntityType.PPMJobParameterMappingEntity:
					return new PPMJobParameterMappingEntityFactory().Create();
				case EntityType.PpmJobStatusEntity:
					return new PpmJobStatusEntityFactory().Create();
				case EntityType.PPMLandingFormBasketEntity:
					return new PPMLandingFormBasketEntityFactory().Create();
				case EntityType.PPMLandingFormDetailEntity:
					return new PPMLandingFormDetailEntityFactory().Create();
				case EntityType.PPMLandingFormItemEntity:
					return new PPMLandingFormItemEntityFactory().Create();
				case EntityType.PPMLandingFormItemHistoryEntity:
					return new PPMLandingFormItemHistoryEntityFactory().Create();
				case EntityType.PpmPartPictureEntity:
					return new PpmPartPictureEntityFactory().Create();
				case EntityType.PpmRepairWorkOrderEntity:
					return new PpmRepairWorkOrderEntityFactory().Create();
				case EntityType.PpmRepairWorkOrderPriorityEntity:
					return new PpmRepairWorkOrderPriorityEntityFactory().Create();
				case EntityType.PpmRepairWorkOrderRequisitionEntity:
					return new PpmRepairWorkOrderRequisitionEntityFactory().Create();
				case EntityType.PpmRepairWorkOrderSpecificationEntity:
					return new PpmRepairWorkOrderSpecificationEntityFactory().Create();
				case EntityType.PPMRescheduleLinkedWorkOrderEntity:
					return new PPMRescheduleLinkedWorkOrderEntityFactory().Create();
				case EntityType.PPMRiskAssessmentEntity:
					return new PPMRiskAssessmentEntityFactory().Create();
				case EntityType.PPMRiskHazardEntity:
					return new PPMRiskHazardEntityFactory().Create();
				case EntityType.PPMRoundJobHistoryEntity:
					return new PPMRoundJobHistoryEntityFactory().Create();
				case EntityType.PPMRoundJobParameterEntity:
					return new PPMRoundJobParameterEntityFactory().Create();
				case EntityType.PPMRoundJobScheduleTaskEntity:
					return new PPMRoundJobScheduleTaskEntityFactory().Create();
				case EntityType.PpmScheduleTaskCbmThresholdValueEntity:
					return new PpmScheduleTaskCbmThresholdValueEntityFactory().Create();
				case EntityType.PpmScheduleTaskDocumentEntity:
					return new PpmScheduleTaskDocumentEntityFactory().Create();
				case EntityType.PpmscheduleTaskExtraInfoEntity:
					return new PpmscheduleTaskExtraInfoEntityFactory().Create();
				case EntityType.PPMSpareSerialNumberDetailEntity:
					return new PPMSpareSerialNumberDetailEntityFactory().Create();
				case EntityType.PPMSpareSerialNumberHistoryEntity:
					return new PPMSpareSerialNumberHistoryEntityFactory().Create();
				case EntityType.PpmSystemAreaEntity:
					return new PpmSystemAreaEntityFactory().Create();
				case EntityType.PpmSystemAreaRelationEntity:
					return new PpmSystemAreaRelationEntityFactory().Create();
				case EntityType.PpmTaskCategoryEntity:
					return new PpmTaskCategoryEntityFactory().Create();
				case EntityType.PpmTaskIntervalValueEntity:
					return new PpmTaskIntervalValueEntityFactory().Create();
				case EntityType.PpmTaskMappedRankEntity:
					return new PpmTaskMappedRankEntityFactory().Create();
				case EntityType.PpmVesDepartmentEntity:
					return new PpmVesDepartmentEntityFactory().Create();
				case EntityType.PpmVesParticRunTimeEntity:
					return new PpmVesParticRunTimeEntityFactory().Create();
				case EntityType.PpmVesParticRuntimeHistoryEntity:
					return new PpmVesParticRuntimeHistoryEntityFactory().Create();
				case EntityType.PpmVesParticularRotationEntity:
					return new PpmVesParticularRotationEntityFactory().Create();
				case EntityType.PPMVesPMSRequestEntity:
					return new PPMVesPMSRequestEntityFactory().Create();
				case EntityType.PpmVesselJobSupportingNoteEntity:
					return new PpmVesselJobSupportingNoteEntityFactory().Create();
				case EntityType.PPMVesselParticularFuelTypeReadingHistoryEntity:
					return new PPMVesselParticularFuelTypeReadingHistoryEntityFactory().Create();
				case EntityType.PpmWorkOrderAuditLogEntity:
					return new PpmWorkOrderAuditLogEntityFactory().Create();
				case EntityType.PPMWorkOrderBlockDetailEntity:
					return new PPMWorkOrderBlockDetailEntityFactory().Create();
				case EntityType.PPMWorkOrderBlockedInventoryDetailEntity:
					return new PPMWorkOrderBlockedInventoryDetailEntityFactory().Create();
				case EntityType.PpmWorkOrderConditionEntity:
					return new PpmWorkOrderConditionEntityFactory().Create();
				case EntityType.PpmWorkOrderHistoryCbmValueEntity:
					return new PpmWorkOrderHistoryCbmValueEntityFactory().Create();
				case EntityType.PpmWorkOrderHistoryDocumentEntity:
					return new PpmWorkOrderHistoryDocumentEntityFactory().Create();
				case EntityType.PpmworkOrderHistoryExtraInfoEntity:
					return new PpmworkOrderHistoryExtraInfoEntityFactory().Create();
				case EntityType.PpmWorkOrderHistoryKeyParamEntity:
					return new PpmWorkOrderHistoryKeyParamEntityFactory().Create();
				case EntityType.PpmWorkOrderHistoryLogEntity:
					return new PpmWorkOrderHistoryLogEntityFactory().Create();
				case EntityType.PpmworkOrderHistoryParameterMappingEntity:
					return new PpmworkOrderHistoryParameterMappingEntityFactory().Create();
				case EntityType.PpmWorkOrderHistoryRankEntity:
					return new PpmWorkOrderHistoryRankEntityFactory().Create();
				case EntityType.PpmWorkOrderHistorySymptomEntity:
					return new PpmWorkOrderHistorySymptomEntityFactory().Create();
				case EntityType.PpmWorkOrderLogEventTypeEntity:
					return new PpmWorkOrderLogEventTypeEntityFactory().Create();
				case EntityType.PPMWorkOrderParameterMappingEntity:
					return new PPMWorkOrderParameterMappingEntityFactory().Create();
				case EntityType.PpmWorkOrderReasonEntity:
					return new PpmWorkOrderReasonEntityFactory().Create();
				case EntityType.PpmWorkOrderRescheduledEntity:
					return new PpmWorkOrderRescheduledEntityFactory().Create();
				case EntityType.PpmWorkOrderSymptomEntity:
					return new PpmWorkOrderSymptomEntityFactory().Create();
				case EntityType.PpmWorkOrderTypeEntity:
					return new PpmWorkOrderTypeEntityFactory().Create();
				// ScheduleTaskEntity and ScheduleTaskAttributeDetailEntity are separate from the
				// PMSLibraryScheduleTask labels further down.
				case EntityType.ScheduleTaskEntity:
					return new ScheduleTaskEntityFactory().Create();
				case EntityType.ScheduleTaskAttributeDetailEntity:
					return new ScheduleTaskAttributeDetailEntityFactory().Create();
				case EntityType.TaskSparePartEntity:
					return new TaskSparePartEntityFactory().Create();
				case EntityType.VesInventoryExtraInfoEntity:
					return new VesInventoryExtraInfoEntityFactory().Create();
				case EntityType.VesInventoryValueEntity:
					return new VesInventoryValueEntityFactory().Create();
				case EntityType.VesparticularAlternateDetailEntity:
					return new VesparticularAlternateDetailEntityFactory().Create();
				case EntityType.VesParticularAttributeDetailEntity:
					return new VesParticularAttributeDetailEntityFactory().Create();
				case EntityType.VesParticularCatalogueMappingEntity:
					return new VesParticularCatalogueMappingEntityFactory().Create();
				case EntityType.VesParticularExtraInfoEntity:
					return new VesParticularExtraInfoEntityFactory().Create();
				case EntityType.VesselPurchaseBasketEntity:
					return new VesselPurchaseBasketEntityFactory().Create();
				// WorkOrderEntity, WorkOrderHistoryEntity and WorkOrderHistoryPartsUsedEntity are
				// separate from the Ppm, Defect and HotelDefect work-order labels elsewhere in the
				// switch.
				case EntityType.WorkOrderEntity:
					return new WorkOrderEntityFactory().Create();
				case EntityType.WorkOrderHistoryEntity:
					return new WorkOrderHistoryEntityFactory().Create();
				case EntityType.WorkOrderHistoryPartsUsedEntity:
					return new WorkOrderHistoryPartsUsedEntityFactory().Create();
				// The PMSLibrary labels form one run. PmslibraryPartsConsumableEntity uses
				// lower-case letters after Pms and is a separate member from the
				// PMSLibraryPartsConsumables labels beside it.
				case EntityType.PMSLibraryComponentEntity:
					return new PMSLibraryComponentEntityFactory().Create();
				case EntityType.PMSLibraryComponentAlternateDetailEntity:
					return new PMSLibraryComponentAlternateDetailEntityFactory().Create();
				case EntityType.PMSLibraryComponentParameterEntity:
					return new PMSLibraryComponentParameterEntityFactory().Create();
				case EntityType.PMSLibraryJobEntity:
					return new PMSLibraryJobEntityFactory().Create();
				case EntityType.PMSLibraryJobIntervalValueEntity:
					return new PMSLibraryJobIntervalValueEntityFactory().Create();
				case EntityType.PMSLibraryJobParameterEntity:
					return new PMSLibraryJobParameterEntityFactory().Create();
				case EntityType.PmslibraryPartsConsumableEntity:
					return new PmslibraryPartsConsumableEntityFactory().Create();
				case EntityType.PMSLibraryPartsConsumablesAlternativeNumberEntity:
					return new PMSLibraryPartsConsumablesAlternativeNumberEntityFactory().Create();
				case EntityType.PMSLibraryPartsConsumablesAttributeDetailEntity:
					return new PMSLibraryPartsConsumablesAttributeDetailEntityFactory().Create();
				case EntityType.PMSLibraryPartsConsumablesComponentEntity:
					return new PMSLibraryPartsConsumablesComponentEntityFactory().Create();
				case EntityType.PMSLibraryReportFormEntity:
					return new PMSLibraryReportFormEntityFactory().Create();
				case EntityType.PMSLibraryReportFormFieldEntity:
					return new PMSLibraryReportFormFieldEntityFactory().Create();
				case EntityType.PMSLibraryRoundJobParameterEntity:
					return new PMSLibraryRoundJobParameterEntityFactory().Create();
				case EntityType.PMSLibraryRoundJobScheduleTaskEntity:
					return new PMSLibraryRoundJobScheduleTaskEntityFactory().Create();
				case EntityType.PMSLibraryScheduleTaskEntity:
					return new PMSLibraryScheduleTaskEntityFactory().Create();
				case EntityType.PMSLibraryScheduleTaskIntervalValueEntity:
					return new PMSLibraryScheduleTaskIntervalValueEntityFactory().Create();
				case EntityType.PMSLibraryScheduleTaskMappedRankEntity:
					return new PMSLibraryScheduleTaskMappedRankEntityFactory().Create();
				case EntityType.PMSLibraryScheduleTaskPartsConsumableEntity:
					return new PMSLibraryScheduleTaskPartsConsumableEntityFactory().Create();
				// PortAlertEntity, PortServiceEntity and PortServiceTypeEntity are separate from
				// PortEntity further down.
				case EntityType.PortAlertEntity:
					return new PortAlertEntityFactory().Create();
				case EntityType.PortServiceEntity:
					return new PortServiceEntityFactory().Create();
				case EntityType.PortServiceTypeEntity:
					return new PortServiceTypeEntityFactory().Create();
				// The PTOM labels are all in capitals for that prefix. Each maps to a factory with
				// the same spelling.
				case EntityType.PTOMCategoryEntity:
					return new PTOMCategoryEntityFactory().Create();
				case EntityType.PTOMCategoryRoleEntity:
					return new PTOMCategoryRoleEntityFactory().Create();
				case EntityType.PTOMCategoryTypeToPpmvesComponentEntity:
					return new PTOMCategoryTypeToPpmvesComponentEntityFactory().Create();
				case EntityType.PTOMCategoryTypeToVesInventoryEquipEntity:
					return new PTOMCategoryTypeToVesInventoryEquipEntityFactory().Create();
				case EntityType.PTOMRoleEntity:
					return new PTOMRoleEntityFactory().Create();
				case EntityType.PTOMRoleUserEntity:
					return new PTOMRoleUserEntityFactory().Create();
				case EntityType.PTOMTypeEntity:
					return new PTOMTypeEntityFactory().Create();
				case EntityType.ChaseSettingEntity:
					return new ChaseSettingEntityFactory().Create();
				case EntityType.CompanyRejectionReasonEntity:
					return new CompanyRejectionReasonEntityFactory().Create();
				case EntityType.ContractSupplierEntity:
					return new ContractSupplierEntityFactory().Create();
				case EntityType.ContractSupplierTypeEntity:
					return new ContractSupplierTypeEntityFactory().Create();
				case EntityType.DeliveryAddressEntity:
					return new DeliveryAddressEntityFactory().Create();
				case EntityType.DiscountEntity:
					return new DiscountEntityFactory().Create();
				// The Ent, ENT and Entpurch labels mix casing freely, for example
				// ENTOrderLineEntity, EntOrderDeliveryEntity and
				// EntpurchReceiptOrderLineVoucherMappingEntity. The case label must match the enum
				// member's exact spelling.
				case EntityType.EntInvComparatorDetailEntity:
					return new EntInvComparatorDetailEntityFactory().Create();
				case EntityType.EntInvCompRecoveryDetailEntity:
					return new EntInvCompRecoveryDetailEntityFactory().Create();
				case EntityType.EntInvoiceComparatorEntity:
					return new EntInvoiceComparatorEntityFactory().Create();
				case EntityType.EntInvoiceOrderLineDetailEntity:
					return new EntInvoiceOrderLineDetailEntityFactory().Create();
				case EntityType.EntityRollAndClearHistoryEntity:
					return new EntityRollAndClearHistoryEntityFactory().Create();
				case EntityType.ENTOrderAuditEventTypeEntity:
					return new ENTOrderAuditEventTypeEntityFactory().Create();
				case EntityType.ENTOrderAuditLogEntity:
					return new ENTOrderAuditLogEntityFactory().Create();
				case EntityType.EntOrderDeliveryEntity:
					return new EntOrderDeliveryEntityFactory().Create();
				case EntityType.ENTOrderLineEntity:
					return new ENTOrderLineEntityFactory().Create();
				case EntityType.ENTOrderNoteEntity:
					return new ENTOrderNoteEntityFactory().Create();
				case EntityType.ENTOrderNoteTypeEntity:
					return new ENTOrderNoteTypeEntityFactory().Create();
				case EntityType.EntorderServiceComponentMappingEntity:
					return new EntorderServiceComponentMappingEntityFactory().Create();
				case EntityType.ENTOrderStageEntity:
					return new ENTOrderStageEntityFactory().Create();
				case EntityType.EntOrderStageDocCategoryMappingEntity:
					return new EntOrderStageDocCategoryMappingEntityFactory().Create();
				case EntityType.ENTOrderStageStatusMappingEntity:
					return new ENTOrderStageStatusMappingEntityFactory().Create();
				case EntityType.ENTOrderStatusEntity:
					return new ENTOrderStatusEntityFactory().Create();
				// ENTPURCHINVENTORYEntity and ENTPURCHINVENTORYEQUIPEntity are in capitals.
				// ENTPurchInventoryAuditLogEntity and EntPurchInventoryLocationEntity spell the
				// same stem with other casing. Each of these is a separate member.
				case EntityType.ENTPURCHINVENTORYEntity:
					return new ENTPURCHINVENTORYEntityFactory().Create();
				case EntityType.ENTPurchInventoryAuditLogEntity:
					return new ENTPurchInventoryAuditLogEntityFactory().Create();
				case EntityType.ENTPurchInventoryauditLogEventTypeEntity:
					return new ENTPurchInventoryauditLogEventTypeEntityFactory().Create();
				case EntityType.ENTPURCHINVENTORYEQUIPEntity:
					return new ENTPURCHINVENTORYEQUIPEntityFactory().Create();
				case EntityType.EntPurchInventoryLocationEntity:
					return new EntPurchInventoryLocationEntityFactory().Create();
				case EntityType.EntPurchInventoryPartsUsedEntity:
					return new EntPurchInventoryPartsUsedEntityFactory().Create();
				case EntityType.EntPurchInventoryValueEntity:
					return new EntPurchInventoryValueEntityFactory().Create();
				case EntityType.EntPurchManualDeliveryDetailEntity:
					return new EntPurchManualDeliveryDetailEntityFactory().Create();
				// ENTPurchOrderEntity here and PurchorderEntity further down are different
				// members. So are ENTPurchOrderTrackingEntity and PurchOrderTrackingEntity.
				case EntityType.ENTPurchOrderEntity:
					return new ENTPurchOrderEntityFactory().Create();
				case EntityType.EntPurchOrderReceiptFeedbackEntity:
					return new EntPurchOrderReceiptFeedbackEntityFactory().Create();
				case EntityType.ENTPurchOrderTrackingEntity:
					return new ENTPurchOrderTrackingEntityFactory().Create();
				case EntityType.ENTPURCHPARTICULAREntity:
					return new ENTPURCHPARTICULAREntityFactory().Create();
				case EntityType.EntpurchReceiptOrderLineVoucherMappingEntity:
					return new EntpurchReceiptOrderLineVoucherMappingEntityFactory().Create();
				case EntityType.EntPurchUnmatchedInvoiceEntity:
					return new EntPurchUnmatchedInvoiceEntityFactory().Create();
				case EntityType.ENTSupOrderEntity:
					return new ENTSupOrderEntityFactory().Create();
				case EntityType.ENTSupOrderLineEntity:
					return new ENTSupOrderLineEntityFactory().Create();
				case EntityType.ENTTechDocumentEntity:
					return new ENTTechDocumentEntityFactory().Create();
				case EntityType.FNARMatchedInvoiceEntity:
					return new FNARMatchedInvoiceEntityFactory().Create();
				case EntityType.GeneralAmountEntity:
					return new GeneralAmountEntityFactory().Create();
				case EntityType.GroupSupplierOrderEntity:
					return new GroupSupplierOrderEntityFactory().Create();
				case EntityType.IHMVesselListingEntity:
					return new IHMVesselListingEntityFactory().Create();
				case EntityType.InventoryHistoryReasonEntity:
					return new InventoryHistoryReasonEntityFactory().Create();
				// InvoiceComparatorEntity here and EntInvoiceComparatorEntity a little earlier are
				// separate members, each with its own factory.
				case EntityType.InvoiceComparatorEntity:
					return new InvoiceComparatorEntityFactory().Create();
				case EntityType.MaintenanceEntity:
					return new MaintenanceEntityFactory().Create();
				case EntityType.MasterChartAuditEventLogEntity:
					return new MasterChartAuditEventLogEntityFactory().Create();
				case EntityType.MasterChartAuditEventTypeEntity:
					return new MasterChartAuditEventTypeEntityFactory().Create();
				case EntityType.MeasurementunitEntity:
					return new MeasurementunitEntityFactory().Create();
				case EntityType.OcrDocumentTrackerEntity:
					return new OcrDocumentTrackerEntityFactory().Create();
				// The Order labels here are separate from the ENTOrder labels earlier. For
				// example, OrderAuditLogEntity and ENTOrderAuditLogEntity create different entity
				// types.
				case EntityType.OrderAuditEventTypeEntity:
					return new OrderAuditEventTypeEntityFactory().Create();
				case EntityType.OrderAuditLogEntity:
					return new OrderAuditLogEntityFactory().Create();
				case EntityType.OrderAuthorisationEntity:
					return new OrderAuthorisationEntityFactory().Create();
				case EntityType.OrderDeliveryEntity:
					return new OrderDeliveryEntityFactory().Create();
				case EntityType.OrderFlightDetailEntity:
					return new OrderFlightDetailEntityFactory().Create();
				case EntityType.OrderFreightCargoEntity:
					return new OrderFreightCargoEntityFactory().Create();
				case EntityType.OrderFreightDetailEntity:
					return new OrderFreightDetailEntityFactory().Create();
				case EntityType.OrderFreightHeaderEntity:
					return new OrderFreightHeaderEntityFactory().Create();
				case EntityType.OrderLineEntity:
					return new OrderLineEntityFactory().Create();
				case EntityType.OrderLineSplitInfoEntity:
					return new OrderLineSplitInfoEntityFactory().Create();
				case EntityType.OrderNoteEntity:
					return new OrderNoteEntityFactory().Create();
				case EntityType.OrderNoteTypeEntity:
					return new OrderNoteTypeEntityFactory().Create();
				case EntityType.OrderServiceComponentMappingEntity:
					return new OrderServiceComponentMappingEntityFactory().Create();
				case EntityType.OrderStatusEntity:
					return new OrderStatusEntityFactory().Create();
				case EntityType.OrderTypeSparePartMappingEntity:
					return new OrderTypeSparePartMappingEntityFactory().Create();
				case EntityType.PartCostHistoryEntity:
					return new PartCostHistoryEntityFactory().Create();
				case EntityType.ProjectEntity:
					return new ProjectEntityFactory().Create();
				case EntityType.PurchaseOrderSplitInfoEntity:
					return new PurchaseOrderSplitInfoEntityFactory().Create();
				case EntityType.PurchasingTrackerEntity:
					return new PurchasingTrackerEntityFactory().Create();
				// The Purch labels mix Purch and PURCH, such as PurchAttributeLookupEntity and
				// PURCHIncoTermEntity. The casing of each must be kept as written.
				case EntityType.PurchAttributeLookupEntity:
					return new PurchAttributeLookupEntityFactory().Create();
				case EntityType.PurchCatalogRespOfficeMapEntity:
					return new PurchCatalogRespOfficeMapEntityFactory().Create();
				case EntityType.PurchCompanyComplianceDetailEntity:
					return new PurchCompanyComplianceDetailEntityFactory().Create();
				case EntityType.PurchCompanyComplianceQuestionEntity:
					return new PurchCompanyComplianceQuestionEntityFactory().Create();
				case EntityType.PURCHCompanyCreditDaysDiscountEntity:
					return new PURCHCompanyCreditDaysDiscountEntityFactory().Create();
				case EntityType.PURCHCompanyDiscountOfficeLinkEntity:
					return new PURCHCompanyDiscountOfficeLinkEntityFactory().Create();
				case EntityType.PURCHDisputeInvoiceReasonEntity:
					return new PURCHDisputeInvoiceReasonEntityFactory().Create();
				case EntityType.PURCHIncoTermEntity:
					return new PURCHIncoTermEntityFactory().Create();
				case EntityType.PURCHInsuranceHullMachineryEntity:
					return new PURCHInsuranceHullMachineryEntityFactory().Create();
				case EntityType.PURCHInsurancePiclubEntity:
					return new PURCHInsurancePiclubEntityFactory().Create();
				case EntityType.PurchorderEntity:
					return new PurchorderEntityFactory().Create();
				case EntityType.PurchOrderPrioritySortEntity:
					return new PurchOrderPrioritySortEntityFactory().Create();
				case EntityType.PurchOrderTextEntity:
					return new PurchOrderTextEntityFactory().Create();
				case EntityType.PurchOrderTrackingEntity:
					return new PurchOrderTrackingEntityFactory().Create();
				case EntityType.PURCHSmartSplitApplicableVesselEntity:
					return new PURCHSmartSplitApplicableVesselEntityFactory().Create();
				case EntityType.PurchSupplierCategoryEntity:
					return new PurchSupplierCategoryEntityFactory().Create();
				case EntityType.PurchSupplierCategoryMappingEntity:
					return new PurchSupplierCategoryMappingEntityFactory().Create();
				case EntityType.PurchTypeComplianceQuestionsMappingEntity:
					return new PurchTypeComplianceQuestionsMappingEntityFactory().Create();
				case EntityType.PURCHVesInsuranceAuditLogEntity:
					return new PURCHVesInsuranceAuditLogEntityFactory().Create();
				case EntityType.PURCHVesInsuranceEventTypeEntity:
					return new PURCHVesInsuranceEventTypeEntityFactory().Create();
				case EntityType.PURCHVesselInsuranceEntity:
					return new PURCHVesselInsuranceEntityFactory().Create();
				case EntityType.QuoteAuthorizationAuditLogEntity:
					return new QuoteAuthorizationAuditLogEntityFactory().Create();
				// SparePartTypeEntity and the Supplier labels follow. SupOrderLineEntity and
				// ENTSupOrderLineEntity earlier are different members.
				case EntityType.SparePartTypeEntity:
					return new SparePartTypeEntityFactory().Create();
				case EntityType.SupOrderLineEntity:
					return new SupOrderLineEntityFactory().Create();
				case EntityType.SupplierEntity:
					return new SupplierEntityFactory().Create();
				case EntityType.SupplierAssessmentEntity:
					return new SupplierAssessmentEntityFactory().Create();
				case EntityType.SupplierCommodityEntity:
					return new SupplierCommodityEntityFactory().Create();
				case EntityType.SupplierCommodityTypeEntity:
					return new SupplierCommodityTypeEntityFactory().Create();
				case EntityType.SupplierOrderEntity:
					return new SupplierOrderEntityFactory().Create();
				case EntityType.SupplierQuoteTypeEntity:
					return new SupplierQuoteTypeEntityFactory().Create();
				case EntityType.TechnicalDocumentEntity:
					return new TechnicalDocumentEntityFactory().Create();
				case EntityType.TechnicalDocumentCategoryEntity:
					return new TechnicalDocumentCategoryEntityFactory().Create();
				case EntityType.TransportModeEntity:
					return new TransportModeEntityFactory().Create();
				case EntityType.VesselGroupAccountEntity:
					return new VesselGroupAccountEntityFactory().Create();
				case EntityType.WebUserIdEntity:
					return new WebUserIdEntityFactory().Create();
				// The Parameter and Report labels begin here. ReportEntity and the Rpt labels
				// further down are separate members.
				case EntityType.NavigationContextVariableEntity:
					return new NavigationContextVariableEntityFactory().Create();
				case EntityType.ParameterDataFilterImplementationEntity:
					return new ParameterDataFilterImplementationEntityFactory().Create();
				case EntityType.ParameterDataSourceImplementationEntity:
					return new ParameterDataSourceImplementationEntityFactory().Create();
				case EntityType.ParameterInputControlTypeEntity:
					return new ParameterInputControlTypeEntityFactory().Create();
				case EntityType.ParameterStandardControlEntity:
					return new ParameterStandardControlEntityFactory().Create();
				case EntityType.ParameterValueSetModeEntity:
					return new ParameterValueSetModeEntityFactory().Create();
				case EntityType.ReportEntity:
					return new ReportEntityFactory().Create();
				case EntityType.ReportDownloadHistoryEntity:
					return new ReportDownloadHistoryEntityFactory().Create();
				case EntityType.ReportExportTypeEntity:
					return new ReportExportTypeEntityFactory().Create();
				case EntityType.ReportFavouriteEntity:
					return new ReportFavouriteEntityFactory().Create();
				case EntityType.ReportGroupEntity:
					return new ReportGroupEntityFactory().Create();
				case EntityType.ReportGroupLocationEntity:
					return new ReportGroupLocationEntityFactory().Create();
				case EntityType.ReportGroupPermissionEntity:
					return new ReportGroupPermissionEntityFactory().Create();
				case EntityType.ReportParameterEntity:
					return new ReportParameterEntityFactory().Create();
				case EntityType.ReportSetupEntity:
					return new ReportSetupEntityFactory().Create();
				// The Rpt labels include RptreportParameterBaseTypeEntity and
				// RPTReportParameterTypeEntity, which differ in casing. Each is routed separately.
				case EntityType.RptAuditEventLogEntity:
					return new RptAuditEventLogEntityFactory().Create();
				case EntityType.RptDependentParameterEntity:
					return new RptDependentParameterEntityFactory().Create();
				case EntityType.RptExportTypeFileEntity:
					return new RptExportTypeFileEntityFactory().Create();
				case EntityType.RptReportLocationEntity:
					return new RptReportLocationEntityFactory().Create();
				case EntityType.RptReportModuleDetailEntity:
					return new RptReportModuleDetailEntityFactory().Create();
				case EntityType.RptreportParameterBaseTypeEntity:
					return new RptreportParameterBaseTypeEntityFactory().Create();
				case EntityType.RPTReportParameterTypeEntity:
					return new RPTReportParameterTypeEntityFactory().Create();
				case EntityType.RptReportRolePermissionEntity:
					return new RptReportRolePermissionEntityFactory().Create();
				case EntityType.RptReportTypeEntity:
					return new RptReportTypeEntityFactory().Create();
				case EntityType.RptReportUploadLogEntity:
					return new RptReportUploadLogEntityFactory().Create();
				case EntityType.ScheduledReportEntity:
					return new ScheduledReportEntityFactory().Create();
				// VamQueueNotificationPendingEntity and VAMQueueNotificationSentEntity use
				// different casings of their prefix. The factory names keep each one.
				case EntityType.VamQueueNotificationPendingEntity:
					return new VamQueueNotificationPendingEntityFactory().Create();
				case EntityType.VAMQueueNotificationSentEntity:
					return new VAMQueueNotificationSentEntityFactory().Create();
				// The RA and Ra labels, such as RAAttributeLookupEntity and
				// RaAuditLogEventTypeEntity, are followed by the RiskAssessment labels. Each name
				// is a separate member.
				case EntityType.RAAttributeLookupEntity:
					return new RAAttributeLookupEntityFactory().Create();
				case EntityType.RaAuditLogEventTypeEntity:
					return new RaAuditLogEventTypeEntityFactory().Create();
				case EntityType.RAGenHazardAnswerTypeEntity:
					return new RAGenHazardAnswerTypeEntityFactory().Create();
				case EntityType.RAGenHazardRiskFactorAnswerEntity:
					return new RAGenHazardRiskFactorAnswerEntityFactory().Create();
				case EntityType.RiskAssessmentActivityEntity:
					return new RiskAssessmentActivityEntityFactory().Create();
				case EntityType.RiskAssessmentAreaEntity:
					return new RiskAssessmentAreaEntityFactory().Create();
				case EntityType.RiskAssessmentAuditLogEntity:
					return new RiskAssessmentAuditLogEntityFactory().Create();
				case EntityType.RiskAssessmentCategoryEntity:
					return new RiskAssessmentCategoryEntityFactory().Create();
				case EntityType.RiskAssessmentGeneralHazardsEntity:
					return new RiskAssessmentGeneralHazardsEntityFactory().Create();
				case EntityType.RiskAssessmentGenericBookmarkEntity:
					return new RiskAssessmentGenericBookmarkEntityFactory().Create();
				case EntityType.RiskAssessmentHazardsEntity:
					return new RiskAssessmentHazardsEntityFactory().Create();
				case EntityType.RiskAssessmentRiskTypesEntity:
					return new RiskAssessmentRiskTypesEntityFactory().Create();
				case EntityType.RiskAssessmentVesselEntity:
					return new RiskAssessmentVesselEntityFactory().Create();
				case EntityType.RiskAssessmentVesselBookmarkEntity:
					return new RiskAssessmentVesselBookmarkEntityFactory().Create();
				case EntityType.RiskAssessmentVesselChecklistEntity:
					return new RiskAssessmentVesselChecklistEntityFactory().Create();
				case EntityType.RiskAssessmentVesselChecklistCrewEntity:
					return new RiskAssessmentVesselChecklistCrewEntityFactory().Create();
				case EntityType.RiskAssessmentVesselReviewEntity:
					return new RiskAssessmentVesselReviewEntityFactory().Create();
				// The Api labels here are separate from ApiCallStatisticEntity, ApiErrorLogEntity
				// and ApiLogonEntity earlier. They are routed the same way.
				case EntityType.ApiClientUserAccessRightEntity:
					return new ApiClientUserAccessRightEntityFactory().Create();
				case EntityType.ApiAuthorizationCodeEntity:
					return new ApiAuthorizationCodeEntityFactory().Create();
				case EntityType.ApiClientEntity:
					return new ApiClientEntityFactory().Create();
				case EntityType.ApiClientUserEntity:
					return new ApiClientUserEntityFactory().Create();
				case EntityType.ApiClientUserAccessCodeLogEntity:
					return new ApiClientUserAccessCodeLogEntityFactory().Create();
				case EntityType.ApiClientUserRoleEntity:
					return new ApiClientUserRoleEntityFactory().Create();
				case EntityType.ApiCredentialCacheEntity:
					return new ApiCredentialCacheEntityFactory().Create();
				case EntityType.ApiRefreshTokenEntity:
					return new ApiRefreshTokenEntityFactory().Create();
				// ControlRolePermissionEntity through UserSecurityProfileEntity form one run.
				// SecuredUserRoleEntity and RoleEntity are distinct members with distinct
				// factories.
				case EntityType.ControlRolePermissionEntity:
					return new ControlRolePermissionEntityFactory().Create();
				case EntityType.GroupSecurityProfileEntity:
					return new GroupSecurityProfileEntityFactory().Create();
				case EntityType.ModuleEntity:
					return new ModuleEntityFactory().Create();
				case EntityType.ModuleRolePermissionEntity:
					return new ModuleRolePermissionEntityFactory().Create();
				case EntityType.RoleEntity:
					return new RoleEntityFactory().Create();
				case EntityType.SecMenuEntity:
					return new SecMenuEntityFactory().Create();
				case EntityType.SecMenuNavigationTypeEntity:
					return new SecMenuNavigationTypeEntityFactory().Create();
				case EntityType.SecMenuRoleRightEntity:
					return new SecMenuRoleRightEntityFactory().Create();
				case EntityType.SecRoleCrwRankMappingEntity:
					return new SecRoleCrwRankMappingEntityFactory().Create();
				case EntityType.SecuredControlEntity:
					return new SecuredControlEntityFactory().Create();
				case EntityType.SecuredUserRoleEntity:
					return new SecuredUserRoleEntityFactory().Create();
				case EntityType.UserSecurityProfileEntity:
					return new UserSecurityProfileEntityFactory().Create();
				// The UserTask labels here complete the set with UserTaskDocumentTrackerEntity,
				// UserTaskHistoryEntity and the UserTaskTemplate labels earlier.
				case EntityType.UserTaskAdditionalDataEntity:
					return new UserTaskAdditionalDataEntityFactory().Create();
				case EntityType.UserTaskDataTypeEntity:
					return new UserTaskDataTypeEntityFactory().Create();
				case EntityType.UserTaskDetailEntity:
					return new UserTaskDetailEntityFactory().Create();
				case EntityType.UserTaskDocAdditionalDataEntity:
					return new UserTaskDocAdditionalDataEntityFactory().Create();
				case EntityType.UserTaskDocMasterEntity:
					return new UserTaskDocMasterEntityFactory().Create();
				case EntityType.UserTaskNoteEntity:
					return new UserTaskNoteEntityFactory().Create();
				case EntityType.UserTaskRecipientEntity:
					return new UserTaskRecipientEntityFactory().Create();
				case EntityType.UserTaskResponseDataEntity:
					return new UserTaskResponseDataEntityFactory().Create();
				case EntityType.UserTaskTypeEntity:
					return new UserTaskTypeEntityFactory().Create();
				case EntityType.UserTaskTypeAdditionalDataEntity:
					return new UserTaskTypeAdditionalDataEntityFactory().Create();
				case EntityType.UserTaskTypeRelationshipEntity:
					return new UserTaskTypeRelationshipEntityFactory().Create();
				case EntityType.UserTaskValidationEntity:
					return new UserTaskValidationEntityFactory().Create();
				// AutoLogAis123Entity carries digits in its name, and its factory name keeps them.
				case EntityType.AutoLogAis123Entity:
					return new AutoLogAis123EntityFactory().Create();
				case EntityType.AutoLogInemoextremeEntity:
					return new AutoLogInemoextremeEntityFactory().Create();
				case EntityType.CertificateAssociationEntity:
					return new CertificateAssociationEntityFactory().Create();
				case EntityType.CertificateAssociationTypeEntity:
					return new CertificateAssociationTypeEntityFactory().Create();
				case EntityType.CharterEntity:
					return new CharterEntityFactory().Create();
				case EntityType.ClassificationControlActivityEntity:
					return new ClassificationControlActivityEntityFactory().Create();
				case EntityType.ClientPortfolioEntity:
					return new ClientPortfolioEntityFactory().Create();
				// CrwEthnicGroupEntity, CrwMergeStatusEntity, CrwReEmployStatusEntity and
				// CrwsrvCompanyEntity are placed here, away from the other Crw labels. Dispatch by
				// value finds them all the same.
				case EntityType.CrwEthnicGroupEntity:
					return new CrwEthnicGroupEntityFactory().Create();
				case EntityType.CrwMergeStatusEntity:
					return new CrwMergeStatusEntityFactory().Create();
				case EntityType.CrwReEmployStatusEntity:
					return new CrwReEmployStatusEntityFactory().Create();
				case EntityType.CrwsrvCompanyEntity:
					return new CrwsrvCompanyEntityFactory().Create();
				// The EUMRV labels form one run. Each is in capitals for that prefix and has a
				// factory of the same spelling.
				case EntityType.EUMRVAttributeLookupEntity:
					return new EUMRVAttributeLookupEntityFactory().Create();
				case EntityType.EUMRVCalculationEntity:
					return new EUMRVCalculationEntityFactory().Create();
				case EntityType.EUMRVEmissionSourceEntity:
					return new EUMRVEmissionSourceEntityFactory().Create();
				case EntityType.EUMRVFuelTankEntity:
					return new EUMRVFuelTankEntityFactory().Create();
				case EntityType.EUMRVFuelTypeEmissionFactorEntity:
					return new EUMRVFuelTypeEmissionFactorEntityFactory().Create();
				case EntityType.EUMRVMeasuringEquipmentEntity:
					return new EUMRVMeasuringEquipmentEntityFactory().Create();
				case EntityType.EUMRVMeasuringEquipmentEntryEntity:
					return new EUMRVMeasuringEquipmentEntryEntityFactory().Create();
				case EntityType.EUMRVMonitoringMethodEntity:
					return new EUMRVMonitoringMethodEntityFactory().Create();
				case EntityType.EUMRVProcedureAnnexEntity:
					return new EUMRVProcedureAnnexEntityFactory().Create();
				case EntityType.EUMRVVerifierInformationEntity:
					return new EUMRVVerifierInformationEntityFactory().Create();
				case EntityType.EUMRVVoyageDetailEntity:
					return new EUMRVVoyageDetailEntityFactory().Create();
				case EntityType.EUMRVVoyageHeaderEntity:
					return new EUMRVVoyageHeaderEntityFactory().Create();
				case EntityType.FindingActionEntity:
					return new FindingActionEntityFactory().Create();
				// FleetEntity and the Fleet labels are separate from UserFleetEntity and
				// CmoUserVesselFleetEntityEntity elsewhere.
				case EntityType.FleetEntity:
					return new FleetEntityFactory().Create();
				case EntityType.FleetDepartmentEntity:
					return new FleetDepartmentEntityFactory().Create();
				case EntityType.FleetTypeEntity:
					return new FleetTypeEntityFactory().Create();
				case EntityType.FleetVesselEntity:
					return new FleetVesselEntityFactory().Create();
				case EntityType.GenericDataAccessLogEntity:
					return new GenericDataAccessLogEntityFactory().Create();
				// InspectionEntity and the Inspection labels here are separate from the
				// InspectionTemplate and InspectionType mapping labels earlier.
				case EntityType.InspectionEntity:
					return new InspectionEntityFactory().Create();
				case EntityType.InspectionActionLogEntity:
					return new InspectionActionLogEntityFactory().Create();
				case EntityType.InspectionFindingEntity:
					return new InspectionFindingEntityFactory().Create();
				case EntityType.InspectionFindingTypeEntity:
					return new InspectionFindingTypeEntityFactory().Create();
				case EntityType.InspectionOMVScreeningEntity:
					return new InspectionOMVScreeningEntityFactory().Create();
				case EntityType.InspectionOMVScreeningTypeEntity:
					return new InspectionOMVScreeningTypeEntityFactory().Create();
				case EntityType.InspectionTypeEntity:
					return new InspectionTypeEntityFactory().Create();
				// InsuranceClaimActionAuditLogEntity through InsuranceClaimsEntity are separate
				// from InsuranceClaimEntity earlier. The labels ending in Claims and Claim route
				// to different factories.
				case EntityType.InsuranceClaimActionAuditLogEntity:
					return new InsuranceClaimActionAuditLogEntityFactory().Create();
				case EntityType.InsuranceClaimActionsEntity:
					return new InsuranceClaimActionsEntityFactory().Create();
				case EntityType.InsuranceClaimAuditLogEntity:
					return new InsuranceClaimAuditLogEntityFactory().Create();
				case EntityType.InsuranceClaimAuditLogTypeEntity:
					return new InsuranceClaimAuditLogTypeEntityFactory().Create();
				case EntityType.InsuranceClaimsEntity:
					return new InsuranceClaimsEntityFactory().Create();
				case EntityType.InsuranceTypeEntity:
					return new InsuranceTypeEntityFactory().Create();
				// LatestActualPositionEntityEntity has Entity twice at its end, and its factory
				// name keeps both. It is separate from LatestVesselPositionEntity just below.
				case EntityType.LatestActualPositionEntityEntity:
					return new LatestActualPositionEntityEntityFactory().Create();
				case EntityType.LatestVesselPositionEntity:
					return new LatestVesselPositionEntityFactory().Create();
				case EntityType.MakerLinkEntity:
					return new MakerLinkEntityFactory().Create();
				case EntityType.MarineTreeNodeMappingEntity:
					return new MarineTreeNodeMappingEntityFactory().Create();
				case EntityType.MarineVesselMappingEntity:
					return new MarineVesselMappingEntityFactory().Create();
				// MstMainEngineEntity is separate from MSTEngineCategoryEntity earlier.
				case EntityType.MstMainEngineEntity:
					return new MstMainEngineEntityFactory().Create();
				case EntityType.NoonCommentEntity:
					return new NoonCommentEntityFactory().Create();
				case EntityType.NoonCommentCategoryReasonsEntity:
					return new NoonCommentCategoryReasonsEntityFactory().Create();
				case EntityType.OcimfSireAccountEntity:
					return new OcimfSireAccountEntityFactory().Create();
				case EntityType.OcimfUploadLogEntity:
					return new OcimfUploadLogEntityFactory().Create();
				case EntityType.ParticularClasscodeEntity:
					return new ParticularClasscodeEntityFactory().Create();
				case EntityType.ParticularSpecificEntity:
					return new ParticularSpecificEntityFactory().Create();
				case EntityType.ParticularSpecificValueEntity:
					return new ParticularSpecificValueEntityFactory().Create();
				case EntityType.ParticularTypeEntity:
					return new ParticularTypeEntityFactory().Create();
				case EntityType.PitchAndRollEntity:
					return new PitchAndRollEntityFactory().Create();
				// PortEntity is separate from PortExtenstionEntity and the Port labels earlier.
				// PortPlanningActivityCommentEntity and POSPortPlanningActivityEntity are
				// different members too.
				case EntityType.PortEntity:
					return new PortEntityFactory().Create();
				case EntityType.PortPlanningActivityCommentEntity:
					return new PortPlanningActivityCommentEntityFactory().Create();
				case EntityType.Pos24HrWeatherEntity:
					return new Pos24HrWeatherEntityFactory().Create();
				// The Pos labels mix Pos and POS and lower-case forms such as
				// PosactivitytypeEntity and PosportfacttypeEntity. Each spelling is a distinct
				// identifier.
				case EntityType.PosactivitytypeEntity:
					return new PosactivitytypeEntityFactory().Create();
				case EntityType.PosAttributeLookupEntity:
					return new PosAttributeLookupEntityFactory().Create();
				case EntityType.PosAuditLogEntity:
					return new PosAuditLogEntityFactory().Create();
				case EntityType.PosAuditLogEventTypeEntity:
					return new PosAuditLogEventTypeEntityFactory().Create();
				case EntityType.PosbarmovementEntity:
					return new PosbarmovementEntityFactory().Create();
				// PosBunkerEntity and POSBunkerTankDetailEntity differ in prefix casing and in
				// their later words. VesselBunkerEntity further down is separate again.
				case EntityType.PosBunkerEntity:
					return new PosBunkerEntityFactory().Create();
				case EntityType.POSBunkerTankDetailEntity:
					return new POSBunkerTankDetailEntityFactory().Create();
				case EntityType.PoscargoEntity:
					return new PoscargoEntityFactory().Create();
				case EntityType.PosCargoTypeEntity:
					return new PosCargoTypeEntityFactory().Create();
				case EntityType.PosCharterHistoryEntity:
					return new PosCharterHistoryEntityFactory().Create();
				case EntityType.PosetahistoryEntity:
					return new PosetahistoryEntityFactory().Create();
				case EntityType.PosExternalMappingEntity:
					return new PosExternalMappingEntityFactory().Create();
				case EntityType.PoslistEntity:
					return new PoslistEntityFactory().Create();
				case EntityType.PosPort24HrWeatherEntity:
					return new PosPort24HrWeatherEntityFactory().Create();
				case EntityType.PosporteventEntity:
					return new PosporteventEntityFactory().Create();
				case EntityType.PosPortEventAttributeDataEntity:
					return new PosPortEventAttributeDataEntityFactory().Create();
				case EntityType.PosPortEventAttributeMappingEntity:
					return new PosPortEventAttributeMappingEntityFactory().Create();
				case EntityType.PosportfacttypeEntity:
					return new PosportfacttypeEntityFactory().Create();
				case EntityType.POSPortPlanningActivityEntity:
					return new POSPortPlanningActivityEntityFactory().Create();
				case EntityType.PosportrepEntity:
					return new PosportrepEntityFactory().Create();
				case EntityType.PosPortRunningHourEntity:
					return new PosPortRunningHourEntityFactory().Create();
				case EntityType.PosPortTugEntity:
					return new PosPortTugEntityFactory().Create();
				case EntityType.PosSeaBreakEntity:
					return new PosSeaBreakEntityFactory().Create();
				case EntityType.PosseapassageEntity:
					return new PosseapassageEntityFactory().Create();
				case EntityType.PosSeaPassageRunningHourEntity:
					return new PosSeaPassageRunningHourEntityFactory().Create();
				case EntityType.PosWaveEntity:
					return new PosWaveEntityFactory().Create();
				// PosWindForceEntity is separate from WindForceEntity earlier.
				case EntityType.PosWindForceEntity:
					return new PosWindForceEntityFactory().Create();
				// PpmmakerEntity is placed here, apart from the Ppm run. It is separate from
				// MakerLinkEntity and MakerRelationEntity.
				case EntityType.PpmmakerEntity:
					return new PpmmakerEntityFactory().Create();
				case EntityType.SeaPassageNoonSynopsisEntity:
					return new SeaPassageNoonSynopsisEntityFactory().Create();
				case EntityType.SEEMPAuditEventLogEntity:
					return new SEEMPAuditEventLogEntityFactory().Create();
				case EntityType.SeempAuditEventTypeEntity:
					return new SeempAuditEventTypeEntityFactory().Create();
				case EntityType.SwellHeightEntity:
					return new SwellHeightEntityFactory().Create();
				case EntityType.SwellLengthEntity:
					return new SwellLengthEntityFactory().Create();
				case EntityType.SystemAreaSubCategoryEntity:
					return new SystemAreaSubCategoryEntityFactory().Create();
				case EntityType.TradeTypeEntity:
					return new TradeTypeEntityFactory().Create();
				case EntityType.UserFleetEntity:
					return new UserFleetEntityFactory().Create();
				case EntityType.UserLastLoginLogEntity:
					return new UserLastLoginLogEntityFactory().Create();
				// The Ves labels begin here in several casings: Ves, VES, Vesparticular and
				// Vesstatus. For example, VesparticularEntity and
				// VesParticularAttributeDetailEntity differ in casing and are separate members.
				case EntityType.VesAccommodationEntity:
					return new VesAccommodationEntityFactory().Create();
				case EntityType.VesAccommodationCategoryEntity:
					return new VesAccommodationCategoryEntityFactory().Create();
				// VescertifEntity, VescertificateEntity, VesCertificateDocumentEntity and
				// VescertmasterEntity are four separate members. The Vessel certificate labels
				// further down are separate again.
				case EntityType.VescertifEntity:
					return new VescertifEntityFactory().Create();
				case EntityType.VescertificateEntity:
					return new VescertificateEntityFactory().Create();
				case EntityType.VesCertificateDocumentEntity:
					return new VesCertificateDocumentEntityFactory().Create();
				case EntityType.VescertmasterEntity:
					return new VescertmasterEntityFactory().Create();
				case EntityType.VescertrelationEntity:
					return new VescertrelationEntityFactory().Create();
				case EntityType.VesContractPOValueEntity:
					return new VesContractPOValueEntityFactory().Create();
				case EntityType.VesContractRollingPoEntity:
					return new VesContractRollingPoEntityFactory().Create();
				case EntityType.VesContractSuppliersExtraInfoEntity:
					return new VesContractSuppliersExtraInfoEntityFactory().Create();
				case EntityType.VesCrewProfileEntity:
					return new VesCrewProfileEntityFactory().Create();
				case EntityType.VesDryDockIwsdetailEntity:
					return new VesDryDockIwsdetailEntityFactory().Create();
				case EntityType.VeshierarchyStructureModuleMappingEntity:
					return new VeshierarchyStructureModuleMappingEntityFactory().Create();
				case EntityType.VeshulltypeEntity:
					return new VeshulltypeEntityFactory().Create();
				case EntityType.VesInventoryEntity:
					return new VesInventoryEntityFactory().Create();
				case EntityType.VesInventoryEquipEntity:
					return new VesInventoryEquipEntityFactory().Create();
				case EntityType.VesITFAgreementEntity:
					return new VesITFAgreementEntityFactory().Create();
				case EntityType.VESMaintainerAuditEventLogEntity:
					return new VESMaintainerAuditEventLogEntityFactory().Create();
				case EntityType.VESMaintainerAuditEventTypeEntity:
					return new VESMaintainerAuditEventTypeEntityFactory().Create();
				case EntityType.VesMEPowerUnitTypeEntity:
					return new VesMEPowerUnitTypeEntityFactory().Create();
				case EntityType.VesmetypeEntity:
					return new VesmetypeEntityFactory().Create();
				case EntityType.VESModuleAssociationEntity:
					return new VESModuleAssociationEntityFactory().Create();
				case EntityType.VESModuleTreeNodeMappingEntity:
					return new VESModuleTreeNodeMappingEntityFactory().Create();
				case EntityType.VesparticularEntity:
					return new VesparticularEntityFactory().Create();
				case EntityType.VesparticularTemplateEntity:
					return new VesparticularTemplateEntityFactory().Create();
				case EntityType.VesPaymentCardManagementEntity:
					return new VesPaymentCardManagementEntityFactory().Create();
				case EntityType.VesPcInventoryEntity:
					return new VesPcInventoryEntityFactory().Create();
				case EntityType.VesPcInventoryDriveEntity:
					return new VesPcInventoryDriveEntityFactory().Create();
				case EntityType.VesPerformanceEntity:
					return new VesPerformanceEntityFactory().Create();
				case EntityType.VesPerformanceAirCoolerEntity:
					return new VesPerformanceAirCoolerEntityFactory().Create();
				case EntityType.VesPerformanceCylinderEntity:
					return new VesPerformanceCylinderEntityFactory().Create();
				case EntityType.VesPerformanceEngineReadingEntity:
					return new VesPerformanceEngineReadingEntityFactory().Create();
				case EntityType.VesPerformanceTrialCylinderEntity:
					return new VesPerformanceTrialCylinderEntityFactory().Create();
				case EntityType.VesPerformanceTurboChargerEntity:
					return new VesPerformanceTurboChargerEntityFactory().Create();
				case EntityType.VESRespOfficeServiceHistoryEntity:
					return new VESRespOfficeServiceHistoryEntityFactory().Create();
				case EntityType.VesSafetyInfoEntity:
					return new VesSafetyInfoEntityFactory().Create();
				// VesselEntity starts the Vessel labels. It is distinct from VesselUserEntity,
				// VesselHistoryEntity and the other Vessel labels that follow.
				case EntityType.VesselEntity:
					return new VesselEntityFactory().Create();
				case EntityType.VesselAttributeLookupEntity:
					return new VesselAttributeLookupEntityFactory().Create();
				case EntityType.VesselAuditEventTypeEntity:
					return new VesselAuditEventTypeEntityFactory().Create();
				// VesselBunkerEntity is separate from PosBunkerEntity and
				// POSBunkerTankDetailEntity earlier.
				case EntityType.VesselBunkerEntity:
					return new VesselBunkerEntityFactory().Create();
				case EntityType.VesselCargoHoldEntity:
					return new VesselCargoHoldEntityFactory().Create();
				case EntityType.VesselCertificateAlertEntity:
					return new VesselCertificateAlertEntityFactory().Create();
				case EntityType.VesselCertificateAuditEventTypeEntity:
					return new VesselCertificateAuditEventTypeEntityFactory().Create();
				case EntityType.VesselCertificateAuditLogEntity:
					return new VesselCertificateAuditLogEntityFactory().Create();
				case EntityType.VesselCertificateImpactTypeEntity:
					return new VesselCertificateImpactTypeEntityFactory().Create();
				case EntityType.VesselCertificateLogEntity:
					return new VesselCertificateLogEntityFactory().Create();
				case EntityType.VesselCertificateMasterTypeRelationEntity:
					return new VesselCertificateMasterTypeRelationEntityFactory().Create();
				case EntityType.VesselCertificateRelationEntity:
					return new VesselCertificateRelationEntityFactory().Create();
				case EntityType.VesselCertificateRestrictionEntity:
					return new VesselCertificateRestrictionEntityFactory().Create();
				case EntityType.VesselCertificateRestrictionTypeEntity:
					return new VesselCertificateRestrictionTypeEntityFactory().Create();
				case EntityType.VesselCertificateSummaryEntity:
					return new VesselCertificateSummaryEntityFactory().Create();
				// VesselCertLogEntity and VesselCertificateLogEntity just above are two separate
				// members. Each has its own factory.
				case EntityType.VesselCertLogEntity:
					return new VesselCertLogEntityFactory().Create();
				case EntityType.VesselCharacteristicsEntity:
					return new VesselCharacteristicsEntityFactory().Create();
				case EntityType.VesselCommunicationEntity:
					return new VesselCommunicationEntityFactory().Create();
				case EntityType.VesselComponentEntity:
					return new VesselComponentEntityFactory().Create();
				case EntityType.VesselComponentCountEntity:
					return new VesselComponentCountEntityFactory().Create();
				case EntityType.VesselContractSupplierEntity:
					return new VesselContractSupplierEntityFactory().Create();
				case EntityType.VesselDirectionEntity:
					return new VesselDirectionEntityFactory().Create();
				case EntityType.VesselDocumentEntity:
					return new VesselDocumentEntityFactory().Create();
				case EntityType.VesselEventAuditLogEntity:
					return new VesselEventAuditLogEntityFactory().Create();
				case EntityType.VesselExtraInfoEntity:
					return new VesselExtraInfoEntityFactory().Create();
				case EntityType.VesselGeneralTypeEntity:
					return new VesselGeneralTypeEntityFactory().Create();
				case EntityType.VesselGenTypeCargoMappingEntity:
					return new VesselGenTypeCargoMappingEntityFactory().Create();
				case EntityType.VesselHistoryEntity:
					return new VesselHistoryEntityFactory().Create();
				case EntityType.VesselHistoryTypeEntity:
					return new VesselHistoryTypeEntityFactory().Create();
				case EntityType.VesselLeftManagementReasonEntity:
					return new VesselLeftManagementReasonEntityFactory().Create();
				case EntityType.VesselLocationLookupEntity:
					return new VesselLocationLookupEntityFactory().Create();
				case EntityType.VesselManagementDetailEntity:
					return new VesselManagementDetailEntityFactory().Create();
				case EntityType.VesselManagementOfficeTypeEntity:
					return new VesselManagementOfficeTypeEntityFactory().Create();
				case EntityType.VesselOfficeGroupEntity:
					return new VesselOfficeGroupEntityFactory().Create();
				case EntityType.VesselOfficeServiceEntity:
					return new VesselOfficeServiceEntityFactory().Create();
				case EntityType.VesselOfficeTypeEntity:
					return new VesselOfficeTypeEntityFactory().Create();
				case EntityType.VesselPartDesignTypeEntity:
					return new VesselPartDesignTypeEntityFactory().Create();
				case EntityType.VesselPerformanceTrialEntity:
					return new VesselPerformanceTrialEntityFactory().Create();
				case EntityType.VesselPerformanceTrialAttributesLookupEntity:
					return new VesselPerformanceTrialAttributesLookupEntityFactory().Create();
				case EntityType.VesselPerformanceTrialEngineParameterDetailEntity:
					return new VesselPerformanceTrialEngineParameterDetailEntityFactory().Create();
				case EntityType.VesselPerformanceTrialLoadPointDetailEntity:
					return new VesselPerformanceTrialLoadPointDetailEntityFactory().Create();
				case EntityType.VesselPerformanceTrialSeaConditionDetailEntity:
					return new VesselPerformanceTrialSeaConditionDetailEntityFactory().Create();
				case EntityType.VesselPurchaseEntity:
					return new VesselPurchaseEntityFactory().Create();
				case EntityType.VesselResponsibilityServiceEntity:
					return new VesselResponsibilityServiceEntityFactory().Create();
				case EntityType.VesselResponsibilityTypeEntity:
					return new VesselResponsibilityTypeEntityFactory().Create();
				case EntityType.VesselTankBallEntity:
					return new VesselTankBallEntityFactory().Create();
				case EntityType.VesselTankBilgeEntity:
					return new VesselTankBilgeEntityFactory().Create();
				case EntityType.VesselTankCargoEntity:
					return new VesselTankCargoEntityFactory().Create();
				case EntityType.VesselTankCargoCraneEntity:
					return new VesselTankCargoCraneEntityFactory().Create();
				case EntityType.VesselTankCargoTypeEntity:
					return new VesselTankCargoTypeEntityFactory().Create();
				case EntityType.VesselTankHeatTypeEntity:
					return new VesselTankHeatTypeEntityFactory().Create();
				case EntityType.VesselTankLubeOilEntity:
					return new VesselTankLubeOilEntityFactory().Create();
				case EntityType.VesselTankSludgeOilEntity:
					return new VesselTankSludgeOilEntityFactory().Create();
				case EntityType.VesselTypeComponentMappingEntity:
					return new VesselTypeComponentMappingEntityFactory().Create();
				case EntityType.VesselTypeDimensionGroupEntity:
					return new VesselTypeDimensionGroupEntityFactory().Create();
				case EntityType.VesselTypeGroupEntity:
					return new VesselTypeGroupEntityFactory().Create();
				case EntityType.VesselUserEntity:
					return new VesselUserEntityFactory().Create();
				case EntityType.VesselWageGroupTypeEntity:
					return new VesselWageGroupTypeEntityFactory().Create();
				case EntityType.VesSewageHoldingTankEntity:
					return new VesSewageHoldingTankEntityFactory().Create();
				case EntityType.VESSpecificAttributeEntity:
					return new VESSpecificAttributeEntityFactory().Create();
				case EntityType.VesstatusEntity:
					return new VesstatusEntityFactory().Create();
				case EntityType.VestypeEntity:
					return new VestypeEntityFactory().Create();
				case EntityType.VesTypeMappingEntity:
					return new VesTypeMappingEntityFactory().Create();
				case EntityType.VesVisitAuditEventTypeEntity:
					return new VesVisitAuditEventTypeEntityFactory().Create();
				case EntityType.VesVisitAuditLogEntity:
					return new VesVisitAuditLogEntityFactory().Create();
				case EntityType.VesVisitDocEntity:
					return new VesVisitDocEntityFactory().Create();
				// VoyageEntity and VoyageLeisureEntity are separate from VoyageCodeEntity earlier.
				case EntityType.VoyageEntity:
					return new VoyageEntityFactory().Create();
				case EntityType.VoyageLeisureEntity:
					return new VoyageLeisureEntityFactory().Create();
				// MarineVesselTypeMappingEntity is placed here, apart from
				// MarineVesselMappingEntity earlier. They are different members.
				case EntityType.MarineVesselTypeMappingEntity:
					return new MarineVesselTypeMappingEntityFactory().Create();
				// The VESDatabase labels are in capitals for their first part, and each has a
				// factory of the same spelling.
				case EntityType.VESDatabaseAttributeLookupEntity:
					return new VESDatabaseAttributeLookupEntityFactory().Create();
				case EntityType.VESDatabaseAuditLogDetailEntity:
					return new VESDatabaseAuditLogDetailEntityFactory().Create();
				case EntityType.VESDatabaseDetailEntity:
					return new VESDatabaseDetailEntityFactory().Create();
				// The POS labels here extend the Pos run earlier. Their prefix is spelled in
				// capitals.
				case EntityType.POSCargoDischargeLoadDetailEntity:
					return new POSCargoDischargeLoadDetailEntityFactory().Create();
				case EntityType.POSCharterConsumptionHistoryEntity:
					return new POSCharterConsumptionHistoryEntityFactory().Create();
				case EntityType.POSCorrectionCargoDischargeSetupEntity:
					return new POSCorrectionCargoDischargeSetupEntityFactory().Create();
				case EntityType.POSCorrectionCargoDischargeSetupAttributeEntity:
					return new POSCorrectionCargoDischargeSetupAttributeEntityFactory().Create();
				case EntityType.POSDigitalNoonVerificationResponseEntity:
					return new POSDigitalNoonVerificationResponseEntityFactory().Create();
				case EntityType.POSEventFuelCorrectionAttributeEntity:
					return new POSEventFuelCorrectionAttributeEntityFactory().Create();
				case EntityType.POSEventFuelCorrectionDataEntity:
					return new POSEventFuelCorrectionDataEntityFactory().Create();
				case EntityType.PosPortDailyPositionActivityEntity:
					return new PosPortDailyPositionActivityEntityFactory().Create();
				case EntityType.POSPortSTSVesselDetailEntity:
					return new POSPortSTSVesselDetailEntityFactory().Create();
				case EntityType.POSSeaBreakAttributeDataEntity:
					return new POSSeaBreakAttributeDataEntityFactory().Create();
				case EntityType.POSSeaPassageExtraInfoEntity:
					return new POSSeaPassageExtraInfoEntityFactory().Create();
				case EntityType.POSVesselFuelCorrectionTypeMappingEntity:
					return new POSVesselFuelCorrectionTypeMappingEntityFactory().Create();
				case EntityType.POSVesselPrimaryCharterDetailEntity:
					return new POSVesselPrimaryCharterDetailEntityFactory().Create();
				case EntityType.POSVoyageOrderEntity:
					return new POSVoyageOrderEntityFactory().Create();
				case EntityType.POSVoyageOrderConsumptionEntity:
					return new POSVoyageOrderConsumptionEntityFactory().Create();
				// WeeklyMinuteEntity and its two audit labels are three separate members.
				case EntityType.WeeklyMinuteEntity:
					return new WeeklyMinuteEntityFactory().Create();
				case EntityType.WeeklyMinuteAuditEventLogEntity:
					return new WeeklyMinuteAuditEventLogEntityFactory().Create();
				case EntityType.WeeklyMinuteAuditEventTypeEntity:
					return new WeeklyMinuteAuditEventTypeEntityFactory().Create();
				// CrewPersonalDetailsTempEntity is separate from CrewPersonalDetailEntity and
				// CrewPersonalDetailsExtentionEntity earlier.
				case EntityType.CrewPersonalDetailsTempEntity:
					return new CrewPersonalDetailsTempEntityFactory().Create();
				// WkrRankDefaultHourEntity and the WorkAndRest labels follow.
				// WorkAndRestErrorsEntity and WorkAndRestErrorTypeEntity are separate members.
				case EntityType.WkrRankDefaultHourEntity:
					return new WkrRankDefaultHourEntityFactory().Create();
				case EntityType.WorkAndRestErrorsEntity:
					return new WorkAndRestErrorsEntityFactory().Create();
				case EntityType.WorkAndRestErrorTypeEntity:
					return new WorkAndRestErrorTypeEntityFactory().Create();
				case EntityType.WorkAndRestMasterListEntity:
					return new WorkAndRestMasterListEntityFactory().Create();
				case EntityType.WorkAndRestRegimeDatesEntity:
					return new WorkAndRestRegimeDatesEntityFactory().Create();
				case EntityType.WorkAndRestRegimesEntity:
					return new WorkAndRestRegimesEntityFactory().Create();
				case EntityType.WorkAndRestTransactionsEntity:
					return new WorkAndRestTransactionsEntityFactory().Create();
				case EntityType.WorkAndRestTransactionsCommentEntity:
					return new WorkAndRestTransactionsCommentEntityFactory().Create();
				// WorkFlowActivityEntity and WorkFlowDetailEntity use a capital F, while
				// WorkflowAttributeLookupEntity between them does not. The casing is part of each
				// identifier.
				case EntityType.WorkFlowActivityEntity:
					return new WorkFlowActivityEntityFactory().Create();
				case EntityType.WorkflowAttributeLookupEntity:
					return new WorkflowAttributeLookupEntityFactory().Create();
				case EntityType.WorkFlowDetailEntity:
					return new WorkFlowDetailEntityFactory().Create();
			}
			// The switch has no default, so any value with no matching case label arrives here.
			// That includes a defined enum member that was never given a case, as well as an
			// integer cast to EntityType that no case lists. No exception is raised, so callers
			// must check for null before using the result. A new EntityType member needs its own
			// case above; until it has one, Create returns null for it.
			return null;
		}
	}
}
