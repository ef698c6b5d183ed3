/*
 * Maps an integer entity-type code to the LINQ data source for that entity, as LLBLGen Pro's
 * ILinqMetaData.GetQueryableForEntity requires. The integer is cast to EntityType, and a switch
 * picks the single case whose label equals that value. That case copies the property of this
 * instance whose name is the enum member minus its final Entity into toReturn. A value that equals
 * no label goes to default, and the method returns null. Nothing is cached or stored: each call
 * reads the chosen property at the moment it runs, so the result follows that property's current
 * value.
 */
using SD.LLBLGen.Pro.LinqSupportClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.Linq
{
	/// <summary>ILinqMetaData implementation for the ShipSure.DAL</summary>
	public partial class LinqMetaData : ILinqMetaData
	{
		#region ILinqMetaData Members

		/// <summary>Gets the queryable data source for the entity type specified.</summary>
		public IDataSource GetQueryableForEntity(int typeOfEntity)
		{
			// Starts as null so that every path, default included, leaves a defined value for the
			// single return at the end. Each case overwrites it exactly once and then breaks.
			IDataSource toReturn = null;
			// The cast does not check that typeOfEntity names a defined EntityType member, because
			// C# lets any integer become an enum value. An unknown code is therefore not rejected
			// here; it just matches no case label and ends in default.
			switch((EntityType)typeOfEntity)
			{
				// Every case follows one rule: remove the trailing Entity from the enum member
				// name to get the name of the property returned, so
				// (int)EntityType.AcccomplinkclientEntity yields this.Acccomplinkclient. To add an
				// entity type, add both its property and a case of this form. A member that has no
				// case compiles without warning and returns null through default.
				case EntityType.AcccomplinkclientEntity:
					// This compiles only because the property's type converts to IDataSource, the
					// return type. A property of any other type would need a conversion here
					// before it could be stored in toReturn.
					toReturn = this.Acccomplinkclient;
					// C# forbids falling from one non-empty case section into the next. Each
					// section therefore ends in break, which jumps past the remaining labels
					// straight to the return.
					break;
				case EntityType.AccsplitauxtransactionEntity:
					toReturn = this.Accsplitauxtransaction;
					break;
				case EntityType.AddressMasterEntity:
					toReturn = this.AddressMaster;
					break;
				case EntityType.AirportCodeEntity:
					toReturn = this.AirportCode;
					break;
				case EntityType.ApiCallStatisticEntity:
					toReturn = this.ApiCallStatistic;
					break;
				case EntityType.ApiErrorLogEntity:
					toReturn = this.ApiErrorLog;
					break;
				case EntityType.ApplicationListEntity:
					toReturn = this.ApplicationList;
					break;
				case EntityType.ApplicationVersionHistoryEntity:
					toReturn = this.ApplicationVersionHistory;
					break;
				case EntityType.AttributeDefinitionEntity:
					toReturn = this.AttributeDefinition;
					break;
				case EntityType.AuditLogEntity:
					toReturn = this.AuditLog;
					break;
				case EntityType.BookmarkLookupEntity:
					toReturn = this.BookmarkLookup;
					break;
				case EntityType.ClientUpdateErrorLogEntity:
					toReturn = this.ClientUpdateErrorLog;
					break;
				case EntityType.ClientUpdateFileDetailEntity:
					toReturn = this.ClientUpdateFileDetail;
					break;
				case EntityType.ClientVesselEntity:
					toReturn = this.ClientVessel;
					break;
				case EntityType.CloudDocumentExtensionEntity:
					toReturn = this.CloudDocumentExtension;
					break;
				// Names keep their exact capitals: CMPRelationTypeEntity maps to CMPRelationType.
				// C# identifiers are case sensitive, so a CmpRelationType spelling would refer to
				// a different property and would not compile unless that property existed.
				case EntityType.CMPRelationTypeEntity:
					toReturn = this.CMPRelationType;
					break;
				case EntityType.CommunicationTypeEntity:
					toReturn = this.CommunicationType;
					break;
				case EntityType.CompanyAttributeMappingEntity:
					toReturn = this.CompanyAttributeMapping;
					break;
				case EntityType.CompanyExtraInfoEntity:
					toReturn = this.CompanyExtraInfo;
					break;
				case EntityType.CompanyLogoEntity:
					toReturn = this.CompanyLogo;
					break;
				case EntityType.CompanyPortEntity:
					toReturn = this.CompanyPort;
					break;
				case EntityType.CounterEntity:
					toReturn = this.Counter;
					break;
				case EntityType.CountryEntity:
					toReturn = this.Country;
					break;
				case EntityType.CurrencyEntity:
					toReturn = this.Currency;
					break;
				case EntityType.CurrencyHistoryEntity:
					toReturn = this.CurrencyHistory;
					break;
				case EntityType.DepartmentEntity:
					toReturn = this.Department;
					break;
				case EntityType.DocAttachmentEntity:
					toReturn = this.DocAttachment;
					break;
				case EntityType.DocCategoryEntity:
					toReturn = this.DocCategory;
					break;
				case EntityType.DocCategorySecRoleMappingEntity:
					toReturn = this.DocCategorySecRoleMapping;
					break;
				case EntityType.DocCategorySecSubModuleMappingEntity:
					toReturn = this.DocCategorySecSubModuleMapping;
					break;
				case EntityType.DocManSubscriptionVesselEntity:
					toReturn = this.DocManSubscriptionVessel;
					break;
				// This case sits far from EntPurchOrderReceiptFeedbackEntity further down. That
				// does no harm, because a switch matches on the value of the label and not on its
				// position among the cases.
				case EntityType.EntPurchOrderReceiptFeedbackRatingEntity:
					toReturn = this.EntPurchOrderReceiptFeedbackRating;
					break;
				case EntityType.FnaccBankGroupEntity:
					toReturn = this.FnaccBankGroup;
					break;
				case EntityType.GenderEntity:
					toReturn = this.Gender;
					break;
				case EntityType.GlobalErrorLogEntity:
					toReturn = this.GlobalErrorLog;
					break;
				case EntityType.GlobalSettingsEntity:
					toReturn = this.GlobalSettings;
					break;
				case EntityType.InstalledApplicationEntity:
					toReturn = this.InstalledApplication;
					break;
				case EntityType.MaritalStatusEntity:
					toReturn = this.MaritalStatus;
					break;
				case EntityType.NationalityEntity:
					toReturn = this.Nationality;
					break;
				case EntityType.OilGradeTypeEntity:
					toReturn = this.OilGradeType;
					break;
				case EntityType.PartEntity:
					toReturn = this.Part;
					break;
				case EntityType.PpmuserLogEntity:
					toReturn = this.PpmuserLog;
					break;
				case EntityType.PpmworkOrderHistoryCbmdetailEntity:
					toReturn = this.PpmworkOrderHistoryCbmdetail;
					break;
				case EntityType.PrlvalidationErrorCodeEntity:
					toReturn = this.PrlvalidationErrorCode;
					break;
				case EntityType.QuestionnaireLibraryEntity:
					toReturn = this.QuestionnaireLibrary;
					break;
				case EntityType.QueueRequestEntity:
					toReturn = this.QueueRequest;
					break;
				// Digits inside a name carry over unchanged, so Regs4ShipsFeedEntity returns
				// this.Regs4ShipsFeed.
				case EntityType.Regs4ShipsFeedEntity:
					toReturn = this.Regs4ShipsFeed;
					break;
				case EntityType.SecSubModuleEntity:
					toReturn = this.SecSubModule;
					break;
				// SettingsEntity and GlobalSettingsEntity just above are separate members with
				// separate properties. Having a name in common never lets one code reach the
				// other's case.
				case EntityType.SettingsEntity:
					toReturn = this.Settings;
					break;
				case EntityType.SiteInfoEntity:
					toReturn = this.SiteInfo;
					break;
				// TaskMessageEntity returns this.TaskMessage only. ApsTaskMessageEntity, lower
				// down, has its own label and property, so the two data sources stay apart even
				// though their names overlap.
				case EntityType.TaskMessageEntity:
					toReturn = this.TaskMessage;
					break;
				case EntityType.TemplateEntity:
					toReturn = this.Template;
					break;
				case EntityType.TemplateItemEntity:
					toReturn = this.TemplateItem;
					break;
				case EntityType.TitleEntity:
					toReturn = this.Title;
					break;
				case EntityType.UnitOfMeasureEntity:
					toReturn = this.UnitOfMeasure;
					break;
				case EntityType.UserAuditEventLogEntity:
					toReturn = this.UserAuditEventLog;
					break;
				case EntityType.UserAuditEventTypeEntity:
					toReturn = this.UserAuditEventType;
					break;
				case EntityType.UserDetailEntity:
					toReturn = this.UserDetail;
					break;
				case EntityType.UserIdExtEntity:
					toReturn = this.UserIdExt;
					break;
				case EntityType.UserLoginLogEntity:
					toReturn = this.UserLoginLog;
					break;
				case EntityType.UserOfficeDetailEntity:
					toReturn = this.UserOfficeDetail;
					break;
				case EntityType.UserPreferenceCategoryEntity:
					toReturn = this.UserPreferenceCategory;
					break;
				case EntityType.UserPreferenceCategoryDetailEntity:
					toReturn = this.UserPreferenceCategoryDetail;
					break;
				case EntityType.VesAppUpdateReleaseEntity:
					toReturn = this.VesAppUpdateRelease;
					break;
				case EntityType.VesClientUpdateReleaseEntity:
					toReturn = this.VesClientUpdateRelease;
					break;
				case EntityType.VesInventoryValueHistoryEntity:
					toReturn = this.VesInventoryValueHistory;
					break;
				case EntityType.VesselQueueEntity:
					toReturn = this.VesselQueue;
					break;
				case EntityType.VesselQueueTypeEntity:
					toReturn = this.VesselQueueType;
					break;
				case EntityType.WCFCallStatisticEntity:
					toReturn = this.WCFCallStatistic;
					break;
				// A second run of names beginning with Acc starts here, after the first
				// alphabetical run ended. Order makes no difference: C# requires every case label
				// in one switch to be a distinct constant, so exactly one case can take any given
				// value.
				case EntityType.AcccompanyEntity:
					toReturn = this.Acccompany;
					break;
				// AcccompanyEntity, AccCompanyAuditLogEntity and ACCCompanyExtraInfoEntity differ
				// in letters and in capitals. When a case is added by copying a neighbouring one,
				// the enum member and the property must be given the identical casing of the new
				// pair.
				case EntityType.AccCompanyAuditLogEntity:
					toReturn = this.AccCompanyAuditLog;
					break;
				case EntityType.ACCCompanyExtraInfoEntity:
					toReturn = this.ACCCompanyExtraInfo;
					break;
				case EntityType.AcccompanySiteEntity:
					toReturn = this.AcccompanySite;
					break;
				case EntityType.AccountAuditEventTypeEntity:
					toReturn = this.AccountAuditEventType;
					break;
				case EntityType.AccountingBankEntity:
					toReturn = this.AccountingBank;
					break;
				case EntityType.AccountingCompanyAuxiliaryEntity:
					toReturn = this.AccountingCompanyAuxiliary;
					break;
				case EntityType.AccountingCompanyBusinessStreamEntity:
					toReturn = this.AccountingCompanyBusinessStream;
					break;
				case EntityType.AccountingCompanyMemoEntity:
					toReturn = this.AccountingCompanyMemo;
					break;
				case EntityType.AccountingCompanyStatusCodeEntity:
					toReturn = this.AccountingCompanyStatusCode;
					break;
				case EntityType.AccountingFinancialYearEntity:
					toReturn = this.AccountingFinancialYear;
					break;
				case EntityType.AccountMasterEntity:
					toReturn = this.AccountMaster;
					break;
				case EntityType.AccountRequestEntity:
					toReturn = this.AccountRequest;
					break;
				case EntityType.AccountRequestStatusEntity:
					toReturn = this.AccountRequestStatus;
					break;
				case EntityType.AccountSourceTypeEntity:
					toReturn = this.AccountSourceType;
					break;
				case EntityType.AuditEventEntity:
					toReturn = this.AuditEvent;
					break;
				case EntityType.AuditsystemEntity:
					toReturn = this.Auditsystem;
					break;
				case EntityType.BankDetailEntity:
					toReturn = this.BankDetail;
					break;
				case EntityType.BankPaymentSerialNumberEntity:
					toReturn = this.BankPaymentSerialNumber;
					break;
				case EntityType.BankPaymentTypeEntity:
					toReturn = this.BankPaymentType;
					break;
				case EntityType.BankSettlementEntity:
					toReturn = this.BankSettlement;
					break;
				case EntityType.BSPPaymentImportEntity:
					toReturn = this.BSPPaymentImport;
					break;
				case EntityType.BudgetCrwGenericNodeCostEntity:
					toReturn = this.BudgetCrwGenericNodeCost;
					break;
				case EntityType.BudgetDetailEntity:
					toReturn = this.BudgetDetail;
					break;
				case EntityType.BudgetHeaderEntity:
					toReturn = this.BudgetHeader;
					break;
				case EntityType.ChartDetailEntity:
					toReturn = this.ChartDetail;
					break;
				case EntityType.ChartDetailAuditLogEntity:
					toReturn = this.ChartDetailAuditLog;
					break;
				case EntityType.ChartHeaderEntity:
					toReturn = this.ChartHeader;
					break;
				case EntityType.ChartHeaderAuditLogEntity:
					toReturn = this.ChartHeaderAuditLog;
					break;
				case EntityType.ChartLinkDetailEntity:
					toReturn = this.ChartLinkDetail;
					break;
				case EntityType.ChartMasterDetailEntity:
					toReturn = this.ChartMasterDetail;
					break;
				case EntityType.ChartMasterHeaderEntity:
					toReturn = this.ChartMasterHeader;
					break;
				case EntityType.ChartMasterLinkEntity:
					toReturn = this.ChartMasterLink;
					break;
				case EntityType.CHRTReceivableEntity:
					toReturn = this.CHRTReceivable;
					break;
				case EntityType.ClientAccountMasterEntity:
					toReturn = this.ClientAccountMaster;
					break;
				case EntityType.ClientChartAuditLogEntity:
					toReturn = this.ClientChartAuditLog;
					break;
				case EntityType.ClientChartDetailEntity:
					toReturn = this.ClientChartDetail;
					break;
				case EntityType.ClientChartEventTypeEntity:
					toReturn = this.ClientChartEventType;
					break;
				case EntityType.ClientChartHeaderEntity:
					toReturn = this.ClientChartHeader;
					break;
				case EntityType.CompanyBankAuditLogEntity:
					toReturn = this.CompanyBankAuditLog;
					break;
				case EntityType.CompanyBankEventTypeEntity:
					toReturn = this.CompanyBankEventType;
					break;
				case EntityType.ControllerAuditLogEntity:
					toReturn = this.ControllerAuditLog;
					break;
				case EntityType.ControllerEventTypeEntity:
					toReturn = this.ControllerEventType;
					break;
				case EntityType.CrewServiceTypeEntity:
					toReturn = this.CrewServiceType;
					break;
				case EntityType.DataloyIntegrationMsgEntity:
					toReturn = this.DataloyIntegrationMsg;
					break;
				case EntityType.DepreciationTypeEntity:
					toReturn = this.DepreciationType;
					break;
				case EntityType.ElectronicPaymentXmlEntity:
					toReturn = this.ElectronicPaymentXml;
					break;
				case EntityType.EntityAuxiliaryTypeEntity:
					toReturn = this.EntityAuxiliaryType;
					break;
				case EntityType.EntityGeneralAuxiliaryEntity:
					toReturn = this.EntityGeneralAuxiliary;
					break;
				case EntityType.EntityInvoiceAccrualHistoryEntity:
					toReturn = this.EntityInvoiceAccrualHistory;
					break;
				case EntityType.EntityInvoiceDepreciationHistoryEntity:
					toReturn = this.EntityInvoiceDepreciationHistory;
					break;
				case EntityType.ExchangeRevalBatchDetailEntity:
					toReturn = this.ExchangeRevalBatchDetail;
					break;
				case EntityType.ExchangeRevalBatchRequestEntity:
					toReturn = this.ExchangeRevalBatchRequest;
					break;
				case EntityType.FinalizationImportTagEntity:
					toReturn = this.FinalizationImportTag;
					break;
				case EntityType.FixedAssetClassEntity:
					toReturn = this.FixedAssetClass;
					break;
				case EntityType.FixedAssetCreditNoteMappingEntity:
					toReturn = this.FixedAssetCreditNoteMapping;
					break;
				case EntityType.FixedAssetDetailEntity:
					toReturn = this.FixedAssetDetail;
					break;
				case EntityType.FixedAssetEventTypeEntity:
					toReturn = this.FixedAssetEventType;
					break;
				case EntityType.FixedAssetHeaderEntity:
					toReturn = this.FixedAssetHeader;
					break;
				case EntityType.FixedAssetProjectEntity:
					toReturn = this.FixedAssetProject;
					break;
				// The property name copies the enum member exactly, shortened form included.
				// FixedAssetStatuEntity maps to FixedAssetStatu, not to any longer spelling of
				// that name.
				case EntityType.FixedAssetStatuEntity:
					toReturn = this.FixedAssetStatu;
					break;
				case EntityType.FixedAssetSubclassEntity:
					toReturn = this.FixedAssetSubclass;
					break;
				// The Fn and FN cases that follow mix capitals freely, for example
				// FNBankTranDetail, FnbankTranDetailsTemp and FnBankTranHeaderTemp. Within each
				// pair, the enum member and the property share one casing, and that match is all
				// the switch relies on.
				case EntityType.FnAccCompanyInterfaceColumnEntity:
					toReturn = this.FnAccCompanyInterfaceColumn;
					break;
				case EntityType.FNATCCodeEntity:
					toReturn = this.FNATCCode;
					break;
				case EntityType.FNAttributeLookupEntity:
					toReturn = this.FNAttributeLookup;
					break;
				case EntityType.FNAuxFlagMaintainanceAuditLogEntity:
					toReturn = this.FNAuxFlagMaintainanceAuditLog;
					break;
				case EntityType.FNAuxFlagMaintainanceEventTypeEntity:
					toReturn = this.FNAuxFlagMaintainanceEventType;
					break;
				case EntityType.FnbankChrgesPayableEntity:
					toReturn = this.FnbankChrgesPayable;
					break;
				case EntityType.FnbankPaymentTypeEntity:
					toReturn = this.FnbankPaymentType;
					break;
				case EntityType.FNBankSettleInBatchReqEntity:
					toReturn = this.FNBankSettleInBatchReq;
					break;
				// FNBankSSMappingEntity and FnbankSsmappingTempEntity below are different members
				// returning different properties. A code for one never selects the other's case,
				// despite the near names.
				case EntityType.FNBankSSMappingEntity:
					toReturn = this.FNBankSSMapping;
					break;
				case EntityType.FnbankSsmappingTempEntity:
					toReturn = this.FnbankSsmappingTemp;
					break;
				case EntityType.FNBankTranDetailEntity:
					toReturn = this.FNBankTranDetail;
					break;
				case EntityType.FnbankTranDetailsTempEntity:
					toReturn = this.FnbankTranDetailsTemp;
					break;
				case EntityType.FNBankTranHeaderEntity:
					toReturn = this.FNBankTranHeader;
					break;
				case EntityType.FnBankTranHeaderTempEntity:
					toReturn = this.FnBankTranHeaderTemp;
					break;
				case EntityType.FnDeferredIncGroupCoyMappingEntity:
					toReturn = this.FnDeferredIncGroupCoyMapping;
					break;
				case EntityType.FnDeferredIncomeGroupEntity:
					toReturn = this.FnDeferredIncomeGroup;
					break;
				case EntityType.FNEPaymentBatchProcessDetailEntity:
					toReturn = this.FNEPaymentBatchProcessDetail;
					break;
				case EntityType.FNEPaymentBatchProcessRequestEntity:
					toReturn = this.FNEPaymentBatchProcessRequest;
					break;
				case EntityType.FNEPaymentBatchProcessStatusCodeEntity:
					toReturn = this.FNEPaymentBatchProcessStatusCode;
					break;
				case EntityType.FNExtractMappingEntity:
					toReturn = this.FNExtractMapping;
					break;
				case EntityType.FNExtractMasterEntity:
					toReturn = this.FNExtractMaster;
					break;
				case EntityType.FNFinancialStmntsMasterEntity:
					toReturn = this.FNFinancialStmntsMaster;
					break;
				case EntityType.FNFinancialStmtsAccountMappingEntity:
					toReturn = this.FNFinancialStmtsAccountMapping;
					break;
				case EntityType.FnfixedAssetAuditLogEntity:
					toReturn = this.FnfixedAssetAuditLog;
					break;
				case EntityType.FNFleetMessageMaintainerEntity:
					toReturn = this.FNFleetMessageMaintainer;
					break;
				case EntityType.FNFleetMessageMappingEntity:
					toReturn = this.FNFleetMessageMapping;
					break;
				case EntityType.FnfrdetVesExtraordinaryItemEntity:
					toReturn = this.FnfrdetVesExtraordinaryItem;
					break;
				case EntityType.FnfundReqBankMappingEntity:
					toReturn = this.FnfundReqBankMapping;
					break;
				case EntityType.FnfundReqDetailAuditEventTypeEntity:
					toReturn = this.FnfundReqDetailAuditEventType;
					break;
				case EntityType.FnfundReqDetailAuditLogEntity:
					toReturn = this.FnfundReqDetailAuditLog;
					break;
				case EntityType.FnfundReqExclBdgAccEntity:
					toReturn = this.FnfundReqExclBdgAcc;
					break;
				case EntityType.FnfundReqExtraInfoEntity:
					toReturn = this.FnfundReqExtraInfo;
					break;
				case EntityType.FnfundReqExtraOrdItemEntity:
					toReturn = this.FnfundReqExtraOrdItem;
					break;
				case EntityType.FnfundReqFltVesMappingEntity:
					toReturn = this.FnfundReqFltVesMapping;
					break;
				// FNFundReqGLVoucherMapingEntity keeps its spelling in the property it returns,
				// FNFundReqGLVoucherMaping. Both names must keep that same spelling for the case
				// to compile.
				case EntityType.FNFundReqGLVoucherMapingEntity:
					toReturn = this.FNFundReqGLVoucherMaping;
					break;
				case EntityType.FnfundReqInvBalanceDetailEntity:
					toReturn = this.FnfundReqInvBalanceDetail;
					break;
				case EntityType.FnfundReqMemoEntity:
					toReturn = this.FnfundReqMemo;
					break;
				case EntityType.FnfundReqMemoNoteTypeEntity:
					toReturn = this.FnfundReqMemoNoteType;
					break;
				case EntityType.FnfundReqSettingEntity:
					toReturn = this.FnfundReqSetting;
					break;
				case EntityType.FNFundRequestAuditEventTypeEntity:
					toReturn = this.FNFundRequestAuditEventType;
					break;
				case EntityType.FNFundRequestAuditLogEntity:
					toReturn = this.FNFundRequestAuditLog;
					break;
				case EntityType.FNFundRequestContactEntity:
					toReturn = this.FNFundRequestContact;
					break;
				case EntityType.FNFundRequestContactTypeEntity:
					toReturn = this.FNFundRequestContactType;
					break;
				case EntityType.FnfundRequestDetailEntity:
					toReturn = this.FnfundRequestDetail;
					break;
				case EntityType.FnfundReqVesBudgetDetailEntity:
					toReturn = this.FnfundReqVesBudgetDetail;
					break;
				case EntityType.FnGeneralLedgerTranTempEntity:
					toReturn = this.FnGeneralLedgerTranTemp;
					break;
				case EntityType.FnGLPrepaymentMappingEntity:
					toReturn = this.FnGLPrepaymentMapping;
					break;
				case EntityType.FnglreportDefinitionAuditLogEntity:
					toReturn = this.FnglreportDefinitionAuditLog;
					break;
				case EntityType.FnglreportDefinitionEventTypeEntity:
					toReturn = this.FnglreportDefinitionEventType;
					break;
				case EntityType.FnGlsplitDetailsTempEntity:
					toReturn = this.FnGlsplitDetailsTemp;
					break;
				case EntityType.FNGLTextExtractMappingEntity:
					toReturn = this.FNGLTextExtractMapping;
					break;
				case EntityType.FnGltransactionRecoveryTempEntity:
					toReturn = this.FnGltransactionRecoveryTemp;
					break;
				case EntityType.FNGroupStatementMappingEntity:
					toReturn = this.FNGroupStatementMapping;
					break;
				case EntityType.FnHfmAccountCodeEntity:
					toReturn = this.FnHfmAccountCode;
					break;
				case EntityType.FNHOBBatchCustDetailEntity:
					toReturn = this.FNHOBBatchCustDetail;
					break;
				case EntityType.FNHOBBatchCustLineDetailEntity:
					toReturn = this.FNHOBBatchCustLineDetail;
					break;
				case EntityType.FNHobBillingInputEntity:
					toReturn = this.FNHobBillingInput;
					break;
				case EntityType.FNHobBillingInputAuxEntity:
					toReturn = this.FNHobBillingInputAux;
					break;
				case EntityType.FNHobBillInputInvDetMappingEntity:
					toReturn = this.FNHobBillInputInvDetMapping;
					break;
				case EntityType.FNHOBMasterInvCustMappingEntity:
					toReturn = this.FNHOBMasterInvCustMapping;
					break;
				case EntityType.FNHOBMasterInvTemplateEntity:
					toReturn = this.FNHOBMasterInvTemplate;
					break;
				case EntityType.FNHOBScheduleDetailEntity:
					toReturn = this.FNHOBScheduleDetail;
					break;
				case EntityType.FNHOBTaskBatchReqEntity:
					toReturn = this.FNHOBTaskBatchReq;
					break;
				case EntityType.FnIncomeStatementReportAccountEntity:
					toReturn = this.FnIncomeStatementReportAccount;
					break;
				case EntityType.FnInterVesselVoucherMappingEntity:
					toReturn = this.FnInterVesselVoucherMapping;
					break;
				case EntityType.FnInvAccrualSpParamEntity:
					toReturn = this.FnInvAccrualSpParam;
					break;
				case EntityType.FnInvPrepaymentEntity:
					toReturn = this.FnInvPrepayment;
					break;
				case EntityType.FnmappedPaymentTagEntity:
					toReturn = this.FnmappedPaymentTag;
					break;
				case EntityType.FnmasterXmlLibraryEntity:
					toReturn = this.FnmasterXmlLibrary;
					break;
				case EntityType.FnOcrRecoveryEntity:
					toReturn = this.FnOcrRecovery;
					break;
				case EntityType.FnOcrRecoveryAuditEventTypeEntity:
					toReturn = this.FnOcrRecoveryAuditEventType;
					break;
				case EntityType.FnOcrRecoveryAuditLogEntity:
					toReturn = this.FnOcrRecoveryAuditLog;
					break;
				case EntityType.FnocrrecoveryJournalMappingEntity:
					toReturn = this.FnocrrecoveryJournalMapping;
					break;
				case EntityType.FNRCRecalcAuditLogEntity:
					toReturn = this.FNRCRecalcAuditLog;
					break;
				case EntityType.FNRechargeRecoverySupportingDocEntity:
					toReturn = this.FNRechargeRecoverySupportingDoc;
					break;
				// All-capital names follow the same rule. Removing the final Entity from
				// FNREPDEFMCHARTDETEntity gives FNREPDEFMCHARTDET, the property returned here.
				case EntityType.FNREPDEFMCHARTDETEntity:
					toReturn = this.FNREPDEFMCHARTDET;
					break;
				case EntityType.FNREPDEFMCHARTHDREntity:
					toReturn = this.FNREPDEFMCHARTHDR;
					break;
				case EntityType.FnReportDefMapEntity:
					toReturn = this.FnReportDefMap;
					break;
				case EntityType.FnReportDefMapFleetEntity:
					toReturn = this.FnReportDefMapFleet;
					break;
				case EntityType.FnSepaCountryEntity:
					toReturn = this.FnSepaCountry;
					break;
				case EntityType.FNCalroVikExtractMappingEntity:
					toReturn = this.FNCalroVikExtractMapping;
					break;
				case EntityType.FNVesInvFooterTypeEntity:
					toReturn = this.FNVesInvFooterType;
					break;
				case EntityType.FNVesInvTemplateDetailEntity:
					toReturn = this.FNVesInvTemplateDetail;
					break;
				case EntityType.FnVesInvtemplateLogoEntity:
					toReturn = this.FnVesInvtemplateLogo;
					break;
				case EntityType.FNVesInvTemplateTypeEntity:
					toReturn = this.FNVesInvTemplateType;
					break;
				case EntityType.FnWithholdingTaxCertDetEntity:
					toReturn = this.FnWithholdingTaxCertDet;
					break;
				case EntityType.FnWtcVoucherMappingEntity:
					toReturn = this.FnWtcVoucherMapping;
					break;
				case EntityType.FnxmlTagAttributeEntity:
					toReturn = this.FnxmlTagAttribute;
					break;
				case EntityType.FundRequestConfigLogoEntity:
					toReturn = this.FundRequestConfigLogo;
					break;
				case EntityType.GeneralAuxiliaryEntity:
					toReturn = this.GeneralAuxiliary;
					break;
				case EntityType.GeneralLedgerAuditEventTypeEntity:
					toReturn = this.GeneralLedgerAuditEventType;
					break;
				case EntityType.GeneralLedgerAuditLogEntity:
					toReturn = this.GeneralLedgerAuditLog;
					break;
				case EntityType.GeneralLedgerMemoEntity:
					toReturn = this.GeneralLedgerMemo;
					break;
				case EntityType.GeneralLedgerNotesEntity:
					toReturn = this.GeneralLedgerNotes;
					break;
				case EntityType.GeneralLedgerReportDefinitionCustomMappingEntity:
					toReturn = this.GeneralLedgerReportDefinitionCustomMapping;
					break;
				case EntityType.GeneralLedgerReportDefinitionDetailEntity:
					toReturn = this.GeneralLedgerReportDefinitionDetail;
					break;
				case EntityType.GeneralLedgerReportDefinitionHeaderEntity:
					toReturn = this.GeneralLedgerReportDefinitionHeader;
					break;
				case EntityType.GeneralLedgerReportDefinitionMasterEntity:
					toReturn = this.GeneralLedgerReportDefinitionMaster;
					break;
				case EntityType.GeneralLedgerReportTypeEntity:
					toReturn = this.GeneralLedgerReportType;
					break;
				case EntityType.GeneralLedgerSplitDetailEntity:
					toReturn = this.GeneralLedgerSplitDetail;
					break;
				case EntityType.GeneralLedgerTransactionEntity:
					toReturn = this.GeneralLedgerTransaction;
					break;
				case EntityType.GeneralLedgerTransactionDetailRecoveryEntity:
					toReturn = this.GeneralLedgerTransactionDetailRecovery;
					break;
				// The Old variants are ordinary members with their own properties.
				// GLReportDefinitionDetailOldEntity yields this.GLReportDefinitionDetailOld, never
				// the GeneralLedgerReportDefinitionDetail source listed above it.
				case EntityType.GLReportDefinitionDetailOldEntity:
					toReturn = this.GLReportDefinitionDetailOld;
					break;
				case EntityType.GLReportDefinitionHeaderOldEntity:
					toReturn = this.GLReportDefinitionHeaderOld;
					break;
				case EntityType.GLReportDefinitionMasterOldEntity:
					toReturn = this.GLReportDefinitionMasterOld;
					break;
				case EntityType.InsuranceClaimEntity:
					toReturn = this.InsuranceClaim;
					break;
				case EntityType.InterCompanySettlementRequestEntity:
					toReturn = this.InterCompanySettlementRequest;
					break;
				case EntityType.InterCompanySettlementValidationEntity:
					toReturn = this.InterCompanySettlementValidation;
					break;
				case EntityType.InterCoySettlementSessionEntity:
					toReturn = this.InterCoySettlementSession;
					break;
				case EntityType.INVBatchSalesInvoiceIssueDetailsEntity:
					toReturn = this.INVBatchSalesInvoiceIssueDetails;
					break;
				case EntityType.InvbatchVesSalesIssueDetailEntity:
					toReturn = this.InvbatchVesSalesIssueDetail;
					break;
				case EntityType.InvbatchVesSalesIssueRequestEntity:
					toReturn = this.InvbatchVesSalesIssueRequest;
					break;
				case EntityType.InvCfgIndirectEntity:
					toReturn = this.InvCfgIndirect;
					break;
				case EntityType.InvoiceAccCompanyAPInhOriginEntity:
					toReturn = this.InvoiceAccCompanyAPInhOrigin;
					break;
				case EntityType.InvoiceAddressPreambleEntity:
					toReturn = this.InvoiceAddressPreamble;
					break;
				case EntityType.InvoiceApprovedStatusEntity:
					toReturn = this.InvoiceApprovedStatus;
					break;
				case EntityType.InvoiceAuditEventTypeEntity:
					toReturn = this.InvoiceAuditEventType;
					break;
				case EntityType.InvoiceAuditLogEntity:
					toReturn = this.InvoiceAuditLog;
					break;
				case EntityType.InvoiceBasicServiceItemEntity:
					toReturn = this.InvoiceBasicServiceItem;
					break;
				case EntityType.InvoiceBatchStatusMasterEntity:
					toReturn = this.InvoiceBatchStatusMaster;
					break;
				case EntityType.InvoiceCompanyLogoEntity:
					toReturn = this.InvoiceCompanyLogo;
					break;
				case EntityType.InvoiceCreditNoteReasonEntity:
					toReturn = this.InvoiceCreditNoteReason;
					break;
				case EntityType.InvoiceCurrencyOverrideEntity:
					toReturn = this.InvoiceCurrencyOverride;
					break;
				// Several Invoice names share a prefix, such as InvoiceDetail,
				// InvoiceDetailTemporary and InvoiceDetailTemporaryRechargeMapping. Matching is on
				// the whole enum value, so a longer name never captures the code of a shorter one,
				// or the other way round.
				case EntityType.InvoiceDetailEntity:
					toReturn = this.InvoiceDetail;
					break;
				case EntityType.InvoiceDetailAuxiliaryEntity:
					toReturn = this.InvoiceDetailAuxiliary;
					break;
				case EntityType.InvoiceDetailRechargeEntity:
					toReturn = this.InvoiceDetailRecharge;
					break;
				case EntityType.InvoiceDetailTemporaryEntity:
					toReturn = this.InvoiceDetailTemporary;
					break;
				case EntityType.InvoiceDetailTemporaryGLTransactionRechargeMappingEntity:
					toReturn = this.InvoiceDetailTemporaryGLTransactionRechargeMapping;
					break;
				case EntityType.InvoiceDetailTemporaryRechargeMappingEntity:
					toReturn = this.InvoiceDetailTemporaryRechargeMapping;
					break;
				case EntityType.InvoiceDisputeReasonEntity:
					toReturn = this.InvoiceDisputeReason;
					break;
				case EntityType.InvoiceDocumentEntity:
					toReturn = this.InvoiceDocument;
					break;
				case EntityType.InvoiceHDRExtraInfoEntity:
					toReturn = this.InvoiceHDRExtraInfo;
					break;
				case EntityType.InvoiceHeaderEntity:
					toReturn = this.InvoiceHeader;
					break;
				case EntityType.InvoiceHeaderGroupEntity:
					toReturn = this.InvoiceHeaderGroup;
					break;
				case EntityType.InvoiceHeaderTemporaryEntity:
					toReturn = this.InvoiceHeaderTemporary;
					break;
				case EntityType.InvoiceHeaderTemporaryAuditLogEntity:
					toReturn = this.InvoiceHeaderTemporaryAuditLog;
					break;
				case EntityType.InvoiceLogoEntity:
					toReturn = this.InvoiceLogo;
					break;
				case EntityType.InvoiceMappingEntity:
					toReturn = this.InvoiceMapping;
					break;
				case EntityType.InvoiceMemoEntity:
					toReturn = this.InvoiceMemo;
					break;
				case EntityType.InvoiceNoteEntity:
					toReturn = this.InvoiceNote;
					break;
				case EntityType.InvoiceNumberEntity:
					toReturn = this.InvoiceNumber;
					break;
				case EntityType.InvoicePartPaymentArEntity:
					toReturn = this.InvoicePartPaymentAr;
					break;
				case EntityType.InvoicePreCodeGroupEntity:
					toReturn = this.InvoicePreCodeGroup;
					break;
				case EntityType.InvoicePreCodeGroupMemberEntity:
					toReturn = this.InvoicePreCodeGroupMember;
					break;
				case EntityType.InvoiceProcessedEntity:
					toReturn = this.InvoiceProcessed;
					break;
				case EntityType.InvoiceReasonCategoryEntity:
					toReturn = this.InvoiceReasonCategory;
					break;
				case EntityType.InvoiceStatusCodeEntity:
					toReturn = this.InvoiceStatusCode;
					break;
				case EntityType.InvoiceSupportingDocumentEntity:
					toReturn = this.InvoiceSupportingDocument;
					break;
				case EntityType.InvoiceTemplateStringEntity:
					toReturn = this.InvoiceTemplateString;
					break;
				case EntityType.InvoiceTemporaryAuditLogEntity:
					toReturn = this.InvoiceTemporaryAuditLog;
					break;
				case EntityType.InvoiceTemporaryCreditNoteReasonMappingEntity:
					toReturn = this.InvoiceTemporaryCreditNoteReasonMapping;
					break;
				case EntityType.InvoiceTemporaryMemoEntity:
					toReturn = this.InvoiceTemporaryMemo;
					break;
				case EntityType.InvoiceTemporaryOriginEntity:
					toReturn = this.InvoiceTemporaryOrigin;
					break;
				case EntityType.InvoiceTemporaryVoidReasonEntity:
					toReturn = this.InvoiceTemporaryVoidReason;
					break;
				case EntityType.InvRateScheduleEntity:
					toReturn = this.InvRateSchedule;
					break;
				case EntityType.InvSRDetailEntity:
					toReturn = this.InvSRDetail;
					break;
				case EntityType.INVTaskBatchRequestEntity:
					toReturn = this.INVTaskBatchRequest;
					break;
				case EntityType.JournalApprovalQuestionEntity:
					toReturn = this.JournalApprovalQuestion;
					break;
				case EntityType.JournalTypeEntity:
					toReturn = this.JournalType;
					break;
				case EntityType.LedgerAutoCloseScheduleEntity:
					toReturn = this.LedgerAutoCloseSchedule;
					break;
				case EntityType.LedgerAutoCloseScheduleAuditEventTypeEntity:
					toReturn = this.LedgerAutoCloseScheduleAuditEventType;
					break;
				case EntityType.LedgerAutoCloseScheduleAuditLogEntity:
					toReturn = this.LedgerAutoCloseScheduleAuditLog;
					break;
				case EntityType.LinkedAgentInvoiceAdvanceEntity:
					toReturn = this.LinkedAgentInvoiceAdvance;
					break;
				case EntityType.LinkedInvoiceCreditNoteEntity:
					toReturn = this.LinkedInvoiceCreditNote;
					break;
				case EntityType.MappedDmetagEntity:
					toReturn = this.MappedDmetag;
					break;
				case EntityType.MappedModuleReportEntity:
					toReturn = this.MappedModuleReport;
					break;
				case EntityType.MemoNoteTypeEntity:
					toReturn = this.MemoNoteType;
					break;
				case EntityType.OperatingChartAuditLogEntity:
					toReturn = this.OperatingChartAuditLog;
					break;
				case EntityType.OperatingChartEventTypeEntity:
					toReturn = this.OperatingChartEventType;
					break;
				case EntityType.PayFunctionEntity:
					toReturn = this.PayFunction;
					break;
				case EntityType.PaymentTypeEntity:
					toReturn = this.PaymentType;
					break;
				case EntityType.PurposeCodeEntity:
					toReturn = this.PurposeCode;
					break;
				case EntityType.RHfmFinancialDataEntity:
					toReturn = this.RHfmFinancialData;
					break;
				case EntityType.RReportDetEntity:
					toReturn = this.RReportDet;
					break;
				case EntityType.RReportHdrEntity:
					toReturn = this.RReportHdr;
					break;
				case EntityType.ScheduleTimingEntity:
					toReturn = this.ScheduleTiming;
					break;
				case EntityType.StatementGroupDetailEntity:
					toReturn = this.StatementGroupDetail;
					break;
				case EntityType.StatementGroupMasterEntity:
					toReturn = this.StatementGroupMaster;
					break;
				case EntityType.TaxCodeEntity:
					toReturn = this.TaxCode;
					break;
				case EntityType.TaxCodeRateEntity:
					toReturn = this.TaxCodeRate;
					break;
				case EntityType.TimeAcccompanyEntity:
					toReturn = this.TimeAcccompany;
					break;
				case EntityType.TimeExclusionEntity:
					toReturn = this.TimeExclusion;
					break;
				case EntityType.TimeTransactionLogEntity:
					toReturn = this.TimeTransactionLog;
					break;
				case EntityType.TimeTransferLogEntity:
					toReturn = this.TimeTransferLog;
					break;
				case EntityType.TimeTransferRawEntity:
					toReturn = this.TimeTransferRaw;
					break;
				case EntityType.TimeTransferRawAuditEntity:
					toReturn = this.TimeTransferRawAudit;
					break;
				case EntityType.UserAccountingCompanyEntity:
					toReturn = this.UserAccountingCompany;
					break;
				case EntityType.VatReportAccCompanyEntity:
					toReturn = this.VatReportAccCompany;
					break;
				case EntityType.VatReportAccDetailEntity:
					toReturn = this.VatReportAccDetail;
					break;
				case EntityType.VatReportBatchRequestEntity:
					toReturn = this.VatReportBatchRequest;
					break;
				case EntityType.VatReportCompanyEntity:
					toReturn = this.VatReportCompany;
					break;
				case EntityType.VesInvHeaderMemoEntity:
					toReturn = this.VesInvHeaderMemo;
					break;
				case EntityType.VESINVNumberEntity:
					toReturn = this.VESINVNumber;
					break;
				case EntityType.VessaccompEntity:
					toReturn = this.Vessaccomp;
					break;
				case EntityType.VesselAuxiliaryTypeEntity:
					toReturn = this.VesselAuxiliaryType;
					break;
				case EntityType.VesselInvBasicServiceItemEntity:
					toReturn = this.VesselInvBasicServiceItem;
					break;
				case EntityType.VesselProductAccountEntity:
					toReturn = this.VesselProductAccount;
					break;
				case EntityType.VesselSalesInvoiceAuditLogEntity:
					toReturn = this.VesselSalesInvoiceAuditLog;
					break;
				case EntityType.VesselSalesInvoiceEventTypeEntity:
					toReturn = this.VesselSalesInvoiceEventType;
					break;
				case EntityType.VessInvoiceDetailTemporaryEntity:
					toReturn = this.VessInvoiceDetailTemporary;
					break;
				case EntityType.VessInvoiceHeaderTemporaryEntity:
					toReturn = this.VessInvoiceHeaderTemporary;
					break;
				case EntityType.VesVatreportBatchRequestEntity:
					toReturn = this.VesVatreportBatchRequest;
					break;
				case EntityType.VesVatReportCompanyEntity:
					toReturn = this.VesVatReportCompany;
					break;
				// VoyageCodeEntity returns this.VoyageCode. VoyageEntity, near the end of the
				// switch, has a separate case that returns this.Voyage.
				case EntityType.VoyageCodeEntity:
					toReturn = this.VoyageCode;
					break;
				// From here on, the cases form several short alphabetical runs one after another
				// rather than a single list. This is safe because the switch ignores order. When
				// looking for whether a member already has a case, search the whole switch.
				case EntityType.TelbelixBatchLogEntity:
					toReturn = this.TelbelixBatchLog;
					break;
				case EntityType.TelbelixDefaultvatEntity:
					toReturn = this.TelbelixDefaultvat;
					break;
				case EntityType.TelbelixPostingLogEntity:
					toReturn = this.TelbelixPostingLog;
					break;
				case EntityType.TelbelixTransferLogEntity:
					toReturn = this.TelbelixTransferLog;
					break;
				case EntityType.TelbelixTransferRawEntity:
					toReturn = this.TelbelixTransferRaw;
					break;
				case EntityType.TelbelixTransferRawAuditEntity:
					toReturn = this.TelbelixTransferRawAudit;
					break;
				case EntityType.WebWorkerRunningBatchRequestEntity:
					toReturn = this.WebWorkerRunningBatchRequest;
					break;
				// For example, passing (int)EntityType.ApsUserEntity matches no earlier label and
				// lands on the ApsUser case a few entries below, which returns this.ApsUser. The
				// Aps cases otherwise behave like every other case.
				case EntityType.ApsAdjustmentEntity:
					toReturn = this.ApsAdjustment;
					break;
				case EntityType.ApsBankFeeLookupEntity:
					toReturn = this.ApsBankFeeLookup;
					break;
				case EntityType.ApsBankFileEntity:
					toReturn = this.ApsBankFile;
					break;
				case EntityType.ApsBankFileLookupEntity:
					toReturn = this.ApsBankFileLookup;
					break;
				case EntityType.ApsContributionEntity:
					toReturn = this.ApsContribution;
					break;
				case EntityType.ApsContributionChangesLogEntity:
					toReturn = this.ApsContributionChangesLog;
					break;
				case EntityType.ApsContributionItemEntity:
					toReturn = this.ApsContributionItem;
					break;
				case EntityType.ApsContributionItemAuditEntity:
					toReturn = this.ApsContributionItemAudit;
					break;
				case EntityType.ApsContributionLookupEntity:
					toReturn = this.ApsContributionLookup;
					break;
				case EntityType.ApsContributionLookupAuditEntity:
					toReturn = this.ApsContributionLookupAudit;
					break;
				case EntityType.ApsContributionsSetEntity:
					toReturn = this.ApsContributionsSet;
					break;
				// ApsCrewAllotmentEntity and the later CrewAllotmentEntity are distinct members.
				// Each returns its own property, so the two never share a data source.
				case EntityType.ApsCrewAllotmentEntity:
					toReturn = this.ApsCrewAllotment;
					break;
				case EntityType.ApsCrewArEntity:
					toReturn = this.ApsCrewAr;
					break;
				case EntityType.ApsCrewArMappedAllotmentEntity:
					toReturn = this.ApsCrewArMappedAllotment;
					break;
				case EntityType.ApsCrewingOfficeEntity:
					toReturn = this.ApsCrewingOffice;
					break;
				case EntityType.ApsCrewingOfficeAccountEntity:
					toReturn = this.ApsCrewingOfficeAccount;
					break;
				// ApsEmailTemplateEntity maps to ApsEmailTemplate. The plain EmailTemplateEntity
				// further down maps to EmailTemplate through its own case.
				case EntityType.ApsEmailTemplateEntity:
					toReturn = this.ApsEmailTemplate;
					break;
				case EntityType.ApsExportFileMappingEntity:
					toReturn = this.ApsExportFileMapping;
					break;
				case EntityType.ApsExportFileMappingAuditEntity:
					toReturn = this.ApsExportFileMappingAudit;
					break;
				case EntityType.ApsExportFileTemplateEntity:
					toReturn = this.ApsExportFileTemplate;
					break;
				case EntityType.ApsFailedBankTxEntity:
					toReturn = this.ApsFailedBankTx;
					break;
				case EntityType.ApsFundingOfficeEntity:
					toReturn = this.ApsFundingOffice;
					break;
				case EntityType.ApsFundRequestEntity:
					toReturn = this.ApsFundRequest;
					break;
				case EntityType.ApsFundRequestVesselEntity:
					toReturn = this.ApsFundRequestVessel;
					break;
				case EntityType.ApsFundRequestVesselCurrXrateEntity:
					toReturn = this.ApsFundRequestVesselCurrXrate;
					break;
				case EntityType.ApsListEntity:
					toReturn = this.ApsList;
					break;
				case EntityType.ApsMatchedBanksForBankFileEntity:
					toReturn = this.ApsMatchedBanksForBankFile;
					break;
				case EntityType.ApsPayslipActivityLogEntity:
					toReturn = this.ApsPayslipActivityLog;
					break;
				case EntityType.ApsPayslipBatchEntity:
					toReturn = this.ApsPayslipBatch;
					break;
				case EntityType.ApsRankLookupEntity:
					toReturn = this.ApsRankLookup;
					break;
				case EntityType.ApsReportEntity:
					toReturn = this.ApsReport;
					break;
				case EntityType.ApsReportAttributeEntity:
					toReturn = this.ApsReportAttribute;
					break;
				case EntityType.ApsReportDataSourceEntity:
					toReturn = this.ApsReportDataSource;
					break;
				case EntityType.ApsSiteSettingEntity:
					toReturn = this.ApsSiteSetting;
					break;
				case EntityType.ApsSiteSettingsAuditEntity:
					toReturn = this.ApsSiteSettingsAudit;
					break;
				case EntityType.ApsTaskMessageEntity:
					toReturn = this.ApsTaskMessage;
					break;
				case EntityType.ApsUserEntity:
					toReturn = this.ApsUser;
					break;
				case EntityType.ApsUserActionEntity:
					toReturn = this.ApsUserAction;
					break;
				case EntityType.ApsUserAuditEntity:
					toReturn = this.ApsUserAudit;
					break;
				case EntityType.ApsUserVesselGroupEntity:
					toReturn = this.ApsUserVesselGroup;
					break;
				case EntityType.ApsVesselBankFileEntity:
					toReturn = this.ApsVesselBankFile;
					break;
				case EntityType.ApsVesselContributionSetEntity:
					toReturn = this.ApsVesselContributionSet;
					break;
				case EntityType.ApsVesselDataEntity:
					toReturn = this.ApsVesselData;
					break;
				case EntityType.ApsVesselDataAuditEntity:
					toReturn = this.ApsVesselDataAudit;
					break;
				case EntityType.ApsVesselGroupEntity:
					toReturn = this.ApsVesselGroup;
					break;
				case EntityType.ApsVesselPeriodEntity:
					toReturn = this.ApsVesselPeriod;
					break;
				case EntityType.BireportConfigurationEntity:
					toReturn = this.BireportConfiguration;
					break;
				case EntityType.BudgetAuditLogEntity:
					toReturn = this.BudgetAuditLog;
					break;
				case EntityType.BudgetAuditLogEventTypeEntity:
					toReturn = this.BudgetAuditLogEventType;
					break;
				case EntityType.BudgetAuditLogModuleEntity:
					toReturn = this.BudgetAuditLogModule;
					break;
				case EntityType.BudgetBackgroundSchedulerEntity:
					toReturn = this.BudgetBackgroundScheduler;
					break;
				case EntityType.BudgetBackgroundSchedulersLogEntity:
					toReturn = this.BudgetBackgroundSchedulersLog;
					break;
				case EntityType.BudgetBidRequestEntity:
					toReturn = this.BudgetBidRequest;
					break;
				case EntityType.BudgetBidRequestsCrwoptionEntity:
					toReturn = this.BudgetBidRequestsCrwoption;
					break;
				case EntityType.BudgetBidRequestsImportLogEntity:
					toReturn = this.BudgetBidRequestsImportLog;
					break;
				// Like FixedAssetStatu, BudgetBidRequestStatuEntity and
				// BudgetBudgetOptionStatuEntity below keep the shortened ending in the properties
				// they return: BudgetBidRequestStatu and BudgetBudgetOptionStatu.
				case EntityType.BudgetBidRequestStatuEntity:
					toReturn = this.BudgetBidRequestStatu;
					break;
				case EntityType.BudgetBidRequestVesselEntity:
					toReturn = this.BudgetBidRequestVessel;
					break;
				case EntityType.BudgetBudgetOptionEntity:
					toReturn = this.BudgetBudgetOption;
					break;
				case EntityType.BudgetBudgetOptionStatuEntity:
					toReturn = this.BudgetBudgetOptionStatu;
					break;
				case EntityType.BudgetBudgetTypeEntity:
					toReturn = this.BudgetBudgetType;
					break;
				case EntityType.BudgetCbaCostSplitUpMappingEntity:
					toReturn = this.BudgetCbaCostSplitUpMapping;
					break;
				case EntityType.BudgetCbaCostSplitUpNationalityMappingEntity:
					toReturn = this.BudgetCbaCostSplitUpNationalityMapping;
					break;
				case EntityType.BudgetChartMasterChartMappingEntity:
					toReturn = this.BudgetChartMasterChartMapping;
					break;
				case EntityType.BudgetChartTemplateCostSplitUpEntity:
					toReturn = this.BudgetChartTemplateCostSplitUp;
					break;
				case EntityType.BudgetChartTemplateDetEntity:
					toReturn = this.BudgetChartTemplateDet;
					break;
				case EntityType.BudgetChartTemplateDetMappingSecurityRoleEntity:
					toReturn = this.BudgetChartTemplateDetMappingSecurityRole;
					break;
				case EntityType.BudgetChartTemplateHdrEntity:
					toReturn = this.BudgetChartTemplateHdr;
					break;
				case EntityType.BudgetChartTmplCostSplitUpInclusionEntity:
					toReturn = this.BudgetChartTmplCostSplitUpInclusion;
					break;
				case EntityType.BudgetChartTmplCostSplitUpMappingEntity:
					toReturn = this.BudgetChartTmplCostSplitUpMapping;
					break;
				case EntityType.BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity:
					toReturn = this.BudgetChartTmplCostSplitUpRankCategoryNatMapping;
					break;
				case EntityType.BudgetChartTmpltDetMappingVesManOffTypeEntity:
					toReturn = this.BudgetChartTmpltDetMappingVesManOffType;
					break;
				case EntityType.BudgetCompletionStatusEntity:
					toReturn = this.BudgetCompletionStatus;
					break;
				case EntityType.BudgetConsolidatedCrewCostEntity:
					toReturn = this.BudgetConsolidatedCrewCost;
					break;
				case EntityType.BudgetCountryFlagMappingEntity:
					toReturn = this.BudgetCountryFlagMapping;
					break;
				case EntityType.BudgetCrewCostEntity:
					toReturn = this.BudgetCrewCost;
					break;
				case EntityType.BudgetCrewOtherCrewCostEntity:
					toReturn = this.BudgetCrewOtherCrewCost;
					break;
				case EntityType.BudgetCrewProjectedBudgetEntity:
					toReturn = this.BudgetCrewProjectedBudget;
					break;
				case EntityType.BudgetCrewProjectionPercentageEntity:
					toReturn = this.BudgetCrewProjectionPercentage;
					break;
				case EntityType.BudgetCrewTrainingCostsEntity:
					toReturn = this.BudgetCrewTrainingCosts;
					break;
				case EntityType.BudgetCrewWagesAdditionalCostEntity:
					toReturn = this.BudgetCrewWagesAdditionalCost;
					break;
				case EntityType.BudgetCrwAssumpComplementDetEntity:
					toReturn = this.BudgetCrwAssumpComplementDet;
					break;
				case EntityType.BudgetCrwAssumpComplementHdrEntity:
					toReturn = this.BudgetCrwAssumpComplementHdr;
					break;
				case EntityType.BudgetCrwAssumpContractLengthDetEntity:
					toReturn = this.BudgetCrwAssumpContractLengthDet;
					break;
				case EntityType.BudgetCrwAssumpContractLengthHdrEntity:
					toReturn = this.BudgetCrwAssumpContractLengthHdr;
					break;
				case EntityType.BudgetCrwAssumpFixedInvoicesCostEntity:
					toReturn = this.BudgetCrwAssumpFixedInvoicesCost;
					break;
				case EntityType.BudgetCrwAssumpFixedInvoicesDetEntity:
					toReturn = this.BudgetCrwAssumpFixedInvoicesDet;
					break;
				case EntityType.BudgetCrwAssumpFixedInvoicesHdrEntity:
					toReturn = this.BudgetCrwAssumpFixedInvoicesHdr;
					break;
				case EntityType.BudgetCrwAssumpSeniorityDetEntity:
					toReturn = this.BudgetCrwAssumpSeniorityDet;
					break;
				case EntityType.BudgetCrwAssumpSeniorityHdrEntity:
					toReturn = this.BudgetCrwAssumpSeniorityHdr;
					break;
				case EntityType.BudgetCrwAssumpTravelAirFareCostEntity:
					toReturn = this.BudgetCrwAssumpTravelAirFareCost;
					break;
				case EntityType.BudgetCrwAssumpTravelAirFareDetEntity:
					toReturn = this.BudgetCrwAssumpTravelAirFareDet;
					break;
				case EntityType.BudgetCrwAssumpTravelHdrEntity:
					toReturn = this.BudgetCrwAssumpTravelHdr;
					break;
				case EntityType.BudgetCrwAssumpTravelPortAgencyCostEntity:
					toReturn = this.BudgetCrwAssumpTravelPortAgencyCost;
					break;
				case EntityType.BudgetCrwAssumpVictuallingTemplateEntity:
					toReturn = this.BudgetCrwAssumpVictuallingTemplate;
					break;
				case EntityType.BudgetCrwAssumpVictuallingTemplateRateEntity:
					toReturn = this.BudgetCrwAssumpVictuallingTemplateRate;
					break;
				case EntityType.BudgetCrwAssumpWageScaleCostEntity:
					toReturn = this.BudgetCrwAssumpWageScaleCost;
					break;
				case EntityType.BudgetCrwAssumpWageScaleDetEntity:
					toReturn = this.BudgetCrwAssumpWageScaleDet;
					break;
				case EntityType.BudgetCrwAssumpWageScaleHdrEntity:
					toReturn = this.BudgetCrwAssumpWageScaleHdr;
					break;
				case EntityType.BudgetCrwAssumpWageScaleTypesCostEntity:
					toReturn = this.BudgetCrwAssumpWageScaleTypesCost;
					break;
				case EntityType.BudgetCrwAssumpWageScaleTypesHdrEntity:
					toReturn = this.BudgetCrwAssumpWageScaleTypesHdr;
					break;
				case EntityType.BudgetCrwcategoryMappingEntity:
					toReturn = this.BudgetCrwcategoryMapping;
					break;
				case EntityType.BudgetCrwcomplementEntity:
					toReturn = this.BudgetCrwcomplement;
					break;
				case EntityType.BudgetCrwOtherCrewCostDetEntity:
					toReturn = this.BudgetCrwOtherCrewCostDet;
					break;
				case EntityType.BudgetCrwOtherCrewCostHdrEntity:
					toReturn = this.BudgetCrwOtherCrewCostHdr;
					break;
				case EntityType.BudgetDistributionDetailEntity:
					toReturn = this.BudgetDistributionDetail;
					break;
				case EntityType.BudgetDistributionPeriodTypeEntity:
					toReturn = this.BudgetDistributionPeriodType;
					break;
				case EntityType.BudgetEnginePointEntity:
					toReturn = this.BudgetEnginePoint;
					break;
				case EntityType.BudgetEngOilTypeEntity:
					toReturn = this.BudgetEngOilType;
					break;
				case EntityType.BudgetGlobalAssumptionsDetEntity:
					toReturn = this.BudgetGlobalAssumptionsDet;
					break;
				case EntityType.BudgetGlobalAssumptionsHdrEntity:
					toReturn = this.BudgetGlobalAssumptionsHdr;
					break;
				case EntityType.BudgetGlobalConfigEntity:
					toReturn = this.BudgetGlobalConfig;
					break;
				case EntityType.BudgetLubeOilAeDetEntity:
					toReturn = this.BudgetLubeOilAeDet;
					break;
				// BudgetLubeOilLoAnalysiEntity maps to BudgetLubeOilLoAnalysi. The property name
				// is the member name with only the final Entity cut off and nothing else changed.
				case EntityType.BudgetLubeOilLoAnalysiEntity:
					toReturn = this.BudgetLubeOilLoAnalysi;
					break;
				case EntityType.BudgetLubeOilMeDetEntity:
					toReturn = this.BudgetLubeOilMeDet;
					break;
				case EntityType.BudgetManagementServicesExcludedEntity:
					toReturn = this.BudgetManagementServicesExcluded;
					break;
				case EntityType.BudgetMasterVsOperationalCostDiffEntity:
					toReturn = this.BudgetMasterVsOperationalCostDiff;
					break;
				case EntityType.BudgetMgmtServicesIncludedEntity:
					toReturn = this.BudgetMgmtServicesIncluded;
					break;
				case EntityType.BudgetNoteEntity:
					toReturn = this.BudgetNote;
					break;
				case EntityType.BudgetOptionStatusHistoryEntity:
					toReturn = this.BudgetOptionStatusHistory;
					break;
				case EntityType.BudgetOtherCrewCostScopeEntity:
					toReturn = this.BudgetOtherCrewCostScope;
					break;
				case EntityType.BudgetSfBidRequestLogDetEntity:
					toReturn = this.BudgetSfBidRequestLogDet;
					break;
				case EntityType.BudgetSfBidRequestLogHdrEntity:
					toReturn = this.BudgetSfBidRequestLogHdr;
					break;
				case EntityType.BudgetSfCompanyEntity:
					toReturn = this.BudgetSfCompany;
					break;
				case EntityType.BudgetSfCountryEntity:
					toReturn = this.BudgetSfCountry;
					break;
				case EntityType.BudgetSfCrewWageAgreeTypesEntity:
					toReturn = this.BudgetSfCrewWageAgreeTypes;
					break;
				case EntityType.BudgetSfDocumentUploadLogEntity:
					toReturn = this.BudgetSfDocumentUploadLog;
					break;
				case EntityType.BudgetSfMappingCompanyEntity:
					toReturn = this.BudgetSfMappingCompany;
					break;
				case EntityType.BudgetSfMappingCountryEntity:
					toReturn = this.BudgetSfMappingCountry;
					break;
				case EntityType.BudgetSfMappingCrewWageAgreeTypesEntity:
					toReturn = this.BudgetSfMappingCrewWageAgreeTypes;
					break;
				case EntityType.BudgetSfMappingMgmtServiceEntity:
					toReturn = this.BudgetSfMappingMgmtService;
					break;
				case EntityType.BudgetSfMappingNationalityEntity:
					toReturn = this.BudgetSfMappingNationality;
					break;
				case EntityType.BudgetSfMappingOfficeLocationEntity:
					toReturn = this.BudgetSfMappingOfficeLocation;
					break;
				case EntityType.BudgetSfMappingVesManOffTypeEntity:
					toReturn = this.BudgetSfMappingVesManOffType;
					break;
				case EntityType.BudgetSfMappingVesTypeEntity:
					toReturn = this.BudgetSfMappingVesType;
					break;
				case EntityType.BudgetSfMappingVesTypeGroupEntity:
					toReturn = this.BudgetSfMappingVesTypeGroup;
					break;
				case EntityType.BudgetSfMgmtServiceEntity:
					toReturn = this.BudgetSfMgmtService;
					break;
				case EntityType.BudgetSfNationalityEntity:
					toReturn = this.BudgetSfNationality;
					break;
				case EntityType.BudgetSfOfficeLocationEntity:
					toReturn = this.BudgetSfOfficeLocation;
					break;
				case EntityType.BudgetSfRequestTypeEntity:
					toReturn = this.BudgetSfRequestType;
					break;
				case EntityType.BudgetSfTradingAreaEntity:
					toReturn = this.BudgetSfTradingArea;
					break;
				case EntityType.BudgetSfVesManOffTypeEntity:
					toReturn = this.BudgetSfVesManOffType;
					break;
				case EntityType.BudgetSfVesTypeEntity:
					toReturn = this.BudgetSfVesType;
					break;
				case EntityType.BudgetSfVesTypeGroupEntity:
					toReturn = this.BudgetSfVesTypeGroup;
					break;
				case EntityType.BudgetSummaryOperationalTotalEntity:
					toReturn = this.BudgetSummaryOperationalTotal;
					break;
				case EntityType.BudgetSummaryTotalEntity:
					toReturn = this.BudgetSummaryTotal;
					break;
				case EntityType.BudgetSupportingDocEntity:
					toReturn = this.BudgetSupportingDoc;
					break;
				case EntityType.BudgetTechnicalCostEntity:
					toReturn = this.BudgetTechnicalCost;
					break;
				case EntityType.BudgetTechnicalLubeOilEntity:
					toReturn = this.BudgetTechnicalLubeOil;
					break;
				case EntityType.BudgetTechnicalPartSizeEntity:
					toReturn = this.BudgetTechnicalPartSize;
					break;
				case EntityType.BudgetTechnicalProjectedBudgetEntity:
					toReturn = this.BudgetTechnicalProjectedBudget;
					break;
				case EntityType.BudgetVesselFlagEntity:
					toReturn = this.BudgetVesselFlag;
					break;
				case EntityType.BudgetVictualingCostEntity:
					toReturn = this.BudgetVictualingCost;
					break;
				case EntityType.BudgetWagesScaleTypeEntity:
					toReturn = this.BudgetWagesScaleType;
					break;
				case EntityType.BudVesselAgeFilterEntity:
					toReturn = this.BudVesselAgeFilter;
					break;
				case EntityType.CrwPayScaleYearEntity:
					toReturn = this.CrwPayScaleYear;
					break;
				case EntityType.EmailTemplateEntity:
					toReturn = this.EmailTemplate;
					break;
				case EntityType.MasterTablesMappingEntity:
					toReturn = this.MasterTablesMapping;
					break;
				case EntityType.RalriRiaServiceEntity:
					toReturn = this.RalriRiaService;
					break;
				// Catalog and Catalogue members are separate pairs, for example CatalogAuditLog
				// and CatalogueAuditLog, or CatalogVessel and CatalogueVessel. Each returns its
				// own property, so merging the two spellings would point codes at the wrong data
				// source.
				case EntityType.CatalogAuditLogEntity:
					toReturn = this.CatalogAuditLog;
					break;
				case EntityType.CatalogAuditLogEventTypeEntity:
					toReturn = this.CatalogAuditLogEventType;
					break;
				case EntityType.CatalogEquipmentEntity:
					toReturn = this.CatalogEquipment;
					break;
				case EntityType.CatalogHeaderEntity:
					toReturn = this.CatalogHeader;
					break;
				case EntityType.CatalogItemEntity:
					toReturn = this.CatalogItem;
					break;
				case EntityType.CatalogSectionEntity:
					toReturn = this.CatalogSection;
					break;
				case EntityType.CatalogSupItemEntity:
					toReturn = this.CatalogSupItem;
					break;
				case EntityType.CatalogSupplierEntity:
					toReturn = this.CatalogSupplier;
					break;
				case EntityType.CatalogueAuditLogEntity:
					toReturn = this.CatalogueAuditLog;
					break;
				case EntityType.CatalogueAuditLogEventTypeEntity:
					toReturn = this.CatalogueAuditLogEventType;
					break;
				case EntityType.CatalogueDurationEntity:
					toReturn = this.CatalogueDuration;
					break;
				case EntityType.CatalogueEquipmentEntity:
					toReturn = this.CatalogueEquipment;
					break;
				case EntityType.CatalogueHeaderEntity:
					toReturn = this.CatalogueHeader;
					break;
				case EntityType.CatalogueItemEntity:
					toReturn = this.CatalogueItem;
					break;
				case EntityType.CatalogueItemDetailEntity:
					toReturn = this.CatalogueItemDetail;
					break;
				case EntityType.CatalogueSupplierEntity:
					toReturn = this.CatalogueSupplier;
					break;
				case EntityType.CatalogueSystemAreaEntity:
					toReturn = this.CatalogueSystemArea;
					break;
				case EntityType.CatalogueVesselEntity:
					toReturn = this.CatalogueVessel;
					break;
				case EntityType.CatalogVesselEntity:
					toReturn = this.CatalogVessel;
					break;
				// The EntCatalog cases are apart from the Catalog ones above. EntCatalogItemEntity
				// returns this.EntCatalogItem, never this.CatalogItem.
				case EntityType.EntCatalogAuditLogEntity:
					toReturn = this.EntCatalogAuditLog;
					break;
				case EntityType.EntCatalogAuditLogEventTypeEntity:
					toReturn = this.EntCatalogAuditLogEventType;
					break;
				case EntityType.EntCatalogCategoryEntity:
					toReturn = this.EntCatalogCategory;
					break;
				case EntityType.EntCatalogHeaderEntity:
					toReturn = this.EntCatalogHeader;
					break;
				case EntityType.EntCatalogItemEntity:
					toReturn = this.EntCatalogItem;
					break;
				case EntityType.EntCatalogSectionEntity:
					toReturn = this.EntCatalogSection;
					break;
				case EntityType.EntCatalogSupItemEntity:
					toReturn = this.EntCatalogSupItem;
					break;
				case EntityType.EntCatalogSupplierEntity:
					toReturn = this.EntCatalogSupplier;
					break;
				case EntityType.EntCatalogueAccCompanyEntity:
					toReturn = this.EntCatalogueAccCompany;
					break;
				case EntityType.CloudDataSourceEntity:
					toReturn = this.CloudDataSource;
					break;
				case EntityType.CloudDocumentEntity:
					toReturn = this.CloudDocument;
					break;
				case EntityType.CloudEntityExtensionEntity:
					toReturn = this.CloudEntityExtension;
					break;
				case EntityType.CloudEntityScannedForCrewEntity:
					toReturn = this.CloudEntityScannedForCrew;
					break;
				case EntityType.DocumentCategoryConfigurationEntity:
					toReturn = this.DocumentCategoryConfiguration;
					break;
				case EntityType.ThumbnailEntity:
					toReturn = this.Thumbnail;
					break;
				case EntityType.CmpAttachedEntity:
					toReturn = this.CmpAttached;
					break;
				case EntityType.CmpAuditLogEntity:
					toReturn = this.CmpAuditLog;
					break;
				// CmpblockedEntity and CmpcurrEntity keep their lower-case tails, so the
				// properties read are Cmpblocked and Cmpcurr. CmpAttached and CmpAuditLog keep
				// their capitals the same way.
				case EntityType.CmpblockedEntity:
					toReturn = this.Cmpblocked;
					break;
				case EntityType.CmpcurrEntity:
					toReturn = this.Cmpcurr;
					break;
				case EntityType.CmpGroupAssociateEntity:
					toReturn = this.CmpGroupAssociate;
					break;
				// CompanyEntity returns this.Company. This is a different member from
				// AcccompanyEntity and the Company-prefixed members that follow, each of which has
				// its own label.
				case EntityType.CompanyEntity:
					toReturn = this.Company;
					break;
				case EntityType.CompanyBankEntity:
					toReturn = this.CompanyBank;
					break;
				case EntityType.CompanyCertificateEntity:
					toReturn = this.CompanyCertificate;
					break;
				case EntityType.CompanyContactEntity:
					toReturn = this.CompanyContact;
					break;
				case EntityType.CompanyPaymentEntity:
					toReturn = this.CompanyPayment;
					break;
				case EntityType.CompanyRelationEntity:
					toReturn = this.CompanyRelation;
					break;
				case EntityType.CompanyVettingDetailEntity:
					toReturn = this.CompanyVettingDetail;
					break;
				case EntityType.CompanyVettingTitleAuditLogEntity:
					toReturn = this.CompanyVettingTitleAuditLog;
					break;
				case EntityType.CompservEntity:
					toReturn = this.Compserv;
					break;
				case EntityType.CompServHistoryEntity:
					toReturn = this.CompServHistory;
					break;
				case EntityType.CompServStagingEntity:
					toReturn = this.CompServStaging;
					break;
				case EntityType.ComptypeEntity:
					toReturn = this.Comptype;
					break;
				case EntityType.IBANRequestsHistoryEntity:
					toReturn = this.IBANRequestsHistory;
					break;
				case EntityType.UserVettingCategoryEntity:
					toReturn = this.UserVettingCategory;
					break;
				case EntityType.VettingAttributeLookupEntity:
					toReturn = this.VettingAttributeLookup;
					break;
				case EntityType.VettingCategoryEntity:
					toReturn = this.VettingCategory;
					break;
				case EntityType.VettingCategoryServiceEntity:
					toReturn = this.VettingCategoryService;
					break;
				case EntityType.VettingCategorySignOffRoleEntity:
					toReturn = this.VettingCategorySignOffRole;
					break;
				case EntityType.VettingRequestEntity:
					toReturn = this.VettingRequest;
					break;
				case EntityType.VettingRequestCategoryEntity:
					toReturn = this.VettingRequestCategory;
					break;
				case EntityType.VettingTemplateEntity:
					toReturn = this.VettingTemplate;
					break;
				// ViXcompanyEntity and ViXCompServEntity differ in the capital after ViX. Each
				// case copies its member's exact casing into the property name.
				case EntityType.ViXcompanyEntity:
					toReturn = this.ViXcompany;
					break;
				case EntityType.ViXCompServEntity:
					toReturn = this.ViXCompServ;
					break;
				case EntityType.ViXrequestAuditEntity:
					toReturn = this.ViXrequestAudit;
					break;
				case EntityType.CrewTrainingMatrixComplianceEntity:
					toReturn = this.CrewTrainingMatrixCompliance;
					break;
				case EntityType.CrewTrainingMatrixDocumentEquivalentEntity:
					toReturn = this.CrewTrainingMatrixDocumentEquivalent;
					break;
				case EntityType.CrewTrainingMatrixDocumentNoteEntity:
					toReturn = this.CrewTrainingMatrixDocumentNote;
					break;
				case EntityType.CrewTrainingMatrixFlagDocumentChildEntity:
					toReturn = this.CrewTrainingMatrixFlagDocumentChild;
					break;
				case EntityType.CrewTrainingMatrixFlagDocumentParentEntity:
					toReturn = this.CrewTrainingMatrixFlagDocumentParent;
					break;
				case EntityType.CrewTrainingMatrixHeaderEntity:
					toReturn = this.CrewTrainingMatrixHeader;
					break;
				case EntityType.CrewTrainingMatrixHeaderTemplateEntity:
					toReturn = this.CrewTrainingMatrixHeaderTemplate;
					break;
				case EntityType.CrewTrainingMatrixItemEntity:
					toReturn = this.CrewTrainingMatrixItem;
					break;
				case EntityType.CrewTrainingMatrixItemFlagEntity:
					toReturn = this.CrewTrainingMatrixItemFlag;
					break;
				case EntityType.CrewTrainingMatrixItemSubstitutionEntity:
					toReturn = this.CrewTrainingMatrixItemSubstitution;
					break;
				case EntityType.CrewTrainingMatrixTemplateEntity:
					toReturn = this.CrewTrainingMatrixTemplate;
					break;
				case EntityType.CrewTrainingMatrixTemplateTypeEntity:
					toReturn = this.CrewTrainingMatrixTemplateType;
					break;
				case EntityType.CrwtrainingMatrixTemplateDateEntity:
					toReturn = this.CrwtrainingMatrixTemplateDate;
					break;
				case EntityType.ApiLogonEntity:
					toReturn = this.ApiLogon;
					break;
				// This enum member ends in EntityEntity, and only the last Entity is removed.
				// CmoUserVesselFleetEntityEntity therefore returns this.CmoUserVesselFleetEntity,
				// a property whose own name ends in Entity.
				case EntityType.CmoUserVesselFleetEntityEntity:
					toReturn = this.CmoUserVesselFleetEntity;
					break;
				case EntityType.CountrySubDivisionISOCodeEntity:
					toReturn = this.CountrySubDivisionISOCode;
					break;
				case EntityType.CrewAbbyyProcessedEntity:
					toReturn = this.CrewAbbyyProcessed;
					break;
				case EntityType.CrewAbbyyResultEntity:
					toReturn = this.CrewAbbyyResult;
					break;
				case EntityType.CrewAbbyySentEntity:
					toReturn = this.CrewAbbyySent;
					break;
				case EntityType.CrewAddressEntity:
					toReturn = this.CrewAddress;
					break;
				case EntityType.CrewAgentDetailEntity:
					toReturn = this.CrewAgentDetail;
					break;
				case EntityType.CrewAllotmentEntity:
					toReturn = this.CrewAllotment;
					break;
				// CrewAllotmentEntity and CrewAllotment2Entity are different members, and the 2
				// stays in the property name. Each code returns its own source, CrewAllotment or
				// CrewAllotment2.
				case EntityType.CrewAllotment2Entity:
					toReturn = this.CrewAllotment2;
					break;
				case EntityType.CrewAllotmentsBankEntity:
					toReturn = this.CrewAllotmentsBank;
					break;
				case EntityType.CrewAllotmentStatusEntity:
					toReturn = this.CrewAllotmentStatus;
					break;
				case EntityType.CrewAppraisalEntity:
					toReturn = this.CrewAppraisal;
					break;
				case EntityType.CrewAppraisalPromoteEntity:
					toReturn = this.CrewAppraisalPromote;
					break;
				case EntityType.CrewAppraisalQuestionEntity:
					toReturn = this.CrewAppraisalQuestion;
					break;
				case EntityType.CrewAppraisalResultEntity:
					toReturn = this.CrewAppraisalResult;
					break;
				case EntityType.CrewAppraisalTemplateEntity:
					toReturn = this.CrewAppraisalTemplate;
					break;
				case EntityType.CrewAppraisalTypeEntity:
					toReturn = this.CrewAppraisalType;
					break;
				case EntityType.CrewApprovalMemoEntity:
					toReturn = this.CrewApprovalMemo;
					break;
				case EntityType.CrewArchiveDocumentEntity:
					toReturn = this.CrewArchiveDocument;
					break;
				case EntityType.CrewAssignmentEntity:
					toReturn = this.CrewAssignment;
					break;
				case EntityType.CrewAssignmentNotificationEntity:
					toReturn = this.CrewAssignmentNotification;
					break;
				case EntityType.CrewAssignmentNotificationRejectReasonEntity:
					toReturn = this.CrewAssignmentNotificationRejectReason;
					break;
				case EntityType.CrewAssignmentStatusEntity:
					toReturn = this.CrewAssignmentStatus;
					break;
				case EntityType.CrewAttachmentSubTypeEntity:
					toReturn = this.CrewAttachmentSubType;
					break;
				case EntityType.CrewAttributeEntity:
					toReturn = this.CrewAttribute;
					break;
				case EntityType.CrewAttributeLookupValueEntity:
					toReturn = this.CrewAttributeLookupValue;
					break;
				case EntityType.CrewAttributeTypeEntity:
					toReturn = this.CrewAttributeType;
					break;
				case EntityType.CrewAttributeValueEntity:
					toReturn = this.CrewAttributeValue;
					break;
				case EntityType.CrewAuditLogEventEntity:
					toReturn = this.CrewAuditLogEvent;
					break;
				case EntityType.CrewAvailabilityNotificationEntity:
					toReturn = this.CrewAvailabilityNotification;
					break;
				case EntityType.CrewAvailabilityNotificationHistoryEntity:
					toReturn = this.CrewAvailabilityNotificationHistory;
					break;
				case EntityType.CrewBankValidationEntity:
					toReturn = this.CrewBankValidation;
					break;
				case EntityType.CrewBoilerSuitEntity:
					toReturn = this.CrewBoilerSuit;
					break;
				case EntityType.CrewCentralisedRequestEntity:
					toReturn = this.CrewCentralisedRequest;
					break;
				case EntityType.CrewCentralisedRequestMemoEntity:
					toReturn = this.CrewCentralisedRequestMemo;
					break;
				case EntityType.CrewCentralisedRequestPoolTypeMapEntity:
					toReturn = this.CrewCentralisedRequestPoolTypeMap;
					break;
				case EntityType.CrewCentralisedRequestRequirementEntity:
					toReturn = this.CrewCentralisedRequestRequirement;
					break;
				case EntityType.CrewClientUserMapEntity:
					toReturn = this.CrewClientUserMap;
					break;
				case EntityType.CrewCLVesCrewListAttributeEntity:
					toReturn = this.CrewCLVesCrewListAttribute;
					break;
				case EntityType.CrewCombinedExperienceRankMapEntity:
					toReturn = this.CrewCombinedExperienceRankMap;
					break;
				case EntityType.CrewCommunicationTypeEntity:
					toReturn = this.CrewCommunicationType;
					break;
				case EntityType.CrewCompatibilityEntity:
					toReturn = this.CrewCompatibility;
					break;
				case EntityType.CrewContactActionEntity:
					toReturn = this.CrewContactAction;
					break;
				case EntityType.CrewContactDetailEntity:
					toReturn = this.CrewContactDetail;
					break;
				case EntityType.CrewContactHistoryEntity:
					toReturn = this.CrewContactHistory;
					break;
				case EntityType.CrewContactReasonEntity:
					toReturn = this.CrewContactReason;
					break;
				case EntityType.CrewContactsScheduledEntity:
					toReturn = this.CrewContactsScheduled;
					break;
				case EntityType.CrewContactTypeEntity:
					toReturn = this.CrewContactType;
					break;
				case EntityType.CrewContractDetailEntity:
					toReturn = this.CrewContractDetail;
					break;
				case EntityType.CrewContractFormFieldEntity:
					toReturn = this.CrewContractFormField;
					break;
				case EntityType.CrewContractFormFieldMappingEntity:
					toReturn = this.CrewContractFormFieldMapping;
					break;
				case EntityType.CrewContractingCompanyEntity:
					toReturn = this.CrewContractingCompany;
					break;
				case EntityType.CrewContractLogEntity:
					toReturn = this.CrewContractLog;
					break;
				case EntityType.CrewContractServiceMapEntity:
					toReturn = this.CrewContractServiceMap;
					break;
				case EntityType.CrewContractSignatureStatusEntity:
					toReturn = this.CrewContractSignatureStatus;
					break;
				case EntityType.CrewContractSigningManagerEntity:
					toReturn = this.CrewContractSigningManager;
					break;
				case EntityType.CrewContractStatusEntity:
					toReturn = this.CrewContractStatus;
					break;
				case EntityType.CrewContractTemplateEntity:
					toReturn = this.CrewContractTemplate;
					break;
				case EntityType.CrewContractTemplateSignatureMapEntity:
					toReturn = this.CrewContractTemplateSignatureMap;
					break;
				case EntityType.CrewCostCentreEntity:
					toReturn = this.CrewCostCentre;
					break;
				case EntityType.CrewCostCentreVesselMappingEntity:
					toReturn = this.CrewCostCentreVesselMapping;
					break;
				case EntityType.CrewCourseEntity:
					toReturn = this.CrewCourse;
					break;
				case EntityType.CrewCourseCertificateEntity:
					toReturn = this.CrewCourseCertificate;
					break;
				case EntityType.CrewDebriefingEntity:
					toReturn = this.CrewDebriefing;
					break;
				case EntityType.CrewDebriefingActionEntity:
					toReturn = this.CrewDebriefingAction;
					break;
				case EntityType.CrewDebriefingAnswerEntity:
					toReturn = this.CrewDebriefingAnswer;
					break;
				case EntityType.CrewDebriefingQuestionEntity:
					toReturn = this.CrewDebriefingQuestion;
					break;
				case EntityType.CrewDetailsChangeLogEntity:
					toReturn = this.CrewDetailsChangeLog;
					break;
				case EntityType.CrewDocsHistoryEntity:
					toReturn = this.CrewDocsHistory;
					break;
				case EntityType.CrewDocumentEntity:
					toReturn = this.CrewDocument;
					break;
				case EntityType.CrewDocumentArchivedEntity:
					toReturn = this.CrewDocumentArchived;
					break;
				case EntityType.CrewDocumentMarlinsEntity:
					toReturn = this.CrewDocumentMarlins;
					break;
				case EntityType.CrewDocumentMasterLeadTimeEntity:
					toReturn = this.CrewDocumentMasterLeadTime;
					break;
				case EntityType.CrewDocumentStatusEntity:
					toReturn = this.CrewDocumentStatus;
					break;
				case EntityType.CrewDocumentTypeEntity:
					toReturn = this.CrewDocumentType;
					break;
				case EntityType.CrewDocumentTypeGroupEntity:
					toReturn = this.CrewDocumentTypeGroup;
					break;
				case EntityType.CrewEventTypeEntity:
					toReturn = this.CrewEventType;
					break;
				case EntityType.CrewExpectedWageEntity:
					toReturn = this.CrewExpectedWage;
					break;
				case EntityType.CrewExperienceMatrixTypeEntity:
					toReturn = this.CrewExperienceMatrixType;
					break;
				case EntityType.CrewExperienceTypeEntity:
					toReturn = this.CrewExperienceType;
					break;
				case EntityType.CrewFormFieldEntity:
					toReturn = this.CrewFormField;
					break;
				case EntityType.CrewFormFieldTemplateMappingEntity:
					toReturn = this.CrewFormFieldTemplateMapping;
					break;
				case EntityType.CrewFormTemplateEntity:
					toReturn = this.CrewFormTemplate;
					break;
				case EntityType.CrewFormTemplateTypeEntity:
					toReturn = this.CrewFormTemplateType;
					break;
				case EntityType.CrewFormTemplateVesselMappingEntity:
					toReturn = this.CrewFormTemplateVesselMapping;
					break;
				case EntityType.CrewHOBReportInvoiceTrackingEntity:
					toReturn = this.CrewHOBReportInvoiceTracking;
					break;
				case EntityType.CrewHOBReportMasterRuleEntity:
					toReturn = this.CrewHOBReportMasterRule;
					break;
				case EntityType.CrewHOBReportRuleEntity:
					toReturn = this.CrewHOBReportRule;
					break;
				case EntityType.CrewHobreportVesCrewSummaryEntity:
					toReturn = this.CrewHobreportVesCrewSummary;
					break;
				case EntityType.CrewImageEntity:
					toReturn = this.CrewImage;
					break;
				case EntityType.CrewIncompatibilityTypeEntity:
					toReturn = this.CrewIncompatibilityType;
					break;
				case EntityType.CrewIncompatibleCompanyEntity:
					toReturn = this.CrewIncompatibleCompany;
					break;
				case EntityType.CrewIncompatibleCrewEntity:
					toReturn = this.CrewIncompatibleCrew;
					break;
				case EntityType.CrewIncompatibleOfficeEntity:
					toReturn = this.CrewIncompatibleOffice;
					break;
				case EntityType.CrewIncompatibleVesselEntity:
					toReturn = this.CrewIncompatibleVessel;
					break;
				case EntityType.CrewIncompatibleVesselTypeEntity:
					toReturn = this.CrewIncompatibleVesselType;
					break;
				case EntityType.CrewInterviewDetailEntity:
					toReturn = this.CrewInterviewDetail;
					break;
				case EntityType.CrewLineupEntity:
					toReturn = this.CrewLineup;
					break;
				case EntityType.CrewLineupMemoEntity:
					toReturn = this.CrewLineupMemo;
					break;
				case EntityType.CrewMapTemplatePolicyHeaderEntity:
					toReturn = this.CrewMapTemplatePolicyHeader;
					break;
				case EntityType.CrewMarketingContactPreferenceEntity:
					toReturn = this.CrewMarketingContactPreference;
					break;
				case EntityType.CrewMarketingContactTypeEntity:
					toReturn = this.CrewMarketingContactType;
					break;
				case EntityType.CrewMarketingServicePreferenceEntity:
					toReturn = this.CrewMarketingServicePreference;
					break;
				case EntityType.CrewMarketingServiceTypeEntity:
					toReturn = this.CrewMarketingServiceType;
					break;
				case EntityType.CrewMarlinsAnswerTypeEntity:
					toReturn = this.CrewMarlinsAnswerType;
					break;
				case EntityType.CrewMarlinsInterviewerEntity:
					toReturn = this.CrewMarlinsInterviewer;
					break;
				case EntityType.CrewMarlinsSpokenResultEntity:
					toReturn = this.CrewMarlinsSpokenResult;
					break;
				case EntityType.CrewMarlinsTestEntity:
					toReturn = this.CrewMarlinsTest;
					break;
				case EntityType.CrewMasterDataEntity:
					toReturn = this.CrewMasterData;
					break;
				case EntityType.CrewMedicalHistoryEntity:
					toReturn = this.CrewMedicalHistory;
					break;
				case EntityType.CrewMedicalTypeEntity:
					toReturn = this.CrewMedicalType;
					break;
				case EntityType.CrewMemoEntity:
					toReturn = this.CrewMemo;
					break;
				case EntityType.CrewMisconductEntity:
					toReturn = this.CrewMisconduct;
					break;
				case EntityType.CrewMobCheckListAnswerDetailEntity:
					toReturn = this.CrewMobCheckListAnswerDetail;
					break;
				case EntityType.CrewMobCheckListHeaderTemplateMappingEntity:
					toReturn = this.CrewMobCheckListHeaderTemplateMapping;
					break;
				case EntityType.CrewMobChecklistQuestionEntity:
					toReturn = this.CrewMobChecklistQuestion;
					break;
				case EntityType.CrewMobChecklistTemplateEntity:
					toReturn = this.CrewMobChecklistTemplate;
					break;
				case EntityType.CrewMobChecklistTemplateNatMapEntity:
					toReturn = this.CrewMobChecklistTemplateNatMap;
					break;
				case EntityType.CrewMobChecklistTemplateQuestionEntity:
					toReturn = this.CrewMobChecklistTemplateQuestion;
					break;
				case EntityType.CrewMobCheckListVesselTemplateMappingEntity:
					toReturn = this.CrewMobCheckListVesselTemplateMapping;
					break;
				case EntityType.CrewMobilisationCheckListHeaderEntity:
					toReturn = this.CrewMobilisationCheckListHeader;
					break;
				case EntityType.CrewMobilisationCheckListSnapshotEntity:
					toReturn = this.CrewMobilisationCheckListSnapshot;
					break;
				case EntityType.CrewMobilisationCheckListTypeEntity:
					toReturn = this.CrewMobilisationCheckListType;
					break;
				case EntityType.CrewMovementSubTypeEntity:
					toReturn = this.CrewMovementSubType;
					break;
				case EntityType.CrewMovementTypeEntity:
					toReturn = this.CrewMovementType;
					break;
				case EntityType.CrewNextOfKinEntity:
					toReturn = this.CrewNextOfKin;
					break;
				case EntityType.CrewOBCrewChangeLogEntity:
					toReturn = this.CrewOBCrewChangeLog;
					break;
				case EntityType.CrewOilMajorMinimumRequirementEntity:
					toReturn = this.CrewOilMajorMinimumRequirement;
					break;
				case EntityType.CrewOilMajorRequirementEntity:
					toReturn = this.CrewOilMajorRequirement;
					break;
				case EntityType.CrewOptimiserLockedObjectEntity:
					toReturn = this.CrewOptimiserLockedObject;
					break;
				case EntityType.CrewOptimiserRequestEntity:
					toReturn = this.CrewOptimiserRequest;
					break;
				case EntityType.CrewOptimiserRequestLogEntity:
					toReturn = this.CrewOptimiserRequestLog;
					break;
				case EntityType.CrewOptimiserRequestStatusEntity:
					toReturn = this.CrewOptimiserRequestStatus;
					break;
				case EntityType.CrewOptimiserResponseEntity:
					toReturn = this.CrewOptimiserResponse;
					break;
				case EntityType.CrewOptimiserResponseBerthEntity:
					toReturn = this.CrewOptimiserResponseBerth;
					break;
				case EntityType.CrewOptimiserRunDefaultValueDetailEntity:
					toReturn = this.CrewOptimiserRunDefaultValueDetail;
					break;
				case EntityType.CrewOptimiserRunDefaultValueHeaderEntity:
					toReturn = this.CrewOptimiserRunDefaultValueHeader;
					break;
				case EntityType.CrewOwnerPoolEntity:
					toReturn = this.CrewOwnerPool;
					break;
				// The numbered CrewPayAllotments2Entity maps to CrewPayAllotments2. As with
				// CrewAllotment2, the digit belongs to the name and is kept.
				case EntityType.CrewPayAllotments2Entity:
					toReturn = this.CrewPayAllotments2;
					break;
				case EntityType.CrewPayAllotmentTypeEntity:
					toReturn = this.CrewPayAllotmentType;
					break;
				case EntityType.CrewPayrollCardEntity:
					toReturn = this.CrewPayrollCard;
					break;
				case EntityType.CrewPayScaleItemNameEntity:
					toReturn = this.CrewPayScaleItemName;
					break;
				case EntityType.CrewPersonalDetailEntity:
					toReturn = this.CrewPersonalDetail;
					break;
				case EntityType.CrewPersonalDetailsExtentionEntity:
					toReturn = this.CrewPersonalDetailsExtention;
					break;
				case EntityType.CrewPersonalEducationDetailEntity:
					toReturn = this.CrewPersonalEducationDetail;
					break;
				case EntityType.CrewPersonalNoteEntity:
					toReturn = this.CrewPersonalNote;
					break;
				case EntityType.CrewPlanningDataEntity:
					toReturn = this.CrewPlanningData;
					break;
				case EntityType.CrewPlanningHistoryEntity:
					toReturn = this.CrewPlanningHistory;
					break;
				case EntityType.CrewPlanningPoolEntity:
					toReturn = this.CrewPlanningPool;
					break;
				case EntityType.CrewPlanningPoolVesselApprovalEntity:
					toReturn = this.CrewPlanningPoolVesselApproval;
					break;
				case EntityType.CrewPlanningPoolVesselApprovalTypeEntity:
					toReturn = this.CrewPlanningPoolVesselApprovalType;
					break;
				case EntityType.CrewPlanningPoolVesselRuleEntity:
					toReturn = this.CrewPlanningPoolVesselRule;
					break;
				case EntityType.CrewPlanningPoolVesselRuleTemplateEntity:
					toReturn = this.CrewPlanningPoolVesselRuleTemplate;
					break;
				case EntityType.CrewPlanRestrictHistoryEntity:
					toReturn = this.CrewPlanRestrictHistory;
					break;
				case EntityType.CrewPolicyAccessKeyEntity:
					toReturn = this.CrewPolicyAccessKey;
					break;
				case EntityType.CrewPolicyAssignmentEntity:
					toReturn = this.CrewPolicyAssignment;
					break;
				case EntityType.CrewPolicyCategoryEntity:
					toReturn = this.CrewPolicyCategory;
					break;
				case EntityType.CrewPolicyCategoryTypeMappingEntity:
					toReturn = this.CrewPolicyCategoryTypeMapping;
					break;
				case EntityType.CrewPolicyDetailEntity:
					toReturn = this.CrewPolicyDetail;
					break;
				case EntityType.CrewPolicyDocumentEntity:
					toReturn = this.CrewPolicyDocument;
					break;
				case EntityType.CrewPolicyHeaderEntity:
					toReturn = this.CrewPolicyHeader;
					break;
				case EntityType.CrewPolicyMgmtTypeMappingEntity:
					toReturn = this.CrewPolicyMgmtTypeMapping;
					break;
				// CrewPolicyStatuEntity returns CrewPolicyStatu, keeping the same shortened ending
				// used by the other Statu members in this switch.
				case EntityType.CrewPolicyStatuEntity:
					toReturn = this.CrewPolicyStatu;
					break;
				case EntityType.CrewPolicyTemplateEntity:
					toReturn = this.CrewPolicyTemplate;
					break;
				case EntityType.CrewPolicyTypeEntity:
					toReturn = this.CrewPolicyType;
					break;
				case EntityType.CrewPoolEntity:
					toReturn = this.CrewPool;
					break;
				case EntityType.CrewPoolNatMapEntity:
					toReturn = this.CrewPoolNatMap;
					break;
				case EntityType.CrewPoolTeamEntity:
					toReturn = this.CrewPoolTeam;
					break;
				case EntityType.CrewPoolTypeEntity:
					toReturn = this.CrewPoolType;
					break;
				case EntityType.CrewPoolVesBerthUserAssignmentEntity:
					toReturn = this.CrewPoolVesBerthUserAssignment;
					break;
				case EntityType.CrewPreviousExperienceEntity:
					toReturn = this.CrewPreviousExperience;
					break;
				case EntityType.CrewProcessedEntity:
					toReturn = this.CrewProcessed;
					break;
				case EntityType.CrewProcessedExperienceEntity:
					toReturn = this.CrewProcessedExperience;
					break;
				case EntityType.CrewPromotionStatusEntity:
					toReturn = this.CrewPromotionStatus;
					break;
				case EntityType.CrewRankEntity:
					toReturn = this.CrewRank;
					break;
				case EntityType.CrewRankCategoryEntity:
					toReturn = this.CrewRankCategory;
					break;
				case EntityType.CrewRankGroupEntity:
					toReturn = this.CrewRankGroup;
					break;
				case EntityType.CrewRankGroupRankEntity:
					toReturn = this.CrewRankGroupRank;
					break;
				case EntityType.CrewRanksSeagullEntity:
					toReturn = this.CrewRanksSeagull;
					break;
				case EntityType.CrewRecruitmentTrackingStatusEntity:
					toReturn = this.CrewRecruitmentTrackingStatus;
					break;
				case EntityType.CrewRelationshipTypeEntity:
					toReturn = this.CrewRelationshipType;
					break;
				case EntityType.CrewReliefRuleEntity:
					toReturn = this.CrewReliefRule;
					break;
				case EntityType.CrewRequiredCombinedExperienceEntity:
					toReturn = this.CrewRequiredCombinedExperience;
					break;
				case EntityType.CrewRequirementEntity:
					toReturn = this.CrewRequirement;
					break;
				case EntityType.CrewrequirementNatMapEntity:
					toReturn = this.CrewrequirementNatMap;
					break;
				case EntityType.CrewrequirementSrmmapEntity:
					toReturn = this.CrewrequirementSrmmap;
					break;
				case EntityType.CrewRestrictedFleetMappingEntity:
					toReturn = this.CrewRestrictedFleetMapping;
					break;
				case EntityType.CrewRunwayTemplateVesselMappingEntity:
					toReturn = this.CrewRunwayTemplateVesselMapping;
					break;
				case EntityType.CrewSeafarerNotificationTemplateEntity:
					toReturn = this.CrewSeafarerNotificationTemplate;
					break;
				case EntityType.CrewServiceContractTypeEntity:
					toReturn = this.CrewServiceContractType;
					break;
				case EntityType.CrewServiceDetailEntity:
					toReturn = this.CrewServiceDetail;
					break;
				case EntityType.CrewServiceDetailExtensionEntity:
					toReturn = this.CrewServiceDetailExtension;
					break;
				case EntityType.CrewServiceEventEntity:
					toReturn = this.CrewServiceEvent;
					break;
				case EntityType.CrewServiceNoteEntity:
					toReturn = this.CrewServiceNote;
					break;
				case EntityType.CrewServiceStatusEntity:
					toReturn = this.CrewServiceStatus;
					break;
				case EntityType.CrewServiceTrackingEntity:
					toReturn = this.CrewServiceTracking;
					break;
				case EntityType.CrewSignOffTypeEntity:
					toReturn = this.CrewSignOffType;
					break;
				case EntityType.CrewStatusColorCodeEntity:
					toReturn = this.CrewStatusColorCode;
					break;
				case EntityType.CrewTrainingMatrixComplianceDetailsChangeLogEntity:
					toReturn = this.CrewTrainingMatrixComplianceDetailsChangeLog;
					break;
				case EntityType.CrewTrainingMatrixExcludeRankMappingEntity:
					toReturn = this.CrewTrainingMatrixExcludeRankMapping;
					break;
				case EntityType.CrewTrainingMatrixHeaderTemplateExclusionEntity:
					toReturn = this.CrewTrainingMatrixHeaderTemplateExclusion;
					break;
				case EntityType.CrewTrainingMatrixTemplateValuesMappingEntity:
					toReturn = this.CrewTrainingMatrixTemplateValuesMapping;
					break;
				case EntityType.CrewTrainingNeedEntity:
					toReturn = this.CrewTrainingNeed;
					break;
				case EntityType.CrewTrainingStatusEntity:
					toReturn = this.CrewTrainingStatus;
					break;
				case EntityType.CrewTravelMainEntity:
					toReturn = this.CrewTravelMain;
					break;
				case EntityType.CrewTravelSegmentEntity:
					toReturn = this.CrewTravelSegment;
					break;
				case EntityType.CrewTravelTrackerEntity:
					toReturn = this.CrewTravelTracker;
					break;
				case EntityType.CrewVesselBerthAccessEntity:
					toReturn = this.CrewVesselBerthAccess;
					break;
				case EntityType.CrewVesselBerthNatMapEntity:
					toReturn = this.CrewVesselBerthNatMap;
					break;
				case EntityType.CrewVesselContractTemplatesMappingEntity:
					toReturn = this.CrewVesselContractTemplatesMapping;
					break;
				case EntityType.CrewVesselListEntity:
					toReturn = this.CrewVesselList;
					break;
				case EntityType.CrewVesselPolicyMappingEntity:
					toReturn = this.CrewVesselPolicyMapping;
					break;
				case EntityType.CrewWageAgreementTypeEntity:
					toReturn = this.CrewWageAgreementType;
					break;
				case EntityType.CrewWorkingListEntity:
					toReturn = this.CrewWorkingList;
					break;
				// Crew, Crw, CRW and CRWOB are distinct prefixes here. CRWAirportDetailEntity maps
				// to CRWAirportDetail, while CrwberthDocumentMappedEntity just below maps to
				// CrwberthDocumentMapped, each with its own casing.
				case EntityType.CRWAirportDetailEntity:
					toReturn = this.CRWAirportDetail;
					break;
				case EntityType.CrwberthDocumentMappedEntity:
					toReturn = this.CrwberthDocumentMapped;
					break;
				case EntityType.CRWCadetProgramDetailEntity:
					toReturn = this.CRWCadetProgramDetail;
					break;
				case EntityType.CRWCadetProgramTypeEntity:
					toReturn = this.CRWCadetProgramType;
					break;
				case EntityType.CRWCovidVaccineEntity:
					toReturn = this.CRWCovidVaccine;
					break;
				case EntityType.CRWDocVerificationTrackerEntity:
					toReturn = this.CRWDocVerificationTracker;
					break;
				case EntityType.CrwHobReportEntity:
					toReturn = this.CrwHobReport;
					break;
				case EntityType.CRWHobReportCrewNatSummaryEntity:
					toReturn = this.CRWHobReportCrewNatSummary;
					break;
				case EntityType.CRWHobReportCrewSummaryEntity:
					toReturn = this.CRWHobReportCrewSummary;
					break;
				case EntityType.CRWHobReportDataEntity:
					toReturn = this.CRWHobReportData;
					break;
				case EntityType.CRWHobReportDataCommentEntity:
					toReturn = this.CRWHobReportDataComment;
					break;
				case EntityType.CRWHobReportDataCrewStatusEntity:
					toReturn = this.CRWHobReportDataCrewStatus;
					break;
				case EntityType.CRWHobReportDataReportStatusEntity:
					toReturn = this.CRWHobReportDataReportStatus;
					break;
				case EntityType.CRWHobReportStatusEntity:
					toReturn = this.CRWHobReportStatus;
					break;
				case EntityType.CrwjobTypeEntity:
					toReturn = this.CrwjobType;
					break;
				case EntityType.CRWLanguageTypesEntity:
					toReturn = this.CRWLanguageTypes;
					break;
				case EntityType.CrwmemoReadHistoryEntity:
					toReturn = this.CrwmemoReadHistory;
					break;
				case EntityType.CrwmobilisationCheckListTypeExclusionEntity:
					toReturn = this.CrwmobilisationCheckListTypeExclusion;
					break;
				case EntityType.CrwNTBRReasonEntity:
					toReturn = this.CrwNTBRReason;
					break;
				case EntityType.CrwNTBRReasonTypeEntity:
					toReturn = this.CrwNTBRReasonType;
					break;
				case EntityType.CRWPersonalDetailsForeignEntity:
					toReturn = this.CRWPersonalDetailsForeign;
					break;
				case EntityType.CrwportAirportMappingEntity:
					toReturn = this.CrwportAirportMapping;
					break;
				case EntityType.CrwproficiencyStatusRootGroupEntity:
					toReturn = this.CrwproficiencyStatusRootGroup;
					break;
				case EntityType.CrwPromotionHeaderEntity:
					toReturn = this.CrwPromotionHeader;
					break;
				case EntityType.CrwPromotionMemoEntity:
					toReturn = this.CrwPromotionMemo;
					break;
				case EntityType.CrwrankIndustryTypesMappingEntity:
					toReturn = this.CrwrankIndustryTypesMapping;
					break;
				case EntityType.CrwrecruitmentTagEntity:
					toReturn = this.CrwrecruitmentTag;
					break;
				case EntityType.CrwrecruitmentTrackingEntity:
					toReturn = this.CrwrecruitmentTracking;
					break;
				case EntityType.CrwReliefRulesTemplateEntity:
					toReturn = this.CrwReliefRulesTemplate;
					break;
				case EntityType.CrwReqCombinedExperienceTemplateEntity:
					toReturn = this.CrwReqCombinedExperienceTemplate;
					break;
				case EntityType.CrwRequirementCandidateEntity:
					toReturn = this.CrwRequirementCandidate;
					break;
				case EntityType.CrwRequirementRecCellMapEntity:
					toReturn = this.CrwRequirementRecCellMap;
					break;
				case EntityType.CrwRequirementStatusEntity:
					toReturn = this.CrwRequirementStatus;
					break;
				case EntityType.CRWSalaryTransferLetterDetailEntity:
					toReturn = this.CRWSalaryTransferLetterDetail;
					break;
				case EntityType.CRWSeafarerNotificationEntity:
					toReturn = this.CRWSeafarerNotification;
					break;
				case EntityType.CRWSeafarerNotificationCategoryEntity:
					toReturn = this.CRWSeafarerNotificationCategory;
					break;
				case EntityType.CRWSeafarerNotificationLogEntity:
					toReturn = this.CRWSeafarerNotificationLog;
					break;
				case EntityType.CrwseagullCmpTestEntity:
					toReturn = this.CrwseagullCmpTest;
					break;
				case EntityType.CrwSeagullCourseEntity:
					toReturn = this.CrwSeagullCourse;
					break;
				case EntityType.CrwSeagullCourseMasterEntity:
					toReturn = this.CrwSeagullCourseMaster;
					break;
				case EntityType.CrwseagullVesTypeEntity:
					toReturn = this.CrwseagullVesType;
					break;
				case EntityType.CrwTPAControlEntity:
					toReturn = this.CrwTPAControl;
					break;
				case EntityType.CrwTravelCostEntity:
					toReturn = this.CrwTravelCost;
					break;
				case EntityType.CrwUserNotificationEntity:
					toReturn = this.CrwUserNotification;
					break;
				case EntityType.CrwVesselDefaultStopEntity:
					toReturn = this.CrwVesselDefaultStop;
					break;
				case EntityType.CrwwaiverEntity:
					toReturn = this.Crwwaiver;
					break;
				case EntityType.JSAAdditionalHazardAnswerEntity:
					toReturn = this.JSAAdditionalHazardAnswer;
					break;
				case EntityType.MSTEngineCategoryEntity:
					toReturn = this.MSTEngineCategory;
					break;
				case EntityType.PortExtenstionEntity:
					toReturn = this.PortExtenstion;
					break;
				case EntityType.PositionListAssumptionEntity:
					toReturn = this.PositionListAssumption;
					break;
				case EntityType.PRLContractPayscaleMapEntity:
					toReturn = this.PRLContractPayscaleMap;
					break;
				case EntityType.PrlPayScaleVesselMapEntity:
					toReturn = this.PrlPayScaleVesselMap;
					break;
				case EntityType.ScannedDocumentEntity:
					toReturn = this.ScannedDocument;
					break;
				case EntityType.ScannedDocumentGroupEntity:
					toReturn = this.ScannedDocumentGroup;
					break;
				case EntityType.ServerTemplateFileUploadLogEntity:
					toReturn = this.ServerTemplateFileUploadLog;
					break;
				case EntityType.ServerTemplatesFolderLocationEntity:
					toReturn = this.ServerTemplatesFolderLocation;
					break;
				case EntityType.UserCrewTrackerEntity:
					toReturn = this.UserCrewTracker;
					break;
				case EntityType.UserCrewTrackerTypeEntity:
					toReturn = this.UserCrewTrackerType;
					break;
				case EntityType.UserProfileTypeEntity:
					toReturn = this.UserProfileType;
					break;
				case EntityType.UserTaskDocumentTrackerEntity:
					toReturn = this.UserTaskDocumentTracker;
					break;
				case EntityType.UserTaskHistoryEntity:
					toReturn = this.UserTaskHistory;
					break;
				// UserTaskTemplateEntity and UserTaskTemplateMapEntity are mapped here, while
				// other UserTask members such as UserTaskDetailEntity have their cases much
				// further down. The position of a case does not change which code it takes.
				case EntityType.UserTaskTemplateEntity:
					toReturn = this.UserTaskTemplate;
					break;
				case EntityType.UserTaskTemplateMapEntity:
					toReturn = this.UserTaskTemplateMap;
					break;
				case EntityType.VesselCrewConfigurationEntity:
					toReturn = this.VesselCrewConfiguration;
					break;
				case EntityType.VesselOMTemplateMappingEntity:
					toReturn = this.VesselOMTemplateMapping;
					break;
				// ApsListItemEntity stands apart from the other Aps cases. That does not affect
				// matching, but a search for every Aps mapping has to cover the whole switch.
				case EntityType.ApsListItemEntity:
					toReturn = this.ApsListItem;
					break;
				case EntityType.CrewAppraisalAttributeLookupEntity:
					toReturn = this.CrewAppraisalAttributeLookup;
					break;
				case EntityType.CrewAppraisalCommentEntity:
					toReturn = this.CrewAppraisalComment;
					break;
				case EntityType.CrewAppraisalFormMaintainerEntity:
					toReturn = this.CrewAppraisalFormMaintainer;
					break;
				case EntityType.CrewAppraisalFormMappedClientEntity:
					toReturn = this.CrewAppraisalFormMappedClient;
					break;
				case EntityType.CrewAppraisalItemDetailEntity:
					toReturn = this.CrewAppraisalItemDetail;
					break;
				case EntityType.CrewAppraisalItemHeaderEntity:
					toReturn = this.CrewAppraisalItemHeader;
					break;
				case EntityType.CrewAppraisalItemRankEntity:
					toReturn = this.CrewAppraisalItemRank;
					break;
				case EntityType.CrewAppraisalQuestionAnswerDetailEntity:
					toReturn = this.CrewAppraisalQuestionAnswerDetail;
					break;
				case EntityType.CrewAppraisalQuestionAnswerListEntity:
					toReturn = this.CrewAppraisalQuestionAnswerList;
					break;
				case EntityType.CrewAppraisalQuestionAnswerListLibraryEntity:
					toReturn = this.CrewAppraisalQuestionAnswerListLibrary;
					break;
				case EntityType.CrewAppraisalQuestionMappingEntity:
					toReturn = this.CrewAppraisalQuestionMapping;
					break;
				case EntityType.CrewAppraisalQuestionnaireLibraryEntity:
					toReturn = this.CrewAppraisalQuestionnaireLibrary;
					break;
				case EntityType.CrewAppraisalReasonEntity:
					toReturn = this.CrewAppraisalReason;
					break;
				case EntityType.CrewAppraisalScaleEntity:
					toReturn = this.CrewAppraisalScale;
					break;
				case EntityType.CrewTempDocEntity:
					toReturn = this.CrewTempDoc;
					break;
				case EntityType.CRWOBAccountDetailEntity:
					toReturn = this.CRWOBAccountDetail;
					break;
				case EntityType.CRWOBAccountHeaderEntity:
					toReturn = this.CRWOBAccountHeader;
					break;
				case EntityType.CRWOBAccountTransactionMappingEntity:
					toReturn = this.CRWOBAccountTransactionMapping;
					break;
				case EntityType.CRWOBAppraisalEntity:
					toReturn = this.CRWOBAppraisal;
					break;
				case EntityType.CRWOBAppraisalCommentsDetailEntity:
					toReturn = this.CRWOBAppraisalCommentsDetail;
					break;
				case EntityType.CRWOBAppraisalItemEntity:
					toReturn = this.CRWOBAppraisalItem;
					break;
				case EntityType.CRWOBAttributeLookupEntity:
					toReturn = this.CRWOBAttributeLookup;
					break;
				case EntityType.CRWOBAuditEventLogEntity:
					toReturn = this.CRWOBAuditEventLog;
					break;
				case EntityType.CRWOBAuditEventTypeEntity:
					toReturn = this.CRWOBAuditEventType;
					break;
				case EntityType.CRWOBCrewMidTermReviewEntity:
					toReturn = this.CRWOBCrewMidTermReview;
					break;
				case EntityType.CRWOBCrewObjectivesEntity:
					toReturn = this.CRWOBCrewObjectives;
					break;
				case EntityType.CRWOBCrewObjectivesHistoryEntity:
					toReturn = this.CRWOBCrewObjectivesHistory;
					break;
				case EntityType.CRWOBJoiningBriefEntity:
					toReturn = this.CRWOBJoiningBrief;
					break;
				case EntityType.CRWOBJoiningBriefObjectivesMappingEntity:
					toReturn = this.CRWOBJoiningBriefObjectivesMapping;
					break;
				case EntityType.CRWOBTeamBerthAccessEntity:
					toReturn = this.CRWOBTeamBerthAccess;
					break;
				case EntityType.CRWOBTeamCrewDetailEntity:
					toReturn = this.CRWOBTeamCrewDetail;
					break;
				case EntityType.CRWOBTeamDetailEntity:
					toReturn = this.CRWOBTeamDetail;
					break;
				case EntityType.CRWOBTeamHierarchyEntity:
					toReturn = this.CRWOBTeamHierarchy;
					break;
				case EntityType.CRWOBTransactionAccountCodeMappingEntity:
					toReturn = this.CRWOBTransactionAccountCodeMapping;
					break;
				case EntityType.CRWOBVesselTransactionMappingEntity:
					toReturn = this.CRWOBVesselTransactionMapping;
					break;
				case EntityType.DaughterCraftMovementDetailEntity:
					toReturn = this.DaughterCraftMovementDetail;
					break;
				case EntityType.DefectActionTakenEntity:
					toReturn = this.DefectActionTaken;
					break;
				case EntityType.DefectAttributeLookupEntity:
					toReturn = this.DefectAttributeLookup;
					break;
				case EntityType.DefectAuditLogEntity:
					toReturn = this.DefectAuditLog;
					break;
				case EntityType.DefectAuditLogEventTypeEntity:
					toReturn = this.DefectAuditLogEventType;
					break;
				case EntityType.DefectReportWorkOrderEntity:
					toReturn = this.DefectReportWorkOrder;
					break;
				case EntityType.DefectReportWorkOrderHseassessmentEntity:
					toReturn = this.DefectReportWorkOrderHseassessment;
					break;
				case EntityType.DefectReportWorkOrderPartsUsedEntity:
					toReturn = this.DefectReportWorkOrderPartsUsed;
					break;
				case EntityType.DefectReportWorkOrderRankEntity:
					toReturn = this.DefectReportWorkOrderRank;
					break;
				case EntityType.DefectReportWorkOrderSymptomEntity:
					toReturn = this.DefectReportWorkOrderSymptom;
					break;
				case EntityType.DefectTaskListEntity:
					toReturn = this.DefectTaskList;
					break;
				case EntityType.DefectTaskWorkOrderEntity:
					toReturn = this.DefectTaskWorkOrder;
					break;
				case EntityType.DefectWorkOrderEntity:
					toReturn = this.DefectWorkOrder;
					break;
				case EntityType.DefectWorkOrderAccessoryWorkEntity:
					toReturn = this.DefectWorkOrderAccessoryWork;
					break;
				case EntityType.DefectWorkOrderCocDetailEntity:
					toReturn = this.DefectWorkOrderCocDetail;
					break;
				case EntityType.DefectWorkOrderDocumentEntity:
					toReturn = this.DefectWorkOrderDocument;
					break;
				case EntityType.DefectWorkOrderRelatedJobEntity:
					toReturn = this.DefectWorkOrderRelatedJob;
					break;
				case EntityType.DefectWorkOrderRequisitionEntity:
					toReturn = this.DefectWorkOrderRequisition;
					break;
				case EntityType.DefectWorkOrderRescheduledEntity:
					toReturn = this.DefectWorkOrderRescheduled;
					break;
				case EntityType.DefectWorkOrderSpecificationDetailEntity:
					toReturn = this.DefectWorkOrderSpecificationDetail;
					break;
				case EntityType.CloudEntityScannedDownloadLogEntity:
					toReturn = this.CloudEntityScannedDownloadLog;
					break;
				case EntityType.MobileDocumentTypeEntity:
					toReturn = this.MobileDocumentType;
					break;
				case EntityType.DocManCloudFileEntity:
					toReturn = this.DocManCloudFile;
					break;
				case EntityType.DocManCloudFileCommentEntity:
					toReturn = this.DocManCloudFileComment;
					break;
				case EntityType.DocManCloudFileRequestLogEntity:
					toReturn = this.DocManCloudFileRequestLog;
					break;
				case EntityType.DocManCloudFileTagEntity:
					toReturn = this.DocManCloudFileTag;
					break;
				case EntityType.DocManCloudFileViewLogEntity:
					toReturn = this.DocManCloudFileViewLog;
					break;
				case EntityType.DocManDetailEntity:
					toReturn = this.DocManDetail;
					break;
				case EntityType.DocManDetailsSubscriptionLogEntity:
					toReturn = this.DocManDetailsSubscriptionLog;
					break;
				case EntityType.DocManSubscriptionTreeNodeEntity:
					toReturn = this.DocManSubscriptionTreeNode;
					break;
				case EntityType.DocManVesselWhitelistEntity:
					toReturn = this.DocManVesselWhitelist;
					break;
				case EntityType.AuditDrillCampaignEventTypeEntity:
					toReturn = this.AuditDrillCampaignEventType;
					break;
				case EntityType.AuditDrillCampaignLogEntity:
					toReturn = this.AuditDrillCampaignLog;
					break;
				// AUDITDrillCampaignMaintainerLogEntity is written with a capitalised AUDIT,
				// unlike AuditDrillCampaignLogEntity just above. Its property,
				// AUDITDrillCampaignMaintainerLog, uses the same capitals.
				case EntityType.AUDITDrillCampaignMaintainerLogEntity:
					toReturn = this.AUDITDrillCampaignMaintainerLog;
					break;
				case EntityType.VesDrillCampaignCrewListEntity:
					toReturn = this.VesDrillCampaignCrewList;
					break;
				case EntityType.VesDrillCampaignDetailEntity:
					toReturn = this.VesDrillCampaignDetail;
					break;
				case EntityType.VesDrillCampaignHistoryEntity:
					toReturn = this.VesDrillCampaignHistory;
					break;
				case EntityType.VesDrillCampaignLookupEntity:
					toReturn = this.VesDrillCampaignLookup;
					break;
				case EntityType.VesDrillCampaignMaintainerEntity:
					toReturn = this.VesDrillCampaignMaintainer;
					break;
				case EntityType.VesDrillCampaignRescheduledEntity:
					toReturn = this.VesDrillCampaignRescheduled;
					break;
				case EntityType.VESDrillCampaignTreeNodeMappingEntity:
					toReturn = this.VESDrillCampaignTreeNodeMapping;
					break;
				case EntityType.VesDrillCampaignVesTypeFleetMappingEntity:
					toReturn = this.VesDrillCampaignVesTypeFleetMapping;
					break;
				case EntityType.DrydockAttributeLookupEntity:
					toReturn = this.DrydockAttributeLookup;
					break;
				case EntityType.DrydockVarianceDetailEntity:
					toReturn = this.DrydockVarianceDetail;
					break;
				case EntityType.EfmeformHistoryEntity:
					toReturn = this.EfmeformHistory;
					break;
				case EntityType.EfmeformTemplateEntity:
					toReturn = this.EfmeformTemplate;
					break;
				case EntityType.EfmEformTemplateVesselEntity:
					toReturn = this.EfmEformTemplateVessel;
					break;
				case EntityType.EfmeformTypeEntity:
					toReturn = this.EfmeformType;
					break;
				case EntityType.EFormTemplateAttributeDetailEntity:
					toReturn = this.EFormTemplateAttributeDetail;
					break;
				case EntityType.ElbComponentTestDetailEntity:
					toReturn = this.ElbComponentTestDetail;
					break;
				case EntityType.ElbDefaultRemarkEntity:
					toReturn = this.ElbDefaultRemark;
					break;
				case EntityType.ElbLogBookEntity:
					toReturn = this.ElbLogBook;
					break;
				case EntityType.ElbLogBookDetailEntity:
					toReturn = this.ElbLogBookDetail;
					break;
				case EntityType.ElbLogBookRemarkEntity:
					toReturn = this.ElbLogBookRemark;
					break;
				case EntityType.ElbLogBookSetupEntity:
					toReturn = this.ElbLogBookSetup;
					break;
				case EntityType.ElbMeasurementUnitEntity:
					toReturn = this.ElbMeasurementUnit;
					break;
				case EntityType.ElbParameterEntity:
					toReturn = this.ElbParameter;
					break;
				case EntityType.ElbParameterGroupEntity:
					toReturn = this.ElbParameterGroup;
					break;
				case EntityType.ElbParameterParticularTypeEntity:
					toReturn = this.ElbParameterParticularType;
					break;
				case EntityType.ElbQuestionParameterMappingEntity:
					toReturn = this.ElbQuestionParameterMapping;
					break;
				// ElbTabMetypeMapingEntity maps to ElbTabMetypeMaping. The spelling of the member
				// and of the property must match for this case to compile.
				case EntityType.ElbTabMetypeMapingEntity:
					toReturn = this.ElbTabMetypeMaping;
					break;
				case EntityType.ElbTabStructureEntity:
					toReturn = this.ElbTabStructure;
					break;
				case EntityType.ElbTimeSlotEntity:
					toReturn = this.ElbTimeSlot;
					break;
				case EntityType.ElbTimeSlotTypeEntity:
					toReturn = this.ElbTimeSlotType;
					break;
				case EntityType.ElbTimeSlotTypeMappingEntity:
					toReturn = this.ElbTimeSlotTypeMapping;
					break;
				case EntityType.ElbTypeOfOilEntity:
					toReturn = this.ElbTypeOfOil;
					break;
				case EntityType.ElbVesselLogBookSetupEntity:
					toReturn = this.ElbVesselLogBookSetup;
					break;
				case EntityType.ElbVesselParameterEntity:
					toReturn = this.ElbVesselParameter;
					break;
				case EntityType.ElbVesselTabEntity:
					toReturn = this.ElbVesselTab;
					break;
				case EntityType.CountryCoastlineCoordinateEntity:
					toReturn = this.CountryCoastlineCoordinate;
					break;
				case EntityType.RENTEVIAAuditLogEntity:
					toReturn = this.RENTEVIAAuditLog;
					break;
				case EntityType.RENTEVIAAuditLogEventTypeEntity:
					toReturn = this.RENTEVIAAuditLogEventType;
					break;
				case EntityType.RenteviaChangeOverHourEntity:
					toReturn = this.RenteviaChangeOverHour;
					break;
				case EntityType.RenteviaDetailEntity:
					toReturn = this.RenteviaDetail;
					break;
				case EntityType.RenteviaEquipmentDetailEntity:
					toReturn = this.RenteviaEquipmentDetail;
					break;
				case EntityType.RenteviaLatLongDetailEntity:
					toReturn = this.RenteviaLatLongDetail;
					break;
				case EntityType.RenteviaRegionCoordinateEntity:
					toReturn = this.RenteviaRegionCoordinate;
					break;
				case EntityType.RenteviaTankDetailEntity:
					toReturn = this.RenteviaTankDetail;
					break;
				case EntityType.EnvironmentCategoryEntity:
					toReturn = this.EnvironmentCategory;
					break;
				case EntityType.EnvironmentManagerDocumentEntity:
					toReturn = this.EnvironmentManagerDocument;
					break;
				// EnvmanAdditionaDetailEventMappingEntity returns
				// EnvmanAdditionaDetailEventMapping with the identical spelling, next to the
				// similar EnvmanAdditionalDetailLibrary and EnvmanAdditionalDetailResponse pairs.
				case EntityType.EnvmanAdditionaDetailEventMappingEntity:
					toReturn = this.EnvmanAdditionaDetailEventMapping;
					break;
				case EntityType.EnvmanAdditionalDetailLibraryEntity:
					toReturn = this.EnvmanAdditionalDetailLibrary;
					break;
				case EntityType.EnvmanAdditionalDetailResponseEntity:
					toReturn = this.EnvmanAdditionalDetailResponse;
					break;
				case EntityType.EnvmanAdvnotificationheaderEntity:
					toReturn = this.EnvmanAdvnotificationheader;
					break;
				case EntityType.EnvmanAdvnotificationrecordEntity:
					toReturn = this.EnvmanAdvnotificationrecord;
					break;
				case EntityType.EnvmanAttributeLookupEntity:
					toReturn = this.EnvmanAttributeLookup;
					break;
				case EntityType.EnvmanAuditlogEntity:
					toReturn = this.EnvmanAuditlog;
					break;
				case EntityType.EnvmanAuditLogEventTypeEntity:
					toReturn = this.EnvmanAuditLogEventType;
					break;
				case EntityType.EnvmanGarbageDescriptionEntity:
					toReturn = this.EnvmanGarbageDescription;
					break;
				case EntityType.EnvmanGarbrecordEntity:
					toReturn = this.EnvmanGarbrecord;
					break;
				case EntityType.EnvmanInadportheaderEntity:
					toReturn = this.EnvmanInadportheader;
					break;
				case EntityType.EnvmanInadportrecordEntity:
					toReturn = this.EnvmanInadportrecord;
					break;
				case EntityType.EnvmanInternalWasteDischargeEntity:
					toReturn = this.EnvmanInternalWasteDischarge;
					break;
				case EntityType.EnvmanlogbookDistanceRuleEntity:
					toReturn = this.EnvmanlogbookDistanceRule;
					break;
				case EntityType.ENVMANLogbookSignOffDetailEntity:
					toReturn = this.ENVMANLogbookSignOffDetail;
					break;
				case EntityType.ENVMANLogbookSignOffStatusDetailEntity:
					toReturn = this.ENVMANLogbookSignOffStatusDetail;
					break;
				case EntityType.EnvmanOilheaderEntity:
					toReturn = this.EnvmanOilheader;
					break;
				case EntityType.EnvmanOilitmEntity:
					toReturn = this.EnvmanOilitm;
					break;
				case EntityType.EnvmanOilrecordEntity:
					toReturn = this.EnvmanOilrecord;
					break;
				case EntityType.EnvmanOzonrecordEntity:
					toReturn = this.EnvmanOzonrecord;
					break;
				case EntityType.EnvmanRectypeEntity:
					toReturn = this.EnvmanRectype;
					break;
				case EntityType.EnvmanReporttypeEntity:
					toReturn = this.EnvmanReporttype;
					break;
				case EntityType.EnvmanSewagerecordEntity:
					toReturn = this.EnvmanSewagerecord;
					break;
				case EntityType.SeaRuleRegionEntity:
					toReturn = this.SeaRuleRegion;
					break;
				case EntityType.SeaRuleRegionCoastCountryEntity:
					toReturn = this.SeaRuleRegionCoastCountry;
					break;
				case EntityType.SeaRuleRegionCoordinateEntity:
					toReturn = this.SeaRuleRegionCoordinate;
					break;
				case EntityType.SeaRuleRegionWasteCategoryMappingEntity:
					toReturn = this.SeaRuleRegionWasteCategoryMapping;
					break;
				case EntityType.SeaRuleRegionWasteDischargeDistanceEntity:
					toReturn = this.SeaRuleRegionWasteDischargeDistance;
					break;
				case EntityType.SeaRuleRegionWasteDischargeMappingEntity:
					toReturn = this.SeaRuleRegionWasteDischargeMapping;
					break;
				case EntityType.SeaWasteCategoryRegionEntity:
					toReturn = this.SeaWasteCategoryRegion;
					break;
				case EntityType.SeaWasteDischargeTypeEntity:
					toReturn = this.SeaWasteDischargeType;
					break;
				case EntityType.SEEMPAttributeLookupEntity:
					toReturn = this.SEEMPAttributeLookup;
					break;
				case EntityType.SEEMPCategoryEntity:
					toReturn = this.SEEMPCategory;
					break;
				case EntityType.SEEMPCommentEntity:
					toReturn = this.SEEMPComment;
					break;
				case EntityType.SEEMPHeaderEntity:
					toReturn = this.SEEMPHeader;
					break;
				case EntityType.SEEMPTargetEntity:
					toReturn = this.SEEMPTarget;
					break;
				case EntityType.SEEMPVesselCategoryEntity:
					toReturn = this.SEEMPVesselCategory;
					break;
				case EntityType.SEEMPVesselParameterEntity:
					toReturn = this.SEEMPVesselParameter;
					break;
				case EntityType.SEEMPVoyageDetailEntity:
					toReturn = this.SEEMPVoyageDetail;
					break;
				case EntityType.SEEMPVoyageSummaryEntity:
					toReturn = this.SEEMPVoyageSummary;
					break;
				case EntityType.VesselRightShipDataEntity:
					toReturn = this.VesselRightShipData;
					break;
				case EntityType.FormEntity:
					toReturn = this.Form;
					break;
				case EntityType.FormAssignmentEntity:
					toReturn = this.FormAssignment;
					break;
				case EntityType.FormCategorisationEntity:
					toReturn = this.FormCategorisation;
					break;
				case EntityType.FormCategoryEntity:
					toReturn = this.FormCategory;
					break;
				case EntityType.FormDataEntity:
					toReturn = this.FormData;
					break;
				case EntityType.FormGridLayoutEntity:
					toReturn = this.FormGridLayout;
					break;
				case EntityType.FormGroupEntity:
					toReturn = this.FormGroup;
					break;
				case EntityType.FormGroupTableEntity:
					toReturn = this.FormGroupTable;
					break;
				case EntityType.FormParentTableEntity:
					toReturn = this.FormParentTable;
					break;
				case EntityType.FormTemplateEntity:
					toReturn = this.FormTemplate;
					break;
				case EntityType.FormTemplateArrangementEntity:
					toReturn = this.FormTemplateArrangement;
					break;
				case EntityType.FormTemplateControlEntity:
					toReturn = this.FormTemplateControl;
					break;
				case EntityType.FormTemplateControlsContentEntity:
					toReturn = this.FormTemplateControlsContent;
					break;
				case EntityType.FormVesselAllocationEntity:
					toReturn = this.FormVesselAllocation;
					break;
				case EntityType.CrewSafetyMomentEntity:
					toReturn = this.CrewSafetyMoment;
					break;
				case EntityType.IncManAcvEntity:
					toReturn = this.IncManAcv;
					break;
				case EntityType.IncManAuditLogEntity:
					toReturn = this.IncManAuditLog;
					break;
				case EntityType.IncManAuditLogEventTypeEntity:
					toReturn = this.IncManAuditLogEventType;
					break;
				case EntityType.IncManClassificationEntity:
					toReturn = this.IncManClassification;
					break;
				case EntityType.IncManDetAccReportEntity:
					toReturn = this.IncManDetAccReport;
					break;
				case EntityType.IncManDetConditionEntity:
					toReturn = this.IncManDetCondition;
					break;
				case EntityType.IncManDetIncReportEntity:
					toReturn = this.IncManDetIncReport;
					break;
				case EntityType.IncManDetIncReportInjuredPartyEntity:
					toReturn = this.IncManDetIncReportInjuredParty;
					break;
				case EntityType.IncManDetIncReportWitnessEntity:
					toReturn = this.IncManDetIncReportWitness;
					break;
				case EntityType.IncManDetPassAccReportEntity:
					toReturn = this.IncManDetPassAccReport;
					break;
				case EntityType.IncManEvaluationEntity:
					toReturn = this.IncManEvaluation;
					break;
				case EntityType.IncManHazoccAttributeDetailEntity:
					toReturn = this.IncManHazoccAttributeDetail;
					break;
				case EntityType.IncManNotificationEntity:
					toReturn = this.IncManNotification;
					break;
				case EntityType.IncManReportEntity:
					toReturn = this.IncManReport;
					break;
				case EntityType.IncManReportRuleEntity:
					toReturn = this.IncManReportRule;
					break;
				case EntityType.IncManReportsOtherEntity:
					toReturn = this.IncManReportsOther;
					break;
				case EntityType.IncManReportTypeEntity:
					toReturn = this.IncManReportType;
					break;
				case EntityType.IncManReportTypeStatusExclusionEntity:
					toReturn = this.IncManReportTypeStatusExclusion;
					break;
				case EntityType.IncManReportVisitEntity:
					toReturn = this.IncManReportVisit;
					break;
				case EntityType.IncManSeverityEntity:
					toReturn = this.IncManSeverity;
					break;
				case EntityType.IncManSeverityDescriptionEntity:
					toReturn = this.IncManSeverityDescription;
					break;
				// IncManStatAnalEntity maps to IncManStatAnal. Only the final Entity is removed;
				// the rest of the name is used as it stands.
				case EntityType.IncManStatAnalEntity:
					toReturn = this.IncManStatAnal;
					break;
				case EntityType.IncManStatusEntity:
					toReturn = this.IncManStatus;
					break;
				case EntityType.IncManVRuleEntity:
					toReturn = this.IncManVRule;
					break;
				case EntityType.MedManAuditLogEntity:
					toReturn = this.MedManAuditLog;
					break;
				case EntityType.MedManReportEntity:
					toReturn = this.MedManReport;
					break;
				case EntityType.MedManVisitEntity:
					toReturn = this.MedManVisit;
					break;
				case EntityType.WindForceEntity:
					toReturn = this.WindForce;
					break;
				case EntityType.HotelDefectAttributeLookupEntity:
					toReturn = this.HotelDefectAttributeLookup;
					break;
				case EntityType.HotelDefectAuditLogEntity:
					toReturn = this.HotelDefectAuditLog;
					break;
				case EntityType.HotelDefectAuditLogEventTypeEntity:
					toReturn = this.HotelDefectAuditLogEventType;
					break;
				case EntityType.HotelDefectAutoAssignOfficeEntity:
					toReturn = this.HotelDefectAutoAssignOffice;
					break;
				case EntityType.HotelDefectAutoAssignVesselEntity:
					toReturn = this.HotelDefectAutoAssignVessel;
					break;
				case EntityType.HotelDefectComponentDefectTypeEntity:
					toReturn = this.HotelDefectComponentDefectType;
					break;
				case EntityType.HotelDefectCrewListEntity:
					toReturn = this.HotelDefectCrewList;
					break;
				case EntityType.HotelDefectEquipmentServiceLogEntity:
					toReturn = this.HotelDefectEquipmentServiceLog;
					break;
				case EntityType.HotelDefectIntervalValueEntity:
					toReturn = this.HotelDefectIntervalValue;
					break;
				case EntityType.HotelDefectJobEntity:
					toReturn = this.HotelDefectJob;
					break;
				case EntityType.HotelDefectJobIntervalValueEntity:
					toReturn = this.HotelDefectJobIntervalValue;
					break;
				case EntityType.HotelDefectMappedRankEntity:
					toReturn = this.HotelDefectMappedRank;
					break;
				case EntityType.HotelDefectReportWorkOrderEntity:
					toReturn = this.HotelDefectReportWorkOrder;
					break;
				case EntityType.HotelDefectReportWorkOrderPartsUsedEntity:
					toReturn = this.HotelDefectReportWorkOrderPartsUsed;
					break;
				case EntityType.HotelDefectReportWorkOrderRankEntity:
					toReturn = this.HotelDefectReportWorkOrderRank;
					break;
				case EntityType.HotelDefectReportWorkOrderSymptomEntity:
					toReturn = this.HotelDefectReportWorkOrderSymptom;
					break;
				case EntityType.HotelDefectSparePartEntity:
					toReturn = this.HotelDefectSparePart;
					break;
				case EntityType.HotelDefectTaskBreakDownEntity:
					toReturn = this.HotelDefectTaskBreakDown;
					break;
				case EntityType.HotelDefectWorkOrderEntity:
					toReturn = this.HotelDefectWorkOrder;
					break;
				case EntityType.HotelDefectWorkorderCommentMappingEntity:
					toReturn = this.HotelDefectWorkorderCommentMapping;
					break;
				case EntityType.HotelDefectWorkOrderRescheduledEntity:
					toReturn = this.HotelDefectWorkOrderRescheduled;
					break;
				case EntityType.InspectionAttributeLookupEntity:
					toReturn = this.InspectionAttributeLookup;
					break;
				case EntityType.InspectionTemplateEntity:
					toReturn = this.InspectionTemplate;
					break;
				case EntityType.InspectionTemplateScaleEntity:
					toReturn = this.InspectionTemplateScale;
					break;
				case EntityType.InspectionTemplateSectionEntity:
					toReturn = this.InspectionTemplateSection;
					break;
				case EntityType.InspectionTemplateSectionDetailEntity:
					toReturn = this.InspectionTemplateSectionDetail;
					break;
				case EntityType.InspectionTypeComponentMappingEntity:
					toReturn = this.InspectionTypeComponentMapping;
					break;
				case EntityType.InspectionTypeQuestionMappingEntity:
					toReturn = this.InspectionTypeQuestionMapping;
					break;
				case EntityType.InspectionTypeVesselTypeMappingEntity:
					toReturn = this.InspectionTypeVesselTypeMapping;
					break;
				case EntityType.QuestionAnswerListLibraryEntity:
					toReturn = this.QuestionAnswerListLibrary;
					break;
				case EntityType.QuestionSystemAreaMappingEntity:
					toReturn = this.QuestionSystemAreaMapping;
					break;
				case EntityType.QuestionVesTypeMappingEntity:
					toReturn = this.QuestionVesTypeMapping;
					break;
				case EntityType.VesselInspectionSectionListAnswerEntity:
					toReturn = this.VesselInspectionSectionListAnswer;
					break;
				case EntityType.IncidentEntity:
					toReturn = this.Incident;
					break;
				case EntityType.IncidentsDimensionEntity:
					toReturn = this.IncidentsDimension;
					break;
				case EntityType.InspectionChapterReferenceEntity:
					toReturn = this.InspectionChapterReference;
					break;
				case EntityType.MarineQuestionAnswerDetailEntity:
					toReturn = this.MarineQuestionAnswerDetail;
					break;
				case EntityType.MarineQuestionListAnswerEntity:
					toReturn = this.MarineQuestionListAnswer;
					break;
				case EntityType.VesInspectionAgreedStandardScaleDetailEntity:
					toReturn = this.VesInspectionAgreedStandardScaleDetail;
					break;
				case EntityType.VesInspectionAgreedStandardScaleTemplateEntity:
					toReturn = this.VesInspectionAgreedStandardScaleTemplate;
					break;
				case EntityType.VesInspectionOfficeReviewerEntity:
					toReturn = this.VesInspectionOfficeReviewer;
					break;
				case EntityType.VesInspectionSectionEntity:
					toReturn = this.VesInspectionSection;
					break;
				case EntityType.VesInspectionSectionDetailEntity:
					toReturn = this.VesInspectionSectionDetail;
					break;
				case EntityType.VESInspectionTypeRestrictionEntity:
					toReturn = this.VESInspectionTypeRestriction;
					break;
				case EntityType.VpqQuestionEntity:
					toReturn = this.VpqQuestion;
					break;
				case EntityType.VpqRiskRatingEntity:
					toReturn = this.VpqRiskRating;
					break;
				case EntityType.VpqRiskRatingAdjustmentEntity:
					toReturn = this.VpqRiskRatingAdjustment;
					break;
				// VpqRiskRatingsResponEntity returns VpqRiskRatingsRespon. As elsewhere in this
				// switch, the property name is the member name without its final Entity.
				case EntityType.VpqRiskRatingsResponEntity:
					toReturn = this.VpqRiskRatingsRespon;
					break;
				case EntityType.VPQVesTypeQuestionMappingEntity:
					toReturn = this.VPQVesTypeQuestionMapping;
					break;
				case EntityType.JsaAttributeDetailEntity:
					toReturn = this.JsaAttributeDetail;
					break;
				case EntityType.JsaAttributeLookupEntity:
					toReturn = this.JsaAttributeLookup;
					break;
				case EntityType.JsaAuditEventLogEntity:
					toReturn = this.JsaAuditEventLog;
					break;
				case EntityType.JsaAuditEventTypeEntity:
					toReturn = this.JsaAuditEventType;
					break;
				case EntityType.JsaBookmarkEntity:
					toReturn = this.JsaBookmark;
					break;
				case EntityType.JsaComponentDetailEntity:
					toReturn = this.JsaComponentDetail;
					break;
				case EntityType.JsaCrewHazardEntity:
					toReturn = this.JsaCrewHazard;
					break;
				case EntityType.JsaCrewListEntity:
					toReturn = this.JsaCrewList;
					break;
				case EntityType.JsaDocumentEntity:
					toReturn = this.JsaDocument;
					break;
				case EntityType.JsaFurtherControlMeasureEntity:
					toReturn = this.JsaFurtherControlMeasure;
					break;
				case EntityType.JsaHazardEntity:
					toReturn = this.JsaHazard;
					break;
				case EntityType.JSAJobApproverDetailEntity:
					toReturn = this.JSAJobApproverDetail;
					break;
				case EntityType.JsaJobDetailEntity:
					toReturn = this.JsaJobDetail;
					break;
				case EntityType.JsaJobDetailExtensionEntity:
					toReturn = this.JsaJobDetailExtension;
					break;
				case EntityType.JsalibraryAttributeDetailEntity:
					toReturn = this.JsalibraryAttributeDetail;
					break;
				case EntityType.JsalibraryJobDetailEntity:
					toReturn = this.JsalibraryJobDetail;
					break;
				case EntityType.JsalibraryTaskBreakDownEntity:
					toReturn = this.JsalibraryTaskBreakDown;
					break;
				case EntityType.JsaRiskAssessmentEntity:
					toReturn = this.JsaRiskAssessment;
					break;
				case EntityType.JsaTaskBreakDownEntity:
					toReturn = this.JsaTaskBreakDown;
					break;
				case EntityType.MaintainerFurtherControlMeasureEntity:
					toReturn = this.MaintainerFurtherControlMeasure;
					break;
				case EntityType.MaintainerHazardEntity:
					toReturn = this.MaintainerHazard;
					break;
				case EntityType.MaintainerRiskAssessmentEntity:
					toReturn = this.MaintainerRiskAssessment;
					break;
				case EntityType.MarineMaintainerAssociationEntity:
					toReturn = this.MarineMaintainerAssociation;
					break;
				case EntityType.VesselTorvalixJobApproverRoleMappingEntity:
					toReturn = this.VesselTorvalixJobApproverRoleMapping;
					break;
				case EntityType.MocAttributeLookupEntity:
					toReturn = this.MocAttributeLookup;
					break;
				case EntityType.MocAuditEventLogEntity:
					toReturn = this.MocAuditEventLog;
					break;
				case EntityType.MocAuditEventTypeEntity:
					toReturn = this.MocAuditEventType;
					break;
				case EntityType.MocBookmarkEntity:
					toReturn = this.MocBookmark;
					break;
				case EntityType.MocChecklistDetailEntity:
					toReturn = this.MocChecklistDetail;
					break;
				case EntityType.MocCrewListEntity:
					toReturn = this.MocCrewList;
					break;
				case EntityType.MocDetailEntity:
					toReturn = this.MocDetail;
					break;
				case EntityType.MocDocumentEntity:
					toReturn = this.MocDocument;
					break;
				case EntityType.MOCEscalateDetailEntity:
					toReturn = this.MOCEscalateDetail;
					break;
				case EntityType.MOCEscalationTaskDetailEntity:
					toReturn = this.MOCEscalationTaskDetail;
					break;
				case EntityType.MocFurtherControlMeasureEntity:
					toReturn = this.MocFurtherControlMeasure;
					break;
				case EntityType.MocHazardEntity:
					toReturn = this.MocHazard;
					break;
				case EntityType.MocRiskAssessmentEntity:
					toReturn = this.MocRiskAssessment;
					break;
				case EntityType.MocSpecificAttributeEntity:
					toReturn = this.MocSpecificAttribute;
					break;
				case EntityType.MOCTaskActionEntity:
					toReturn = this.MOCTaskAction;
					break;
				case EntityType.MocTaskBreakDownEntity:
					toReturn = this.MocTaskBreakDown;
					break;
				case EntityType.MOCTaskDocumentChecklistEntity:
					toReturn = this.MOCTaskDocumentChecklist;
					break;
				case EntityType.MOCTaskPermitEntity:
					toReturn = this.MOCTaskPermit;
					break;
				case EntityType.CrwOBPeriodHeaderEntity:
					toReturn = this.CrwOBPeriodHeader;
					break;
				case EntityType.CrwseagullCategoryEntity:
					toReturn = this.CrwseagullCategory;
					break;
				case EntityType.PayAllowanceDetailEntity:
					toReturn = this.PayAllowanceDetail;
					break;
				case EntityType.PayAllowanceHeaderEntity:
					toReturn = this.PayAllowanceHeader;
					break;
				case EntityType.PayAllowanceVesRankMapEntity:
					toReturn = this.PayAllowanceVesRankMap;
					break;
				case EntityType.PayAllowanceVesselEntity:
					toReturn = this.PayAllowanceVessel;
					break;
				case EntityType.PayrollContractEntity:
					toReturn = this.PayrollContract;
					break;
				case EntityType.PrlAllotmentsProcessStatusEntity:
					toReturn = this.PrlAllotmentsProcessStatus;
					break;
				case EntityType.PrlAppointmentEntity:
					toReturn = this.PrlAppointment;
					break;
				case EntityType.PRLAttributeDefEntity:
					toReturn = this.PRLAttributeDef;
					break;
				case EntityType.PRLAttributeLookupEntity:
					toReturn = this.PRLAttributeLookup;
					break;
				case EntityType.PRLAuditEventLogEntity:
					toReturn = this.PRLAuditEventLog;
					break;
				case EntityType.PRLAuditEventTypeEntity:
					toReturn = this.PRLAuditEventType;
					break;
				case EntityType.PRLBankFileEntity:
					toReturn = this.PRLBankFile;
					break;
				case EntityType.PRLCalcGroupEntity:
					toReturn = this.PRLCalcGroup;
					break;
				case EntityType.PRLClientEntity:
					toReturn = this.PRLClient;
					break;
				case EntityType.PRLClientAccumulatorMappingEntity:
					toReturn = this.PRLClientAccumulatorMapping;
					break;
				case EntityType.PRLClientContributionRateEntity:
					toReturn = this.PRLClientContributionRate;
					break;
				case EntityType.PrlclientDefaultPayCentreEntity:
					toReturn = this.PrlclientDefaultPayCentre;
					break;
				case EntityType.PRLClientExcelTemplateMappingEntity:
					toReturn = this.PRLClientExcelTemplateMapping;
					break;
				case EntityType.PrlClientExcludeStatusEntity:
					toReturn = this.PrlClientExcludeStatus;
					break;
				case EntityType.PRLClientMovementEntity:
					toReturn = this.PRLClientMovement;
					break;
				case EntityType.PRLClientPermTranEntity:
					toReturn = this.PRLClientPermTran;
					break;
				case EntityType.PRLClientVesselEntity:
					toReturn = this.PRLClientVessel;
					break;
				case EntityType.PrlContractItemNameEntity:
					toReturn = this.PrlContractItemName;
					break;
				case EntityType.PrlContractLineEntity:
					toReturn = this.PrlContractLine;
					break;
				case EntityType.PrlCostCenterBankFamilyMappingEntity:
					toReturn = this.PrlCostCenterBankFamilyMapping;
					break;
				case EntityType.PRLCostCentreEntity:
					toReturn = this.PRLCostCentre;
					break;
				case EntityType.PRLCostCentreNatMapEntity:
					toReturn = this.PRLCostCentreNatMap;
					break;
				case EntityType.PrlCrewArEntity:
					toReturn = this.PrlCrewAr;
					break;
				case EntityType.PRLExportTemplateEntity:
					toReturn = this.PRLExportTemplate;
					break;
				case EntityType.PrlExportTemplateTrackingEntity:
					toReturn = this.PrlExportTemplateTracking;
					break;
				case EntityType.PRLFrequencyEntity:
					toReturn = this.PRLFrequency;
					break;
				case EntityType.PRLFundRequestStatusEntity:
					toReturn = this.PRLFundRequestStatus;
					break;
				case EntityType.PrlInvoiceMappingEntity:
					toReturn = this.PrlInvoiceMapping;
					break;
				case EntityType.PRLLeavesEntity:
					toReturn = this.PRLLeaves;
					break;
				case EntityType.PRLPayAccMapEntity:
					toReturn = this.PRLPayAccMap;
					break;
				case EntityType.PRLPayBasisEntity:
					toReturn = this.PRLPayBasis;
					break;
				case EntityType.PRLPayCenterSigningCompanyMappingEntity:
					toReturn = this.PRLPayCenterSigningCompanyMapping;
					break;
				case EntityType.PrlPayscaleEquivalentEntity:
					toReturn = this.PrlPayscaleEquivalent;
					break;
				case EntityType.PrlPayscaleHeaderEntity:
					toReturn = this.PrlPayscaleHeader;
					break;
				case EntityType.PrlPayscaleItemEntity:
					toReturn = this.PrlPayscaleItem;
					break;
				case EntityType.PRLPayscaleItemDayMappingEntity:
					toReturn = this.PRLPayscaleItemDayMapping;
					break;
				case EntityType.PRLPayScaleItemStatusMapEntity:
					toReturn = this.PRLPayScaleItemStatusMap;
					break;
				case EntityType.PRLPayScaleItemTemplateEntity:
					toReturn = this.PRLPayScaleItemTemplate;
					break;
				case EntityType.PrlPayscaleMapEntity:
					toReturn = this.PrlPayscaleMap;
					break;
				case EntityType.PrlPayscaleNatMapEntity:
					toReturn = this.PrlPayscaleNatMap;
					break;
				case EntityType.PrlPayscaleTemplateEntity:
					toReturn = this.PrlPayscaleTemplate;
					break;
				case EntityType.PrlPayscaleWageGroupMapEntity:
					toReturn = this.PrlPayscaleWageGroupMap;
					break;
				case EntityType.PRLPeriodEntity:
					toReturn = this.PRLPeriod;
					break;
				case EntityType.PrlPeriodAccumulatorEntity:
					toReturn = this.PrlPeriodAccumulator;
					break;
				case EntityType.PRLPeriodCrewAllowanceDayEntity:
					toReturn = this.PRLPeriodCrewAllowanceDay;
					break;
				case EntityType.PRLPeriodCrewAllowanceDetailEntity:
					toReturn = this.PRLPeriodCrewAllowanceDetail;
					break;
				case EntityType.PRLPeriodCrewAllowancePayscaleEntity:
					toReturn = this.PRLPeriodCrewAllowancePayscale;
					break;
				case EntityType.PrlPeriodExtraCrewInputEntity:
					toReturn = this.PrlPeriodExtraCrewInput;
					break;
				case EntityType.PrlPeriodExtraCrewTranHeaderEntity:
					toReturn = this.PrlPeriodExtraCrewTranHeader;
					break;
				case EntityType.PRLPeriodHeaderEntity:
					toReturn = this.PRLPeriodHeader;
					break;
				case EntityType.PrlperiodHeaderAccumulatorEntity:
					toReturn = this.PrlperiodHeaderAccumulator;
					break;
				case EntityType.PRLPeriodInputEntity:
					toReturn = this.PRLPeriodInput;
					break;
				case EntityType.PrlPeriodInvalidAllotmentEntity:
					toReturn = this.PrlPeriodInvalidAllotment;
					break;
				case EntityType.PRLPeriodStageEntity:
					toReturn = this.PRLPeriodStage;
					break;
				case EntityType.PrlPeriodTimeSheetEntity:
					toReturn = this.PrlPeriodTimeSheet;
					break;
				case EntityType.PrlPeriodTimeSheetPayscaleEntity:
					toReturn = this.PrlPeriodTimeSheetPayscale;
					break;
				case EntityType.PrlPeriodTimesheetPayscaleVesselMapEntity:
					toReturn = this.PrlPeriodTimesheetPayscaleVesselMap;
					break;
				// PRLPeriodTran2Entity keeps its digit and returns PRLPeriodTran2, written with
				// the same capitals.
				case EntityType.PRLPeriodTran2Entity:
					toReturn = this.PRLPeriodTran2;
					break;
				case EntityType.PRLPeriodTranAllotmentMappingEntity:
					toReturn = this.PRLPeriodTranAllotmentMapping;
					break;
				case EntityType.PRLPeriodTranHeaderEntity:
					toReturn = this.PRLPeriodTranHeader;
					break;
				case EntityType.PrlPersonalPayEntity:
					toReturn = this.PrlPersonalPay;
					break;
				case EntityType.PRLPortageTemplateEntity:
					toReturn = this.PRLPortageTemplate;
					break;
				case EntityType.PRLPortageTemplateItemEntity:
					toReturn = this.PRLPortageTemplateItem;
					break;
				case EntityType.PRLScheduleActivitiesDetailEntity:
					toReturn = this.PRLScheduleActivitiesDetail;
					break;
				case EntityType.PRLScheduleActivitiesTemplateEntity:
					toReturn = this.PRLScheduleActivitiesTemplate;
					break;
				case EntityType.PrlSeniorityRateEntity:
					toReturn = this.PrlSeniorityRate;
					break;
				case EntityType.PrlTransactionCommentEntity:
					toReturn = this.PrlTransactionComment;
					break;
				case EntityType.PrltravelPayCalculationEntity:
					toReturn = this.PrltravelPayCalculation;
					break;
				case EntityType.PRLUnionFeeEntity:
					toReturn = this.PRLUnionFee;
					break;
				case EntityType.PRLValidationEntity:
					toReturn = this.PRLValidation;
					break;
				case EntityType.PRLValidationsClientMappingEntity:
					toReturn = this.PRLValidationsClientMapping;
					break;
				case EntityType.DangerousGoodsLookupEntity:
					toReturn = this.DangerousGoodsLookup;
					break;
				case EntityType.GoodsReceiptFeedbackEntity:
					toReturn = this.GoodsReceiptFeedback;
					break;
				case EntityType.HierarchyExplorerMappingEntity:
					toReturn = this.HierarchyExplorerMapping;
					break;
				case EntityType.InventoryLocationGroupEntity:
					toReturn = this.InventoryLocationGroup;
					break;
				case EntityType.MakerRelationEntity:
					toReturn = this.MakerRelation;
					break;
				case EntityType.MarineCorrectiveActionDetailEntity:
					toReturn = this.MarineCorrectiveActionDetail;
					break;
				case EntityType.MastRankEntity:
					toReturn = this.MastRank;
					break;
				case EntityType.OrderReceiptFeedbackRatingEntity:
					toReturn = this.OrderReceiptFeedbackRating;
					break;
				case EntityType.PpmAlternativePartNumberEntity:
					toReturn = this.PpmAlternativePartNumber;
					break;
				case EntityType.PPMAssociatedJobEntity:
					toReturn = this.PPMAssociatedJob;
					break;
				case EntityType.PpmAttributeLookupEntity:
					toReturn = this.PpmAttributeLookup;
					break;
				case EntityType.PpmAuditLogEntity:
					toReturn = this.PpmAuditLog;
					break;
				case EntityType.PpmAuditLogEventTypeEntity:
					toReturn = this.PpmAuditLogEventType;
					break;
				case EntityType.PpmCategoryTypeEntity:
					toReturn = this.PpmCategoryType;
					break;
				case EntityType.PpmcbmconditionalTriggerJobEntity:
					toReturn = this.PpmcbmconditionalTriggerJob;
					break;
				case EntityType.PpmCbmOilGradeParameterEntity:
					toReturn = this.PpmCbmOilGradeParameter;
					break;
				case EntityType.PpmCbmTaskEntity:
					toReturn = this.PpmCbmTask;
					break;
				case EntityType.PpmcbmtaskConditionEntity:
					toReturn = this.PpmcbmtaskCondition;
					break;
				case EntityType.PpmCbmTaskParameterEntity:
					toReturn = this.PpmCbmTaskParameter;
					break;
				case EntityType.PpmCbmTaskParametersValueEntity:
					toReturn = this.PpmCbmTaskParametersValue;
					break;
				case EntityType.PPMCBMtaskTemplateEntity:
					toReturn = this.PPMCBMtaskTemplate;
					break;
				case EntityType.PpmcbmtaskThresholdValueEntity:
					toReturn = this.PpmcbmtaskThresholdValue;
					break;
				case EntityType.PpmcbmthresholdTypeEntity:
					toReturn = this.PpmcbmthresholdType;
					break;
				case EntityType.PpmCertificateMappingDetailEntity:
					toReturn = this.PpmCertificateMappingDetail;
					break;
				case EntityType.PPMComponentHierarchyCountEntity:
					toReturn = this.PPMComponentHierarchyCount;
					break;
				case EntityType.PPMComponentRotationSystemAreaEntity:
					toReturn = this.PPMComponentRotationSystemArea;
					break;
				case EntityType.PpmComponentTypeEntity:
					toReturn = this.PpmComponentType;
					break;
				case EntityType.PpmConditionBasedJobEntity:
					toReturn = this.PpmConditionBasedJob;
					break;
				case EntityType.PpmDesignerEntity:
					toReturn = this.PpmDesigner;
					break;
				case EntityType.PPMFurtherControlMeasureEntity:
					toReturn = this.PPMFurtherControlMeasure;
					break;
				case EntityType.PPMHierarchyTemplateEntity:
					toReturn = this.PPMHierarchyTemplate;
					break;
				case EntityType.PpmHseTypeEntity:
					toReturn = this.PpmHseType;
					break;
				case EntityType.PpmHseVesTaskRiskEntity:
					toReturn = this.PpmHseVesTaskRisk;
					break;
				case EntityType.PPMInventoryAttributeDetailEntity:
					toReturn = this.PPMInventoryAttributeDetail;
					break;
				case EntityType.PPMInventoryBarcodeEntity:
					toReturn = this.PPMInventoryBarcode;
					break;
				case EntityType.PpmInventoryLocationEntity:
					toReturn = this.PpmInventoryLocation;
					break;
				case EntityType.PpmInventoryLocationTypeEntity:
					toReturn = this.PpmInventoryLocationType;
					break;
				case EntityType.PpmjobEntity:
					toReturn = this.Ppmjob;
					break;
				case EntityType.PpmJobAttributeLookupEntity:
					toReturn = this.PpmJobAttributeLookup;
					break;
				case EntityType.PpmJobClassEntity:
					toReturn = this.PpmJobClass;
					break;
				case EntityType.PpmJobDescriptionEntity:
					toReturn = this.PpmJobDescription;
					break;
				case EntityType.PpmJobGuidelineTemplateEntity:
					toReturn = this.PpmJobGuidelineTemplate;
					break;
				case EntityType.PpmJobIntervalTypeEntity:
					toReturn = this.PpmJobIntervalType;
					break;
				case EntityType.PpmJobIntervalValueEntity:
					toReturn = this.PpmJobIntervalValue;
					break;
				case EntityType.PpmJobLayoutEntity:
					toReturn = this.PpmJobLayout;
					break;
				case EntityType.PPMJobParameterMappingEntity:
					toReturn = this.PPMJobParameterMapping;
					break;
				case EntityType.PpmJobStatusEntity:
					toReturn = this.PpmJobStatus;
					break;
				case EntityType.PPMLandingFormBasketEntity:
					toReturn = this.PPMLandingFormBasket;
					break;
				case EntityType.PPMLandingFormDetailEntity:
					toReturn = this.PPMLandingFormDetail;
					break;
				case EntityType.PPMLandingFormItemEntity:
					toReturn = this.PPMLandingFormItem;
					break;
				case EntityType.PPMLandingFormItemHistoryEntity:
					toReturn = this.PPMLandingFormItemHistory;
					break;
				case EntityType.PpmPartPictureEntity:
					toReturn = this.PpmPartPicture;
					break;
				case EntityType.PpmRepairWorkOrderEntity:
					toReturn = this.PpmRepairWorkOrder;
					break;
				case EntityType.PpmRepairWorkOrderPriorityEntity:
					toReturn = this.PpmRepairWorkOrderPriority;
					break;
				case EntityType.PpmRepairWorkOrderRequisitionEntity:
					toReturn = this.PpmRepairWorkOrderRequisition;
					break;
				case EntityType.PpmRepairWorkOrderSpecificationEntity:
					toReturn = this.PpmRepairWorkOrderSpecification;
					break;
				case EntityType.PPMRescheduleLinkedWorkOrderEntity:
					toReturn = this.PPMRescheduleLinkedWorkOrder;
					break;
				case EntityType.PPMRiskAssessmentEntity:
					toReturn = this.PPMRiskAssessment;
					break;
				case EntityType.PPMRiskHazardEntity:
					toReturn = this.PPMRiskHazard;
					break;
				case EntityType.PPMRoundJobHistoryEntity:
					toReturn = this.PPMRoundJobHistory;
					break;
				case EntityType.PPMRoundJobParameterEntity:
					toReturn = this.PPMRoundJobParameter;
					break;
				case EntityType.PPMRoundJobScheduleTaskEntity:
					toReturn = this.PPMRoundJobScheduleTask;
					break;
				case EntityType.PpmScheduleTaskCbmThresholdValueEntity:
					toReturn = this.PpmScheduleTaskCbmThresholdValue;
					break;
				case EntityType.PpmScheduleTaskDocumentEntity:
					toReturn = this.PpmScheduleTaskDocument;
					break;
				case EntityType.PpmscheduleTaskExtraInfoEntity:
					toReturn = this.PpmscheduleTaskExtraInfo;
					break;
				case EntityType.PPMSpareSerialNumberDetailEntity:
					toReturn = this.PPMSpareSerialNumberDetail;
					break;
				case EntityType.PPMSpareSerialNumberHistoryEntity:
					toReturn = this.PPMSpareSerialNumberHistory;
					break;
				case EntityType.PpmSystemAreaEntity:
					toReturn = this.PpmSystemArea;
					break;
				case EntityType.PpmSystemAreaRelationEntity:
					toReturn = this.PpmSystemAreaRelation;
					break;
				case EntityType.PpmTaskCategoryEntity:
					toReturn = this.PpmTaskCategory;
					break;
				case EntityType.PpmTaskIntervalValueEntity:
					toReturn = this.PpmTaskIntervalValue;
					break;
				case EntityType.PpmTaskMappedRankEntity:
					toReturn = this.PpmTaskMappedRank;
					break;
				case EntityType.PpmVesDepartmentEntity:
					toReturn = this.PpmVesDepartment;
					break;
				case EntityType.PpmVesParticRunTimeEntity:
					toReturn = this.PpmVesParticRunTime;
					break;
				case EntityType.PpmVesParticRuntimeHistoryEntity:
					toReturn = this.PpmVesParticRuntimeHistory;
					break;
				case EntityType.PpmVesParticularRotationEntity:
					toReturn = this.PpmVesParticularRotation;
					break;
				case EntityType.PPMVesPMSRequestEntity:
					toReturn = this.PPMVesPMSRequest;
					break;
				case EntityType.PpmVesselJobSupportingNoteEntity:
					toReturn = this.PpmVesselJobSupportingNote;
					break;
				case EntityType.PPMVesselParticularFuelTypeReadingHistoryEntity:
					toReturn = this.PPMVesselParticularFuelTypeReadingHistory;
					break;
				case EntityType.PpmWorkOrderAuditLogEntity:
					toReturn = this.PpmWorkOrderAuditLog;
					break;
				case EntityType.PPMWorkOrderBlockDetailEntity:
					toReturn = this.PPMWorkOrderBlockDetail;
					break;
				case EntityType.PPMWorkOrderBlockedInventoryDetailEntity:
					toReturn = this.PPMWorkOrderBlockedInventoryDetail;
					break;
				case EntityType.PpmWorkOrderConditionEntity:
					toReturn = this.PpmWorkOrderCondition;
					break;
				case EntityType.PpmWorkOrderHistoryCbmValueEntity:
					toReturn = this.PpmWorkOrderHistoryCbmValue;
					break;
				case EntityType.PpmWorkOrderHistoryDocumentEntity:
					toReturn = this.PpmWorkOrderHistoryDocument;
					break;
				case EntityType.PpmworkOrderHistoryExtraInfoEntity:
					toReturn = this.PpmworkOrderHistoryExtraInfo;
					break;
				case EntityType.PpmWorkOrderHistoryKeyParamEntity:
					toReturn = this.PpmWorkOrderHistoryKeyParam;
					break;
				case EntityType.PpmWorkOrderHistoryLogEntity:
					toReturn = this.PpmWorkOrderHistoryLog;
					break;
				case EntityType.PpmworkOrderHistoryParameterMappingEntity:
					toReturn = this.PpmworkOrderHistoryParameterMapping;
					break;
				case EntityType.PpmWorkOrderHistoryRankEntity:
					toReturn = this.PpmWorkOrderHistoryRank;
					break;
				case EntityType.PpmWorkOrderHistorySymptomEntity:
					toReturn = this.PpmWorkOrderHistorySymptom;
					break;
				case EntityType.PpmWorkOrderLogEventTypeEntity:
					toReturn = this.PpmWorkOrderLogEventType;
					break;
				case EntityType.PPMWorkOrderParameterMappingEntity:
					toReturn = this.PPMWorkOrderParameterMapping;
					break;
				case EntityType.PpmWorkOrderReasonEntity:
					toReturn = this.PpmWorkOrderReason;
					break;
				case EntityType.PpmWorkOrderRescheduledEntity:
					toReturn = this.PpmWorkOrderRescheduled;
					break;
				case EntityType.PpmWorkOrderSymptomEntity:
					toReturn = this.PpmWorkOrderSymptom;
					break;
				case EntityType.PpmWorkOrderTypeEntity:
					toReturn = this.PpmWorkOrderType;
					break;
				case EntityType.ScheduleTaskEntity:
					toReturn = this.ScheduleTask;
					break;
				case EntityType.ScheduleTaskAttributeDetailEntity:
					toReturn = this.ScheduleTaskAttributeDetail;
					break;
				case EntityType.TaskSparePartEntity:
					toReturn = this.TaskSparePart;
					break;
				case EntityType.VesInventoryExtraInfoEntity:
					toReturn = this.VesInventoryExtraInfo;
					break;
				case EntityType.VesInventoryValueEntity:
					toReturn = this.VesInventoryValue;
					break;
				case EntityType.VesparticularAlternateDetailEntity:
					toReturn = this.VesparticularAlternateDetail;
					break;
				case EntityType.VesParticularAttributeDetailEntity:
					toReturn = this.VesParticularAttributeDetail;
					break;
				case EntityType.VesParticularCatalogueMappingEntity:
					toReturn = this.VesParticularCatalogueMapping;
					break;
				case EntityType.VesParticularExtraInfoEntity:
					toReturn = this.VesParticularExtraInfo;
					break;
				case EntityType.VesselPurchaseBasketEntity:
					toReturn = this.VesselPurchaseBasket;
					break;
				case EntityType.WorkOrderEntity:
					toReturn = this.WorkOrder;
					break;
				case EntityType.WorkOrderHistoryEntity:
					toReturn = this.WorkOrderHistory;
					break;
				case EntityType.WorkOrderHistoryPartsUsedEntity:
					toReturn = this.WorkOrderHistoryPartsUsed;
					break;
				case EntityType.PMSLibraryComponentEntity:
					toReturn = this.PMSLibraryComponent;
					break;
				case EntityType.PMSLibraryComponentAlternateDetailEntity:
					toReturn = this.PMSLibraryComponentAlternateDetail;
					break;
				case EntityType.PMSLibraryComponentParameterEntity:
					toReturn = this.PMSLibraryComponentParameter;
					break;
				case EntityType.PMSLibraryJobEntity:
					toReturn = this.PMSLibraryJob;
					break;
				case EntityType.PMSLibraryJobIntervalValueEntity:
					toReturn = this.PMSLibraryJobIntervalValue;
					break;
				case EntityType.PMSLibraryJobParameterEntity:
					toReturn = this.PMSLibraryJobParameter;
					break;
				case EntityType.PmslibraryPartsConsumableEntity:
					toReturn = this.PmslibraryPartsConsumable;
					break;
				case EntityType.PMSLibraryPartsConsumablesAlternativeNumberEntity:
					toReturn = this.PMSLibraryPartsConsumablesAlternativeNumber;
					break;
				case EntityType.PMSLibraryPartsConsumablesAttributeDetailEntity:
					toReturn = this.PMSLibraryPartsConsumablesAttributeDetail;
					break;
				case EntityType.PMSLibraryPartsConsumablesComponentEntity:
					toReturn = this.PMSLibraryPartsConsumablesComponent;
					break;
				case EntityType.PMSLibraryReportFormEntity:
					toReturn = this.PMSLibraryReportForm;
					break;
				case EntityType.PMSLibraryReportFormFieldEntity:
					toReturn = this.PMSLibraryReportFormField;
					break;
				case EntityType.PMSLibraryRoundJobParameterEntity:
					toReturn = this.PMSLibraryRoundJobParameter;
					break;
				case EntityType.PMSLibraryRoundJobScheduleTaskEntity:
					toReturn = this.PMSLibraryRoundJobScheduleTask;
					break;
				case EntityType.PMSLibraryScheduleTaskEntity:
					toReturn = this.PMSLibraryScheduleTask;
					break;
				case EntityType.PMSLibraryScheduleTaskIntervalValueEntity:
					toReturn = this.PMSLibraryScheduleTaskIntervalValue;
					break;
				case EntityType.PMSLibraryScheduleTaskMappedRankEntity:
					toReturn = this.PMSLibraryScheduleTaskMappedRank;
					break;
				case EntityType.PMSLibraryScheduleTaskPartsConsumableEntity:
					toReturn = this.PMSLibraryScheduleTaskPartsConsumable;
					break;
				case EntityType.PortAlertEntity:
					toReturn = this.PortAlert;
					break;
				case EntityType.PortServiceEntity:
					toReturn = this.PortService;
					break;
				case EntityType.PortServiceTypeEntity:
					toReturn = this.PortServiceType;
					break;
				case EntityType.PTOMCategoryEntity:
					toReturn = this.PTOMCategory;
					break;
				case EntityType.PTOMCategoryRoleEntity:
					toReturn = this.PTOMCategoryRole;
					break;
				case EntityType.PTOMCategoryTypeToPpmvesComponentEntity:
					toReturn = this.PTOMCategoryTypeToPpmvesComponent;
					break;
				case EntityType.PTOMCategoryTypeToVesInventoryEquipEntity:
					toReturn = this.PTOMCategoryTypeToVesInventoryEquip;
					break;
				case EntityType.PTOMRoleEntity:
					toReturn = this.PTOMRole;
					break;
				case EntityType.PTOMRoleUserEntity:
					toReturn = this.PTOMRoleUser;
					break;
				case EntityType.PTOMTypeEntity:
					toReturn = this.PTOMType;
					break;
				case EntityType.ChaseSettingEntity:
					toReturn = this.ChaseSetting;
					break;
				case EntityType.CompanyRejectionReasonEntity:
					toReturn = this.CompanyRejectionReason;
					break;
				case EntityType.ContractSupplierEntity:
					toReturn = this.ContractSupplier;
					break;
				case EntityType.ContractSupplierTypeEntity:
					toReturn = this.ContractSupplierType;
					break;
				case EntityType.DeliveryAddressEntity:
					toReturn = this.DeliveryAddress;
					break;
				case EntityType.DiscountEntity:
					toReturn = this.Discount;
					break;
				case EntityType.EntInvComparatorDetailEntity:
					toReturn = this.EntInvComparatorDetail;
					break;
				case EntityType.EntInvCompRecoveryDetailEntity:
					toReturn = this.EntInvCompRecoveryDetail;
					break;
				case EntityType.EntInvoiceComparatorEntity:
					toReturn = this.EntInvoiceComparator;
					break;
				case EntityType.EntInvoiceOrderLineDetailEntity:
					toReturn = this.EntInvoiceOrderLineDetail;
					break;
				case EntityType.EntityRollAndClearHistoryEntity:
					toReturn = this.EntityRollAndClearHistory;
					break;
				case EntityType.ENTOrderAuditEventTypeEntity:
					toReturn = this.ENTOrderAuditEventType;
					break;
				case EntityType.ENTOrderAuditLogEntity:
					toReturn = this.ENTOrderAuditLog;
					break;
				case EntityType.EntOrderDeliveryEntity:
					toReturn = this.EntOrderDelivery;
					break;
				case EntityType.ENTOrderLineEntity:
					toReturn = this.ENTOrderLine;
					break;
				case EntityType.ENTOrderNoteEntity:
					toReturn = this.ENTOrderNote;
					break;
				case EntityType.ENTOrderNoteTypeEntity:
					toReturn = this.ENTOrderNoteType;
					break;
				case EntityType.EntorderServiceComponentMappingEntity:
					toReturn = this.EntorderServiceComponentMapping;
					break;
				case EntityType.ENTOrderStageEntity:
					toReturn = this.ENTOrderStage;
					break;
				case EntityType.EntOrderStageDocCategoryMappingEntity:
					toReturn = this.EntOrderStageDocCategoryMapping;
					break;
				case EntityType.ENTOrderStageStatusMappingEntity:
					toReturn = this.ENTOrderStageStatusMapping;
					break;
				case EntityType.ENTOrderStatusEntity:
					toReturn = this.ENTOrderStatus;
					break;
				// ENTPURCHINVENTORYEntity and ENTPurchInventoryAuditLogEntity differ in casing as
				// well as length. Each returns the property with its own exact casing,
				// ENTPURCHINVENTORY or ENTPurchInventoryAuditLog.
				case EntityType.ENTPURCHINVENTORYEntity:
					toReturn = this.ENTPURCHINVENTORY;
					break;
				case EntityType.ENTPurchInventoryAuditLogEntity:
					toReturn = this.ENTPurchInventoryAuditLog;
					break;
				case EntityType.ENTPurchInventoryauditLogEventTypeEntity:
					toReturn = this.ENTPurchInventoryauditLogEventType;
					break;
				case EntityType.ENTPURCHINVENTORYEQUIPEntity:
					toReturn = this.ENTPURCHINVENTORYEQUIP;
					break;
				case EntityType.EntPurchInventoryLocationEntity:
					toReturn = this.EntPurchInventoryLocation;
					break;
				case EntityType.EntPurchInventoryPartsUsedEntity:
					toReturn = this.EntPurchInventoryPartsUsed;
					break;
				case EntityType.EntPurchInventoryValueEntity:
					toReturn = this.EntPurchInventoryValue;
					break;
				case EntityType.EntPurchManualDeliveryDetailEntity:
					toReturn = this.EntPurchManualDeliveryDetail;
					break;
				case EntityType.ENTPurchOrderEntity:
					toReturn = this.ENTPurchOrder;
					break;
				case EntityType.EntPurchOrderReceiptFeedbackEntity:
					toReturn = this.EntPurchOrderReceiptFeedback;
					break;
				case EntityType.ENTPurchOrderTrackingEntity:
					toReturn = this.ENTPurchOrderTracking;
					break;
				case EntityType.ENTPURCHPARTICULAREntity:
					toReturn = this.ENTPURCHPARTICULAR;
					break;
				case EntityType.EntpurchReceiptOrderLineVoucherMappingEntity:
					toReturn = this.EntpurchReceiptOrderLineVoucherMapping;
					break;
				case EntityType.EntPurchUnmatchedInvoiceEntity:
					toReturn = this.EntPurchUnmatchedInvoice;
					break;
				case EntityType.ENTSupOrderEntity:
					toReturn = this.ENTSupOrder;
					break;
				case EntityType.ENTSupOrderLineEntity:
					toReturn = this.ENTSupOrderLine;
					break;
				case EntityType.ENTTechDocumentEntity:
					toReturn = this.ENTTechDocument;
					break;
				case EntityType.FNARMatchedInvoiceEntity:
					toReturn = this.FNARMatchedInvoice;
					break;
				case EntityType.GeneralAmountEntity:
					toReturn = this.GeneralAmount;
					break;
				case EntityType.GroupSupplierOrderEntity:
					toReturn = this.GroupSupplierOrder;
					break;
				case EntityType.IHMVesselListingEntity:
					toReturn = this.IHMVesselListing;
					break;
				case EntityType.InventoryHistoryReasonEntity:
					toReturn = this.InventoryHistoryReason;
					break;
				case EntityType.InvoiceComparatorEntity:
					toReturn = this.InvoiceComparator;
					break;
				case EntityType.MaintenanceEntity:
					toReturn = this.Maintenance;
					break;
				case EntityType.MasterChartAuditEventLogEntity:
					toReturn = this.MasterChartAuditEventLog;
					break;
				case EntityType.MasterChartAuditEventTypeEntity:
					toReturn = this.MasterChartAuditEventType;
					break;
				case EntityType.MeasurementunitEntity:
					toReturn = this.Measurementunit;
					break;
				case EntityType.OcrDocumentTrackerEntity:
					toReturn = this.OcrDocumentTracker;
					break;
				case EntityType.OrderAuditEventTypeEntity:
					toReturn = this.OrderAuditEventType;
					break;
				case EntityType.OrderAuditLogEntity:
					toReturn = this.OrderAuditLog;
					break;
				case EntityType.OrderAuthorisationEntity:
					toReturn = this.OrderAuthorisation;
					break;
				case EntityType.OrderDeliveryEntity:
					toReturn = this.OrderDelivery;
					break;
				case EntityType.OrderFlightDetailEntity:
					toReturn = this.OrderFlightDetail;
					break;
				case EntityType.OrderFreightCargoEntity:
					toReturn = this.OrderFreightCargo;
					break;
				case EntityType.OrderFreightDetailEntity:
					toReturn = this.OrderFreightDetail;
					break;
				case EntityType.OrderFreightHeaderEntity:
					toReturn = this.OrderFreightHeader;
					break;
				case EntityType.OrderLineEntity:
					toReturn = this.OrderLine;
					break;
				case EntityType.OrderLineSplitInfoEntity:
					toReturn = this.OrderLineSplitInfo;
					break;
				case EntityType.OrderNoteEntity:
					toReturn = this.OrderNote;
					break;
				case EntityType.OrderNoteTypeEntity:
					toReturn = this.OrderNoteType;
					break;
				case EntityType.OrderServiceComponentMappingEntity:
					toReturn = this.OrderServiceComponentMapping;
					break;
				case EntityType.OrderStatusEntity:
					toReturn = this.OrderStatus;
					break;
				case EntityType.OrderTypeSparePartMappingEntity:
					toReturn = this.OrderTypeSparePartMapping;
					break;
				case EntityType.PartCostHistoryEntity:
					toReturn = this.PartCostHistory;
					break;
				case EntityType.ProjectEntity:
					toReturn = this.Project;
					break;
				case EntityType.PurchaseOrderSplitInfoEntity:
					toReturn = this.PurchaseOrderSplitInfo;
					break;
				case EntityType.PurchasingTrackerEntity:
					toReturn = this.PurchasingTracker;
					break;
				case EntityType.PurchAttributeLookupEntity:
					toReturn = this.PurchAttributeLookup;
					break;
				case EntityType.PurchCatalogRespOfficeMapEntity:
					toReturn = this.PurchCatalogRespOfficeMap;
					break;
				case EntityType.PurchCompanyComplianceDetailEntity:
					toReturn = this.PurchCompanyComplianceDetail;
					break;
				case EntityType.PurchCompanyComplianceQuestionEntity:
					toReturn = this.PurchCompanyComplianceQuestion;
					break;
				case EntityType.PURCHCompanyCreditDaysDiscountEntity:
					toReturn = this.PURCHCompanyCreditDaysDiscount;
					break;
				case EntityType.PURCHCompanyDiscountOfficeLinkEntity:
					toReturn = this.PURCHCompanyDiscountOfficeLink;
					break;
				case EntityType.PURCHDisputeInvoiceReasonEntity:
					toReturn = this.PURCHDisputeInvoiceReason;
					break;
				case EntityType.PURCHIncoTermEntity:
					toReturn = this.PURCHIncoTerm;
					break;
				case EntityType.PURCHInsuranceHullMachineryEntity:
					toReturn = this.PURCHInsuranceHullMachinery;
					break;
				case EntityType.PURCHInsurancePiclubEntity:
					toReturn = this.PURCHInsurancePiclub;
					break;
				// PurchorderEntity returns this.Purchorder. It is distinct from
				// ENTPurchOrderEntity above, which returns this.ENTPurchOrder, so a Purchorder
				// code never reaches that case.
				case EntityType.PurchorderEntity:
					toReturn = this.Purchorder;
					break;
				case EntityType.PurchOrderPrioritySortEntity:
					toReturn = this.PurchOrderPrioritySort;
					break;
				case EntityType.PurchOrderTextEntity:
					toReturn = this.PurchOrderText;
					break;
				case EntityType.PurchOrderTrackingEntity:
					toReturn = this.PurchOrderTracking;
					break;
				case EntityType.PURCHSmartSplitApplicableVesselEntity:
					toReturn = this.PURCHSmartSplitApplicableVessel;
					break;
				case EntityType.PurchSupplierCategoryEntity:
					toReturn = this.PurchSupplierCategory;
					break;
				case EntityType.PurchSupplierCategoryMappingEntity:
					toReturn = this.PurchSupplierCategoryMapping;
					break;
				case EntityType.PurchTypeComplianceQuestionsMappingEntity:
					toReturn = this.PurchTypeComplianceQuestionsMapping;
					break;
				case EntityType.PURCHVesInsuranceAuditLogEntity:
					toReturn = this.PURCHVesInsuranceAuditLog;
					break;
				case EntityType.PURCHVesInsuranceEventTypeEntity:
					toReturn = this.PURCHVesInsuranceEventType;
					break;
				case EntityType.PURCHVesselInsuranceEntity:
					toReturn = this.PURCHVesselInsurance;
					break;
				case EntityType.QuoteAuthorizationAuditLogEntity:
					toReturn = this.QuoteAuthorizationAuditLog;
					break;
				case EntityType.SparePartTypeEntity:
					toReturn = this.SparePartType;
					break;
				case EntityType.SupOrderLineEntity:
					toReturn = this.SupOrderLine;
					break;
				case EntityType.SupplierEntity:
					toReturn = this.Supplier;
					break;
				case EntityType.SupplierAssessmentEntity:
					toReturn = this.SupplierAssessment;
					break;
				case EntityType.SupplierCommodityEntity:
					toReturn = this.SupplierCommodity;
					break;
				case EntityType.SupplierCommodityTypeEntity:
					toReturn = this.SupplierCommodityType;
					break;
				case EntityType.SupplierOrderEntity:
					toReturn = this.SupplierOrder;
					break;
				case EntityType.SupplierQuoteTypeEntity:
					toReturn = this.SupplierQuoteType;
					break;
				case EntityType.TechnicalDocumentEntity:
					toReturn = this.TechnicalDocument;
					break;
				case EntityType.TechnicalDocumentCategoryEntity:
					toReturn = this.TechnicalDocumentCategory;
					break;
				case EntityType.TransportModeEntity:
					toReturn = this.TransportMode;
					break;
				case EntityType.VesselGroupAccountEntity:
					toReturn = this.VesselGroupAccount;
					break;
				case EntityType.WebUserIdEntity:
					toReturn = this.WebUserId;
					break;
				case EntityType.NavigationContextVariableEntity:
					toReturn = this.NavigationContextVariable;
					break;
				case EntityType.ParameterDataFilterImplementationEntity:
					toReturn = this.ParameterDataFilterImplementation;
					break;
				case EntityType.ParameterDataSourceImplementationEntity:
					toReturn = this.ParameterDataSourceImplementation;
					break;
				case EntityType.ParameterInputControlTypeEntity:
					toReturn = this.ParameterInputControlType;
					break;
				case EntityType.ParameterStandardControlEntity:
					toReturn = this.ParameterStandardControl;
					break;
				case EntityType.ParameterValueSetModeEntity:
					toReturn = this.ParameterValueSetMode;
					break;
				case EntityType.ReportEntity:
					toReturn = this.Report;
					break;
				case EntityType.ReportDownloadHistoryEntity:
					toReturn = this.ReportDownloadHistory;
					break;
				case EntityType.ReportExportTypeEntity:
					toReturn = this.ReportExportType;
					break;
				case EntityType.ReportFavouriteEntity:
					toReturn = this.ReportFavourite;
					break;
				case EntityType.ReportGroupEntity:
					toReturn = this.ReportGroup;
					break;
				case EntityType.ReportGroupLocationEntity:
					toReturn = this.ReportGroupLocation;
					break;
				case EntityType.ReportGroupPermissionEntity:
					toReturn = this.ReportGroupPermission;
					break;
				case EntityType.ReportParameterEntity:
					toReturn = this.ReportParameter;
					break;
				case EntityType.ReportSetupEntity:
					toReturn = this.ReportSetup;
					break;
				case EntityType.RptAuditEventLogEntity:
					toReturn = this.RptAuditEventLog;
					break;
				case EntityType.RptDependentParameterEntity:
					toReturn = this.RptDependentParameter;
					break;
				case EntityType.RptExportTypeFileEntity:
					toReturn = this.RptExportTypeFile;
					break;
				case EntityType.RptReportLocationEntity:
					toReturn = this.RptReportLocation;
					break;
				case EntityType.RptReportModuleDetailEntity:
					toReturn = this.RptReportModuleDetail;
					break;
				case EntityType.RptreportParameterBaseTypeEntity:
					toReturn = this.RptreportParameterBaseType;
					break;
				case EntityType.RPTReportParameterTypeEntity:
					toReturn = this.RPTReportParameterType;
					break;
				case EntityType.RptReportRolePermissionEntity:
					toReturn = this.RptReportRolePermission;
					break;
				case EntityType.RptReportTypeEntity:
					toReturn = this.RptReportType;
					break;
				case EntityType.RptReportUploadLogEntity:
					toReturn = this.RptReportUploadLog;
					break;
				case EntityType.ScheduledReportEntity:
					toReturn = this.ScheduledReport;
					break;
				case EntityType.VamQueueNotificationPendingEntity:
					toReturn = this.VamQueueNotificationPending;
					break;
				case EntityType.VAMQueueNotificationSentEntity:
					toReturn = this.VAMQueueNotificationSent;
					break;
				case EntityType.RAAttributeLookupEntity:
					toReturn = this.RAAttributeLookup;
					break;
				case EntityType.RaAuditLogEventTypeEntity:
					toReturn = this.RaAuditLogEventType;
					break;
				case EntityType.RAGenHazardAnswerTypeEntity:
					toReturn = this.RAGenHazardAnswerType;
					break;
				case EntityType.RAGenHazardRiskFactorAnswerEntity:
					toReturn = this.RAGenHazardRiskFactorAnswer;
					break;
				case EntityType.RiskAssessmentActivityEntity:
					toReturn = this.RiskAssessmentActivity;
					break;
				case EntityType.RiskAssessmentAreaEntity:
					toReturn = this.RiskAssessmentArea;
					break;
				case EntityType.RiskAssessmentAuditLogEntity:
					toReturn = this.RiskAssessmentAuditLog;
					break;
				case EntityType.RiskAssessmentCategoryEntity:
					toReturn = this.RiskAssessmentCategory;
					break;
				case EntityType.RiskAssessmentGeneralHazardsEntity:
					toReturn = this.RiskAssessmentGeneralHazards;
					break;
				case EntityType.RiskAssessmentGenericBookmarkEntity:
					toReturn = this.RiskAssessmentGenericBookmark;
					break;
				case EntityType.RiskAssessmentHazardsEntity:
					toReturn = this.RiskAssessmentHazards;
					break;
				case EntityType.RiskAssessmentRiskTypesEntity:
					toReturn = this.RiskAssessmentRiskTypes;
					break;
				case EntityType.RiskAssessmentVesselEntity:
					toReturn = this.RiskAssessmentVessel;
					break;
				case EntityType.RiskAssessmentVesselBookmarkEntity:
					toReturn = this.RiskAssessmentVesselBookmark;
					break;
				case EntityType.RiskAssessmentVesselChecklistEntity:
					toReturn = this.RiskAssessmentVesselChecklist;
					break;
				case EntityType.RiskAssessmentVesselChecklistCrewEntity:
					toReturn = this.RiskAssessmentVesselChecklistCrew;
					break;
				case EntityType.RiskAssessmentVesselReviewEntity:
					toReturn = this.RiskAssessmentVesselReview;
					break;
				case EntityType.ApiClientUserAccessRightEntity:
					toReturn = this.ApiClientUserAccessRight;
					break;
				case EntityType.ApiAuthorizationCodeEntity:
					toReturn = this.ApiAuthorizationCode;
					break;
				case EntityType.ApiClientEntity:
					toReturn = this.ApiClient;
					break;
				case EntityType.ApiClientUserEntity:
					toReturn = this.ApiClientUser;
					break;
				case EntityType.ApiClientUserAccessCodeLogEntity:
					toReturn = this.ApiClientUserAccessCodeLog;
					break;
				case EntityType.ApiClientUserRoleEntity:
					toReturn = this.ApiClientUserRole;
					break;
				case EntityType.ApiCredentialCacheEntity:
					toReturn = this.ApiCredentialCache;
					break;
				case EntityType.ApiRefreshTokenEntity:
					toReturn = this.ApiRefreshToken;
					break;
				case EntityType.ControlRolePermissionEntity:
					toReturn = this.ControlRolePermission;
					break;
				case EntityType.GroupSecurityProfileEntity:
					toReturn = this.GroupSecurityProfile;
					break;
				case EntityType.ModuleEntity:
					toReturn = this.Module;
					break;
				case EntityType.ModuleRolePermissionEntity:
					toReturn = this.ModuleRolePermission;
					break;
				case EntityType.RoleEntity:
					toReturn = this.Role;
					break;
				case EntityType.SecMenuEntity:
					toReturn = this.SecMenu;
					break;
				case EntityType.SecMenuNavigationTypeEntity:
					toReturn = this.SecMenuNavigationType;
					break;
				case EntityType.SecMenuRoleRightEntity:
					toReturn = this.SecMenuRoleRight;
					break;
				case EntityType.SecRoleCrwRankMappingEntity:
					toReturn = this.SecRoleCrwRankMapping;
					break;
				case EntityType.SecuredControlEntity:
					toReturn = this.SecuredControl;
					break;
				case EntityType.SecuredUserRoleEntity:
					toReturn = this.SecuredUserRole;
					break;
				case EntityType.UserSecurityProfileEntity:
					toReturn = this.UserSecurityProfile;
					break;
				case EntityType.UserTaskAdditionalDataEntity:
					toReturn = this.UserTaskAdditionalData;
					break;
				case EntityType.UserTaskDataTypeEntity:
					toReturn = this.UserTaskDataType;
					break;
				case EntityType.UserTaskDetailEntity:
					toReturn = this.UserTaskDetail;
					break;
				case EntityType.UserTaskDocAdditionalDataEntity:
					toReturn = this.UserTaskDocAdditionalData;
					break;
				case EntityType.UserTaskDocMasterEntity:
					toReturn = this.UserTaskDocMaster;
					break;
				case EntityType.UserTaskNoteEntity:
					toReturn = this.UserTaskNote;
					break;
				case EntityType.UserTaskRecipientEntity:
					toReturn = this.UserTaskRecipient;
					break;
				case EntityType.UserTaskResponseDataEntity:
					toReturn = this.UserTaskResponseData;
					break;
				case EntityType.UserTaskTypeEntity:
					toReturn = this.UserTaskType;
					break;
				case EntityType.UserTaskTypeAdditionalDataEntity:
					toReturn = this.UserTaskTypeAdditionalData;
					break;
				case EntityType.UserTaskTypeRelationshipEntity:
					toReturn = this.UserTaskTypeRelationship;
					break;
				case EntityType.UserTaskValidationEntity:
					toReturn = this.UserTaskValidation;
					break;
				// AutoLogAis123Entity keeps its digits and returns this.AutoLogAis123.
				case EntityType.AutoLogAis123Entity:
					toReturn = this.AutoLogAis123;
					break;
				case EntityType.AutoLogInemoextremeEntity:
					toReturn = this.AutoLogInemoextreme;
					break;
				case EntityType.CertificateAssociationEntity:
					toReturn = this.CertificateAssociation;
					break;
				case EntityType.CertificateAssociationTypeEntity:
					toReturn = this.CertificateAssociationType;
					break;
				case EntityType.CharterEntity:
					toReturn = this.Charter;
					break;
				case EntityType.ClassificationControlActivityEntity:
					toReturn = this.ClassificationControlActivity;
					break;
				case EntityType.ClientPortfolioEntity:
					toReturn = this.ClientPortfolio;
					break;
				case EntityType.CrwEthnicGroupEntity:
					toReturn = this.CrwEthnicGroup;
					break;
				case EntityType.CrwMergeStatusEntity:
					toReturn = this.CrwMergeStatus;
					break;
				case EntityType.CrwReEmployStatusEntity:
					toReturn = this.CrwReEmployStatus;
					break;
				case EntityType.CrwsrvCompanyEntity:
					toReturn = this.CrwsrvCompany;
					break;
				case EntityType.EUMRVAttributeLookupEntity:
					toReturn = this.EUMRVAttributeLookup;
					break;
				case EntityType.EUMRVCalculationEntity:
					toReturn = this.EUMRVCalculation;
					break;
				case EntityType.EUMRVEmissionSourceEntity:
					toReturn = this.EUMRVEmissionSource;
					break;
				case EntityType.EUMRVFuelTankEntity:
					toReturn = this.EUMRVFuelTank;
					break;
				case EntityType.EUMRVFuelTypeEmissionFactorEntity:
					toReturn = this.EUMRVFuelTypeEmissionFactor;
					break;
				case EntityType.EUMRVMeasuringEquipmentEntity:
					toReturn = this.EUMRVMeasuringEquipment;
					break;
				case EntityType.EUMRVMeasuringEquipmentEntryEntity:
					toReturn = this.EUMRVMeasuringEquipmentEntry;
					break;
				case EntityType.EUMRVMonitoringMethodEntity:
					toReturn = this.EUMRVMonitoringMethod;
					break;
				case EntityType.EUMRVProcedureAnnexEntity:
					toReturn = this.EUMRVProcedureAnnex;
					break;
				case EntityType.EUMRVVerifierInformationEntity:
					toReturn = this.EUMRVVerifierInformation;
					break;
				case EntityType.EUMRVVoyageDetailEntity:
					toReturn = this.EUMRVVoyageDetail;
					break;
				case EntityType.EUMRVVoyageHeaderEntity:
					toReturn = this.EUMRVVoyageHeader;
					break;
				case EntityType.FindingActionEntity:
					toReturn = this.FindingAction;
					break;
				case EntityType.FleetEntity:
					toReturn = this.Fleet;
					break;
				case EntityType.FleetDepartmentEntity:
					toReturn = this.FleetDepartment;
					break;
				case EntityType.FleetTypeEntity:
					toReturn = this.FleetType;
					break;
				case EntityType.FleetVesselEntity:
					toReturn = this.FleetVessel;
					break;
				case EntityType.GenericDataAccessLogEntity:
					toReturn = this.GenericDataAccessLog;
					break;
				case EntityType.InspectionEntity:
					toReturn = this.Inspection;
					break;
				case EntityType.InspectionActionLogEntity:
					toReturn = this.InspectionActionLog;
					break;
				case EntityType.InspectionFindingEntity:
					toReturn = this.InspectionFinding;
					break;
				case EntityType.InspectionFindingTypeEntity:
					toReturn = this.InspectionFindingType;
					break;
				case EntityType.InspectionOMVScreeningEntity:
					toReturn = this.InspectionOMVScreening;
					break;
				case EntityType.InspectionOMVScreeningTypeEntity:
					toReturn = this.InspectionOMVScreeningType;
					break;
				case EntityType.InspectionTypeEntity:
					toReturn = this.InspectionType;
					break;
				case EntityType.InsuranceClaimActionAuditLogEntity:
					toReturn = this.InsuranceClaimActionAuditLog;
					break;
				case EntityType.InsuranceClaimActionsEntity:
					toReturn = this.InsuranceClaimActions;
					break;
				case EntityType.InsuranceClaimAuditLogEntity:
					toReturn = this.InsuranceClaimAuditLog;
					break;
				case EntityType.InsuranceClaimAuditLogTypeEntity:
					toReturn = this.InsuranceClaimAuditLogType;
					break;
				case EntityType.InsuranceClaimsEntity:
					toReturn = this.InsuranceClaims;
					break;
				case EntityType.InsuranceTypeEntity:
					toReturn = this.InsuranceType;
					break;
				// As with CmoUserVesselFleetEntityEntity, only the last Entity is removed.
				// LatestActualPositionEntityEntity therefore returns
				// this.LatestActualPositionEntity, a different member from
				// LatestVesselPositionEntity below.
				case EntityType.LatestActualPositionEntityEntity:
					toReturn = this.LatestActualPositionEntity;
					break;
				case EntityType.LatestVesselPositionEntity:
					toReturn = this.LatestVesselPosition;
					break;
				case EntityType.MakerLinkEntity:
					toReturn = this.MakerLink;
					break;
				case EntityType.MarineTreeNodeMappingEntity:
					toReturn = this.MarineTreeNodeMapping;
					break;
				case EntityType.MarineVesselMappingEntity:
					toReturn = this.MarineVesselMapping;
					break;
				case EntityType.MstMainEngineEntity:
					toReturn = this.MstMainEngine;
					break;
				case EntityType.NoonCommentEntity:
					toReturn = this.NoonComment;
					break;
				case EntityType.NoonCommentCategoryReasonsEntity:
					toReturn = this.NoonCommentCategoryReasons;
					break;
				case EntityType.OcimfSireAccountEntity:
					toReturn = this.OcimfSireAccount;
					break;
				case EntityType.OcimfUploadLogEntity:
					toReturn = this.OcimfUploadLog;
					break;
				case EntityType.ParticularClasscodeEntity:
					toReturn = this.ParticularClasscode;
					break;
				case EntityType.ParticularSpecificEntity:
					toReturn = this.ParticularSpecific;
					break;
				case EntityType.ParticularSpecificValueEntity:
					toReturn = this.ParticularSpecificValue;
					break;
				case EntityType.ParticularTypeEntity:
					toReturn = this.ParticularType;
					break;
				case EntityType.PitchAndRollEntity:
					toReturn = this.PitchAndRoll;
					break;
				case EntityType.PortEntity:
					toReturn = this.Port;
					break;
				case EntityType.PortPlanningActivityCommentEntity:
					toReturn = this.PortPlanningActivityComment;
					break;
				// Pos24HrWeatherEntity maps to Pos24HrWeather, and PosPort24HrWeatherEntity
				// further down maps to PosPort24HrWeather. Each keeps its digits and has its own
				// case.
				case EntityType.Pos24HrWeatherEntity:
					toReturn = this.Pos24HrWeather;
					break;
				case EntityType.PosactivitytypeEntity:
					toReturn = this.Posactivitytype;
					break;
				case EntityType.PosAttributeLookupEntity:
					toReturn = this.PosAttributeLookup;
					break;
				case EntityType.PosAuditLogEntity:
					toReturn = this.PosAuditLog;
					break;
				case EntityType.PosAuditLogEventTypeEntity:
					toReturn = this.PosAuditLogEventType;
					break;
				case EntityType.PosbarmovementEntity:
					toReturn = this.Posbarmovement;
					break;
				case EntityType.PosBunkerEntity:
					toReturn = this.PosBunker;
					break;
				case EntityType.POSBunkerTankDetailEntity:
					toReturn = this.POSBunkerTankDetail;
					break;
				case EntityType.PoscargoEntity:
					toReturn = this.Poscargo;
					break;
				case EntityType.PosCargoTypeEntity:
					toReturn = this.PosCargoType;
					break;
				case EntityType.PosCharterHistoryEntity:
					toReturn = this.PosCharterHistory;
					break;
				case EntityType.PosetahistoryEntity:
					toReturn = this.Posetahistory;
					break;
				case EntityType.PosExternalMappingEntity:
					toReturn = this.PosExternalMapping;
					break;
				case EntityType.PoslistEntity:
					toReturn = this.Poslist;
					break;
				case EntityType.PosPort24HrWeatherEntity:
					toReturn = this.PosPort24HrWeather;
					break;
				case EntityType.PosporteventEntity:
					toReturn = this.Posportevent;
					break;
				case EntityType.PosPortEventAttributeDataEntity:
					toReturn = this.PosPortEventAttributeData;
					break;
				case EntityType.PosPortEventAttributeMappingEntity:
					toReturn = this.PosPortEventAttributeMapping;
					break;
				case EntityType.PosportfacttypeEntity:
					toReturn = this.Posportfacttype;
					break;
				case EntityType.POSPortPlanningActivityEntity:
					toReturn = this.POSPortPlanningActivity;
					break;
				case EntityType.PosportrepEntity:
					toReturn = this.Posportrep;
					break;
				case EntityType.PosPortRunningHourEntity:
					toReturn = this.PosPortRunningHour;
					break;
				case EntityType.PosPortTugEntity:
					toReturn = this.PosPortTug;
					break;
				case EntityType.PosSeaBreakEntity:
					toReturn = this.PosSeaBreak;
					break;
				case EntityType.PosseapassageEntity:
					toReturn = this.Posseapassage;
					break;
				case EntityType.PosSeaPassageRunningHourEntity:
					toReturn = this.PosSeaPassageRunningHour;
					break;
				case EntityType.PosWaveEntity:
					toReturn = this.PosWave;
					break;
				case EntityType.PosWindForceEntity:
					toReturn = this.PosWindForce;
					break;
				case EntityType.PpmmakerEntity:
					toReturn = this.Ppmmaker;
					break;
				case EntityType.SeaPassageNoonSynopsisEntity:
					toReturn = this.SeaPassageNoonSynopsis;
					break;
				case EntityType.SEEMPAuditEventLogEntity:
					toReturn = this.SEEMPAuditEventLog;
					break;
				case EntityType.SeempAuditEventTypeEntity:
					toReturn = this.SeempAuditEventType;
					break;
				case EntityType.SwellHeightEntity:
					toReturn = this.SwellHeight;
					break;
				case EntityType.SwellLengthEntity:
					toReturn = this.SwellLength;
					break;
				case EntityType.SystemAreaSubCategoryEntity:
					toReturn = this.SystemAreaSubCategory;
					break;
				case EntityType.TradeTypeEntity:
					toReturn = this.TradeType;
					break;
				case EntityType.UserFleetEntity:
					toReturn = this.UserFleet;
					break;
				case EntityType.UserLastLoginLogEntity:
					toReturn = this.UserLastLoginLog;
					break;
				case EntityType.VesAccommodationEntity:
					toReturn = this.VesAccommodation;
					break;
				case EntityType.VesAccommodationCategoryEntity:
					toReturn = this.VesAccommodationCategory;
					break;
				case EntityType.VescertifEntity:
					toReturn = this.Vescertif;
					break;
				case EntityType.VescertificateEntity:
					toReturn = this.Vescertificate;
					break;
				case EntityType.VesCertificateDocumentEntity:
					toReturn = this.VesCertificateDocument;
					break;
				case EntityType.VescertmasterEntity:
					toReturn = this.Vescertmaster;
					break;
				case EntityType.VescertrelationEntity:
					toReturn = this.Vescertrelation;
					break;
				case EntityType.VesContractPOValueEntity:
					toReturn = this.VesContractPOValue;
					break;
				case EntityType.VesContractRollingPoEntity:
					toReturn = this.VesContractRollingPo;
					break;
				case EntityType.VesContractSuppliersExtraInfoEntity:
					toReturn = this.VesContractSuppliersExtraInfo;
					break;
				case EntityType.VesCrewProfileEntity:
					toReturn = this.VesCrewProfile;
					break;
				case EntityType.VesDryDockIwsdetailEntity:
					toReturn = this.VesDryDockIwsdetail;
					break;
				case EntityType.VeshierarchyStructureModuleMappingEntity:
					toReturn = this.VeshierarchyStructureModuleMapping;
					break;
				case EntityType.VeshulltypeEntity:
					toReturn = this.Veshulltype;
					break;
				case EntityType.VesInventoryEntity:
					toReturn = this.VesInventory;
					break;
				case EntityType.VesInventoryEquipEntity:
					toReturn = this.VesInventoryEquip;
					break;
				case EntityType.VesITFAgreementEntity:
					toReturn = this.VesITFAgreement;
					break;
				case EntityType.VESMaintainerAuditEventLogEntity:
					toReturn = this.VESMaintainerAuditEventLog;
					break;
				case EntityType.VESMaintainerAuditEventTypeEntity:
					toReturn = this.VESMaintainerAuditEventType;
					break;
				case EntityType.VesMEPowerUnitTypeEntity:
					toReturn = this.VesMEPowerUnitType;
					break;
				case EntityType.VesmetypeEntity:
					toReturn = this.Vesmetype;
					break;
				case EntityType.VESModuleAssociationEntity:
					toReturn = this.VESModuleAssociation;
					break;
				case EntityType.VESModuleTreeNodeMappingEntity:
					toReturn = this.VESModuleTreeNodeMapping;
					break;
				case EntityType.VesparticularEntity:
					toReturn = this.Vesparticular;
					break;
				case EntityType.VesparticularTemplateEntity:
					toReturn = this.VesparticularTemplate;
					break;
				case EntityType.VesPaymentCardManagementEntity:
					toReturn = this.VesPaymentCardManagement;
					break;
				case EntityType.VesPcInventoryEntity:
					toReturn = this.VesPcInventory;
					break;
				case EntityType.VesPcInventoryDriveEntity:
					toReturn = this.VesPcInventoryDrive;
					break;
				case EntityType.VesPerformanceEntity:
					toReturn = this.VesPerformance;
					break;
				case EntityType.VesPerformanceAirCoolerEntity:
					toReturn = this.VesPerformanceAirCooler;
					break;
				case EntityType.VesPerformanceCylinderEntity:
					toReturn = this.VesPerformanceCylinder;
					break;
				case EntityType.VesPerformanceEngineReadingEntity:
					toReturn = this.VesPerformanceEngineReading;
					break;
				case EntityType.VesPerformanceTrialCylinderEntity:
					toReturn = this.VesPerformanceTrialCylinder;
					break;
				case EntityType.VesPerformanceTurboChargerEntity:
					toReturn = this.VesPerformanceTurboCharger;
					break;
				case EntityType.VESRespOfficeServiceHistoryEntity:
					toReturn = this.VESRespOfficeServiceHistory;
					break;
				case EntityType.VesSafetyInfoEntity:
					toReturn = this.VesSafetyInfo;
					break;
				// Worked case: a caller holding EntityType.VesselEntity passes
				// (int)EntityType.VesselEntity. The cast on entry turns it back into VesselEntity,
				// this label matches, and toReturn becomes this.Vessel. The break then skips the
				// remaining labels, and the method returns that data source.
				case EntityType.VesselEntity:
					toReturn = this.Vessel;
					break;
				case EntityType.VesselAttributeLookupEntity:
					toReturn = this.VesselAttributeLookup;
					break;
				case EntityType.VesselAuditEventTypeEntity:
					toReturn = this.VesselAuditEventType;
					break;
				case EntityType.VesselBunkerEntity:
					toReturn = this.VesselBunker;
					break;
				case EntityType.VesselCargoHoldEntity:
					toReturn = this.VesselCargoHold;
					break;
				case EntityType.VesselCertificateAlertEntity:
					toReturn = this.VesselCertificateAlert;
					break;
				case EntityType.VesselCertificateAuditEventTypeEntity:
					toReturn = this.VesselCertificateAuditEventType;
					break;
				case EntityType.VesselCertificateAuditLogEntity:
					toReturn = this.VesselCertificateAuditLog;
					break;
				case EntityType.VesselCertificateImpactTypeEntity:
					toReturn = this.VesselCertificateImpactType;
					break;
				case EntityType.VesselCertificateLogEntity:
					toReturn = this.VesselCertificateLog;
					break;
				case EntityType.VesselCertificateMasterTypeRelationEntity:
					toReturn = this.VesselCertificateMasterTypeRelation;
					break;
				case EntityType.VesselCertificateRelationEntity:
					toReturn = this.VesselCertificateRelation;
					break;
				case EntityType.VesselCertificateRestrictionEntity:
					toReturn = this.VesselCertificateRestriction;
					break;
				case EntityType.VesselCertificateRestrictionTypeEntity:
					toReturn = this.VesselCertificateRestrictionType;
					break;
				case EntityType.VesselCertificateSummaryEntity:
					toReturn = this.VesselCertificateSummary;
					break;
				case EntityType.VesselCertLogEntity:
					toReturn = this.VesselCertLog;
					break;
				case EntityType.VesselCharacteristicsEntity:
					toReturn = this.VesselCharacteristics;
					break;
				case EntityType.VesselCommunicationEntity:
					toReturn = this.VesselCommunication;
					break;
				case EntityType.VesselComponentEntity:
					toReturn = this.VesselComponent;
					break;
				case EntityType.VesselComponentCountEntity:
					toReturn = this.VesselComponentCount;
					break;
				case EntityType.VesselContractSupplierEntity:
					toReturn = this.VesselContractSupplier;
					break;
				case EntityType.VesselDirectionEntity:
					toReturn = this.VesselDirection;
					break;
				case EntityType.VesselDocumentEntity:
					toReturn = this.VesselDocument;
					break;
				case EntityType.VesselEventAuditLogEntity:
					toReturn = this.VesselEventAuditLog;
					break;
				case EntityType.VesselExtraInfoEntity:
					toReturn = this.VesselExtraInfo;
					break;
				case EntityType.VesselGeneralTypeEntity:
					toReturn = this.VesselGeneralType;
					break;
				case EntityType.VesselGenTypeCargoMappingEntity:
					toReturn = this.VesselGenTypeCargoMapping;
					break;
				case EntityType.VesselHistoryEntity:
					toReturn = this.VesselHistory;
					break;
				case EntityType.VesselHistoryTypeEntity:
					toReturn = this.VesselHistoryType;
					break;
				case EntityType.VesselLeftManagementReasonEntity:
					toReturn = this.VesselLeftManagementReason;
					break;
				case EntityType.VesselLocationLookupEntity:
					toReturn = this.VesselLocationLookup;
					break;
				case EntityType.VesselManagementDetailEntity:
					toReturn = this.VesselManagementDetail;
					break;
				case EntityType.VesselManagementOfficeTypeEntity:
					toReturn = this.VesselManagementOfficeType;
					break;
				case EntityType.VesselOfficeGroupEntity:
					toReturn = this.VesselOfficeGroup;
					break;
				case EntityType.VesselOfficeServiceEntity:
					toReturn = this.VesselOfficeService;
					break;
				case EntityType.VesselOfficeTypeEntity:
					toReturn = this.VesselOfficeType;
					break;
				case EntityType.VesselPartDesignTypeEntity:
					toReturn = this.VesselPartDesignType;
					break;
				case EntityType.VesselPerformanceTrialEntity:
					toReturn = this.VesselPerformanceTrial;
					break;
				case EntityType.VesselPerformanceTrialAttributesLookupEntity:
					toReturn = this.VesselPerformanceTrialAttributesLookup;
					break;
				case EntityType.VesselPerformanceTrialEngineParameterDetailEntity:
					toReturn = this.VesselPerformanceTrialEngineParameterDetail;
					break;
				case EntityType.VesselPerformanceTrialLoadPointDetailEntity:
					toReturn = this.VesselPerformanceTrialLoadPointDetail;
					break;
				case EntityType.VesselPerformanceTrialSeaConditionDetailEntity:
					toReturn = this.VesselPerformanceTrialSeaConditionDetail;
					break;
				case EntityType.VesselPurchaseEntity:
					toReturn = this.VesselPurchase;
					break;
				case EntityType.VesselResponsibilityServiceEntity:
					toReturn = this.VesselResponsibilityService;
					break;
				case EntityType.VesselResponsibilityTypeEntity:
					toReturn = this.VesselResponsibilityType;
					break;
				case EntityType.VesselTankBallEntity:
					toReturn = this.VesselTankBall;
					break;
				case EntityType.VesselTankBilgeEntity:
					toReturn = this.VesselTankBilge;
					break;
				case EntityType.VesselTankCargoEntity:
					toReturn = this.VesselTankCargo;
					break;
				case EntityType.VesselTankCargoCraneEntity:
					toReturn = this.VesselTankCargoCrane;
					break;
				case EntityType.VesselTankCargoTypeEntity:
					toReturn = this.VesselTankCargoType;
					break;
				case EntityType.VesselTankHeatTypeEntity:
					toReturn = this.VesselTankHeatType;
					break;
				case EntityType.VesselTankLubeOilEntity:
					toReturn = this.VesselTankLubeOil;
					break;
				case EntityType.VesselTankSludgeOilEntity:
					toReturn = this.VesselTankSludgeOil;
					break;
				case EntityType.VesselTypeComponentMappingEntity:
					toReturn = this.VesselTypeComponentMapping;
					break;
				case EntityType.VesselTypeDimensionGroupEntity:
					toReturn = this.VesselTypeDimensionGroup;
					break;
				case EntityType.VesselTypeGroupEntity:
					toReturn = this.VesselTypeGroup;
					break;
				case EntityType.VesselUserEntity:
					toReturn = this.VesselUser;
					break;
				case EntityType.VesselWageGroupTypeEntity:
					toReturn = this.VesselWageGroupType;
					break;
				case EntityType.VesSewageHoldingTankEntity:
					toReturn = this.VesSewageHoldingTank;
					break;
				case EntityType.VESSpecificAttributeEntity:
					toReturn = this.VESSpecificAttribute;
					break;
				case EntityType.VesstatusEntity:
					toReturn = this.Vesstatus;
					break;
				case EntityType.VestypeEntity:
					toReturn = this.Vestype;
					break;
				case EntityType.VesTypeMappingEntity:
					toReturn = this.VesTypeMapping;
					break;
				case EntityType.VesVisitAuditEventTypeEntity:
					toReturn = this.VesVisitAuditEventType;
					break;
				case EntityType.VesVisitAuditLogEntity:
					toReturn = this.VesVisitAuditLog;
					break;
				case EntityType.VesVisitDocEntity:
					toReturn = this.VesVisitDoc;
					break;
				case EntityType.VoyageEntity:
					toReturn = this.Voyage;
					break;
				case EntityType.VoyageLeisureEntity:
					toReturn = this.VoyageLeisure;
					break;
				case EntityType.MarineVesselTypeMappingEntity:
					toReturn = this.MarineVesselTypeMapping;
					break;
				case EntityType.VESDatabaseAttributeLookupEntity:
					toReturn = this.VESDatabaseAttributeLookup;
					break;
				case EntityType.VESDatabaseAuditLogDetailEntity:
					toReturn = this.VESDatabaseAuditLogDetail;
					break;
				case EntityType.VESDatabaseDetailEntity:
					toReturn = this.VESDatabaseDetail;
					break;
				case EntityType.POSCargoDischargeLoadDetailEntity:
					toReturn = this.POSCargoDischargeLoadDetail;
					break;
				case EntityType.POSCharterConsumptionHistoryEntity:
					toReturn = this.POSCharterConsumptionHistory;
					break;
				case EntityType.POSCorrectionCargoDischargeSetupEntity:
					toReturn = this.POSCorrectionCargoDischargeSetup;
					break;
				case EntityType.POSCorrectionCargoDischargeSetupAttributeEntity:
					toReturn = this.POSCorrectionCargoDischargeSetupAttribute;
					break;
				case EntityType.POSDigitalNoonVerificationResponseEntity:
					toReturn = this.POSDigitalNoonVerificationResponse;
					break;
				case EntityType.POSEventFuelCorrectionAttributeEntity:
					toReturn = this.POSEventFuelCorrectionAttribute;
					break;
				case EntityType.POSEventFuelCorrectionDataEntity:
					toReturn = this.POSEventFuelCorrectionData;
					break;
				case EntityType.PosPortDailyPositionActivityEntity:
					toReturn = this.PosPortDailyPositionActivity;
					break;
				case EntityType.POSPortSTSVesselDetailEntity:
					toReturn = this.POSPortSTSVesselDetail;
					break;
				case EntityType.POSSeaBreakAttributeDataEntity:
					toReturn = this.POSSeaBreakAttributeData;
					break;
				case EntityType.POSSeaPassageExtraInfoEntity:
					toReturn = this.POSSeaPassageExtraInfo;
					break;
				case EntityType.POSVesselFuelCorrectionTypeMappingEntity:
					toReturn = this.POSVesselFuelCorrectionTypeMapping;
					break;
				case EntityType.POSVesselPrimaryCharterDetailEntity:
					toReturn = this.POSVesselPrimaryCharterDetail;
					break;
				case EntityType.POSVoyageOrderEntity:
					toReturn = this.POSVoyageOrder;
					break;
				case EntityType.POSVoyageOrderConsumptionEntity:
					toReturn = this.POSVoyageOrderConsumption;
					break;
				case EntityType.WeeklyMinuteEntity:
					toReturn = this.WeeklyMinute;
					break;
				case EntityType.WeeklyMinuteAuditEventLogEntity:
					toReturn = this.WeeklyMinuteAuditEventLog;
					break;
				case EntityType.WeeklyMinuteAuditEventTypeEntity:
					toReturn = this.WeeklyMinuteAuditEventType;
					break;
				case EntityType.CrewPersonalDetailsTempEntity:
					toReturn = this.CrewPersonalDetailsTemp;
					break;
				case EntityType.WkrRankDefaultHourEntity:
					toReturn = this.WkrRankDefaultHour;
					break;
				case EntityType.WorkAndRestErrorsEntity:
					toReturn = this.WorkAndRestErrors;
					break;
				case EntityType.WorkAndRestErrorTypeEntity:
					toReturn = this.WorkAndRestErrorType;
					break;
				case EntityType.WorkAndRestMasterListEntity:
					toReturn = this.WorkAndRestMasterList;
					break;
				case EntityType.WorkAndRestRegimeDatesEntity:
					toReturn = this.WorkAndRestRegimeDates;
					break;
				case EntityType.WorkAndRestRegimesEntity:
					toReturn = this.WorkAndRestRegimes;
					break;
				case EntityType.WorkAndRestTransactionsEntity:
					toReturn = this.WorkAndRestTransactions;
					break;
				case EntityType.WorkAndRestTransactionsCommentEntity:
					toReturn = this.WorkAndRestTransactionsComment;
					break;
				// WorkFlowActivityEntity and WorkflowAttributeLookupEntity below write Flow with
				// different capitals. Each returns the property spelled exactly like its member.
				case EntityType.WorkFlowActivityEntity:
					toReturn = this.WorkFlowActivity;
					break;
				case EntityType.WorkflowAttributeLookupEntity:
					toReturn = this.WorkflowAttributeLookup;
					break;
				// This is the last mapped member. A member added to EntityType needs a case of the
				// same form, which may go anywhere in the switch; without one, its code ends in
				// default and the method returns null.
				case EntityType.WorkFlowDetailEntity:
					toReturn = this.WorkFlowDetail;
					break;
				// Reached for any code equal to none of the labels above, including an integer
				// that is no defined enum member. The null returned is the only sign of an unknown
				// type, so callers that use the result must check it first.
				default:
					toReturn = null;
					break;
			}
			// Single exit point: returns whatever the matched case stored, or null from default.
			// The method adds no checks of its own, so if a matched property holds null, that null
			// also reaches the caller unchanged.
			return toReturn;
		}
		#endregion
	}
}
