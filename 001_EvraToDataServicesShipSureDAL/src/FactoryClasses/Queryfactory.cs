using System;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>
	/// Factory class for creating DynamicQuery and EntityQuery(of T) instances.
	/// </summary>
	public partial class QueryFactory
	{
		/// <summary>
		/// Creates a new DynamicQuery instance
		/// </summary>
		/// <returns>Ready to use DynamicQuery instance</returns>
		public DynamicQuery Create()
		{
			// An empty alias is passed on, but a new alias number is still taken through the
			// overload below.
			return Create(String.Empty);
		}

		/// <summary>
		/// Creates a new DynamicQuery instance
		/// </summary>
		/// <param name="alias">The alias.</param>
		/// <returns>
		/// Ready to use DynamicQuery instance
		/// </returns>
		public DynamicQuery Create(string alias)
		{
			// A new ElementCreator is supplied for every query rather than being shared between
			// them. Every call also advances the alias counter, so even a query that is never run
			// still uses up a number.
			return new DynamicQuery(new ElementCreator(), alias, GetNextAliasCounterValue());
		}

        /// <summary>
        /// Creates a new DynamicQuery instance wrapping the specified TableValuedFunctionCall instance.
        /// </summary>
        /// <param name="toWrap">To wrap.</param>
        /// <returns>
		/// Ready to use DynamicQuery instance
		/// </returns>
		public DynamicQuery Create(TableValuedFunctionCall toWrap)
		{
			// The function call goes through TvfCallWrapper so that it can act as the FROM source
			// of a dynamic query. The query is created with an empty alias, and like every other
			// query it uses up one alias number.
			var toReturn = this.Create().From(new TvfCallWrapper(toWrap));
			// For each field the function returns, this builds a field reference that points at
			// the function call's alias and the field's own alias. It does not point at the
			// wrapper. The projection therefore depends on toWrap.Alias matching the alias the
			// wrapper exposes in the FROM clause. If the function returns three fields, the array
			// holds three EntityField2 instances, each typed as object.
			var toSelect = toWrap.GetFieldsAsArray().Select(f => Field(toWrap.Alias, f.Alias)).ToArray();
			// Selecting every field of the function call means the caller gets the full result set
			// of the function without listing columns. If the function returns no fields, the
			// projection array is empty.
			return toReturn.Select(toSelect); 
		}

		/// <summary>
		/// Creates a new EntityQuery(of T) instance
		/// </summary>
		/// <typeparam name="TEntity">The type of the entity.</typeparam>
		/// <returns>Ready to use EntityQuery(of T) instance</returns>
		public EntityQuery<TEntity> Create<TEntity>() where TEntity : IEntityCore
		{
			// An empty alias is passed on. The alias number is still taken from the counter
			// through the overload below, so even entity queries that the caller never aliases get
			// distinct numbers.
			return Create<TEntity>(String.Empty);
		}

		/// <summary>
		/// Creates a new EntityQuery(of T) instance
		/// </summary>
		/// <typeparam name="TEntity">The type of the entity.</typeparam>
		/// <param name="alias">The alias.</param>
		/// <returns>Ready to use EntityQuery(of T) instance</returns>
		public EntityQuery<TEntity> Create<TEntity>(string alias) where TEntity : IEntityCore
		{
			// This is the same pattern as the dynamic query overload. One alias number is used up
			// per call, and each query gets its own new ElementCreator.
			return new EntityQuery<TEntity>(new ElementCreator(), alias, GetNextAliasCounterValue());
		}

#pragma warning disable 1591
		#region EntityField2 creating functions

		/// <summary>
		/// Builds a field reference from its name alone, with no alias and no typed value.
		/// </summary>
		public EntityField2 Field(string fieldName)
		{
			// An empty alias and an object value type are passed together, so the field is tied to
			// no particular source alias and carries no specific value type.
			return Field<System.Object>(string.Empty, fieldName);
		}

		/// <summary>
		/// Builds a field reference within a given alias, with its value type left as object.
		/// </summary>
		public EntityField2 Field(string targetAlias, string fieldName)
		{
			// The value type defaults to object when the caller does not name one.
			return Field<System.Object>(targetAlias, fieldName);
		}

		/// <summary>
		/// Builds a typed field reference that is tied to no alias.
		/// </summary>
		public EntityField2 Field<TValue>(string fieldName)
		{
			// The target alias is empty, so the field is not tied to an aliased source. Only its
			// value type is set.
			return Field<TValue>(string.Empty, fieldName);
		}

		/// <summary>
		/// All the other Field overloads end up here. Any change to how a field is built by name
		/// only needs to be made in this one place.
		/// </summary>
		public EntityField2 Field<TValue>(string targetAlias, string fieldName)
		{
			// The field carries only a name, a target alias and a .NET value type. No entity
			// metadata is attached, so it refers to a field by name in whatever source carries
			// targetAlias. TValue sets the value type reported for the field, which is the only
			// difference between this overload and the object-typed ones.
			return new EntityField2(fieldName, targetAlias, typeof(TValue));
		}

		#endregion

		/// <summary>
		/// Every query this factory builds takes its alias number from here, so no two queries made
		/// by the same factory instance get the same number. Queries made by different factory
		/// instances can share numbers, because each instance has its own counter.
		/// </summary>
		private int GetNextAliasCounterValue()
		{
			// The counter is incremented before it is returned, so each query gets one more than
			// the value the field held at the time of the call. For example, if the field holds 4,
			// the next query is numbered 5 and the one after that 6.
			_aliasCounter++;
			// The value returned is the one stored by the increment above, so callers always
			// receive the number that is now recorded in the field.
			return _aliasCounter;
		}

		#region Entity query factory
		/// <summary>Creates a new AcccomplinkclientEntityQuery for use in a query</summary>
		public EntityQuery<AcccomplinkclientEntity> Acccomplinkclient { get { return this.Create<AcccomplinkclientEntity>(); } }
		/// <summary>Creates a new AccsplitauxtransactionEntityQuery for use in a query</summary>
		public EntityQuery<AccsplitauxtransactionEntity> Accsplitauxtransaction { get { return this.Create<AccsplitauxtransactionEntity>(); } }
		/// <summary>Creates a new AddressMasterEntityQuery for use in a query</summary>
		public EntityQuery<AddressMasterEntity> AddressMaster { get { return this.Create<AddressMasterEntity>(); } }
		/// <summary>Creates a new AirportCodeEntityQuery for use in a query</summary>
		public EntityQuery<AirportCodeEntity> AirportCode { get { return this.Create<AirportCodeEntity>(); } }
		/// <summary>Creates a new ApiCallStatisticEntityQuery for use in a query</summary>
		public EntityQuery<ApiCallStatisticEntity> ApiCallStatistic { get { return this.Create<ApiCallStatisticEntity>(); } }
		/// <summary>Creates a new ApiErrorLogEntityQuery for use in a query</summary>
		public EntityQuery<ApiErrorLogEntity> ApiErrorLog { get { return this.Create<ApiErrorLogEntity>(); } }
		/// <summary>Creates a new ApplicationListEntityQuery for use in a query</summary>
		public EntityQuery<ApplicationListEntity> ApplicationList { get { return this.Create<ApplicationListEntity>(); } }
		/// <summary>Creates a new ApplicationVersionHistoryEntityQuery for use in a query</summary>
		public EntityQuery<ApplicationVersionHistoryEntity> ApplicationVersionHistory { get { return this.Create<ApplicationVersionHistoryEntity>(); } }
		/// <summary>Creates a new AttributeDefinitionEntityQuery for use in a query</summary>
		public EntityQuery<AttributeDefinitionEntity> AttributeDefinition { get { return this.Create<AttributeDefinitionEntity>(); } }
		/// <summary>Creates a new AuditLogEntityQuery for use in a query</summary>
		public EntityQuery<AuditLogEntity> AuditLog { get { return this.Create<AuditLogEntity>(); } }
		/// <summary>Creates a new BookmarkLookupEntityQuery for use in a query</summary>
		public EntityQuery<BookmarkLookupEntity> BookmarkLookup { get { return this.Create<BookmarkLookupEntity>(); } }
		/// <summary>Creates a new ClientUpdateErrorLogEntityQuery for use in a query</summary>
		public EntityQuery<ClientUpdateErrorLogEntity> ClientUpdateErrorLog { get { return this.Create<ClientUpdateErrorLogEntity>(); } }
		/// <summary>Creates a new ClientUpdateFileDetailEntityQuery for use in a query</summary>
		public EntityQuery<ClientUpdateFileDetailEntity> ClientUpdateFileDetail { get { return this.Create<ClientUpdateFileDetailEntity>(); } }
		/// <summary>Creates a new ClientVesselEntityQuery for use in a query</summary>
		public EntityQuery<ClientVesselEntity> ClientVessel { get { return this.Create<ClientVesselEntity>(); } }
		/// <summary>Creates a new CloudDocumentExtensionEntityQuery for use in a query</summary>
		public EntityQuery<CloudDocumentExtensionEntity> CloudDocumentExtension { get { return this.Create<CloudDocumentExtensionEntity>(); } }
		/// <summary>Creates a new CMPRelationTypeEntityQuery for use in a query</summary>
		public EntityQuery<CMPRelationTypeEntity> CMPRelationType { get { return this.Create<CMPRelationTypeEntity>(); } }
		/// <summary>Creates a new CommunicationTypeEntityQuery for use in a query</summary>
		public EntityQuery<CommunicationTypeEntity> CommunicationType { get { return this.Create<CommunicationTypeEntity>(); } }
		/// <summary>Creates a new CompanyAttributeMappingEntityQuery for use in a query</summary>
		public EntityQuery<CompanyAttributeMappingEntity> CompanyAttributeMapping { get { return this.Create<CompanyAttributeMappingEntity>(); } }
		/// <summary>Creates a new CompanyExtraInfoEntityQuery for use in a query</summary>
		public EntityQuery<CompanyExtraInfoEntity> CompanyExtraInfo { get { return this.Create<CompanyExtraInfoEntity>(); } }
		/// <summary>Creates a new CompanyLogoEntityQuery for use in a query</summary>
		public EntityQuery<CompanyLogoEntity> CompanyLogo { get { return this.Create<CompanyLogoEntity>(); } }
		/// <summary>Creates a new CompanyPortEntityQuery for use in a query</summary>
		public EntityQuery<CompanyPortEntity> CompanyPort { get { return this.Create<CompanyPortEntity>(); } }
		/// <summary>Creates a new CounterEntityQuery for use in a query</summary>
		public EntityQuery<CounterEntity> Counter { get { return this.Create<CounterEntity>(); } }
		/// <summary>Creates a new CountryEntityQuery for use in a query</summary>
		public EntityQuery<CountryEntity> Country { get { return this.Create<CountryEntity>(); } }
		/// <summary>Creates a new CurrencyEntityQuery for use in a query</summary>
		public EntityQuery<CurrencyEntity> Currency { get { return this.Create<CurrencyEntity>(); } }
		/// <summary>Creates a new CurrencyHistoryEntityQuery for use in a query</summary>
		public EntityQuery<CurrencyHistoryEntity> CurrencyHistory { get { return this.Create<CurrencyHistoryEntity>(); } }
		/// <summary>Creates a new DepartmentEntityQuery for use in a query</summary>
		public EntityQuery<DepartmentEntity> Department { get { return this.Create<DepartmentEntity>(); } }
		/// <summary>Creates a new DocAttachmentEntityQuery for use in a query</summary>
		public EntityQuery<DocAttachmentEntity> DocAttachment { get { return this.Create<DocAttachmentEntity>(); } }
		/// <summary>Creates a new DocCategoryEntityQuery for use in a query</summary>
		public EntityQuery<DocCategoryEntity> DocCategory { get { return this.Create<DocCategoryEntity>(); } }
		/// <summary>Creates a new DocCategorySecRoleMappingEntityQuery for use in a query</summary>
		public EntityQuery<DocCategorySecRoleMappingEntity> DocCategorySecRoleMapping { get { return this.Create<DocCategorySecRoleMappingEntity>(); } }
		/// <summary>Creates a new DocCategorySecSubModuleMappingEntityQuery for use in a query</summary>
		public EntityQuery<DocCategorySecSubModuleMappingEntity> DocCategorySecSubModuleMapping { get { return this.Create<DocCategorySecSubModuleMappingEntity>(); } }
		/// <summary>Creates a new DocManSubscriptionVesselEntityQuery for use in a query</summary>
		public EntityQuery<DocManSubscriptionVesselEntity> DocManSubscriptionVessel { get { return this.Create<DocManSubscriptionVesselEntity>(); } }
		/// <summary>Creates a new EntPurchOrderReceiptFeedbackRatingEntityQuery for use in a query</summary>
		public EntityQuery<EntPurchOrderReceiptFeedbackRatingEntity> EntPurchOrderReceiptFeedbackRating { get { return this.Create<EntPurchOrderReceiptFeedbackRatingEntity>(); } }
		/// <summary>Creates a new FnaccBankGroupEntityQuery for use in a query</summary>
		public EntityQuery<FnaccBankGroupEntity> FnaccBankGroup { get { return this.Create<FnaccBankGroupEntity>(); } }
		/// <summary>Creates a new GenderEntityQuery for use in a query</summary>
		public EntityQuery<GenderEntity> Gender { get { return this.Create<GenderEntity>(); } }
		/// <summary>Creates a new GlobalErrorLogEntityQuery for use in a query</summary>
		public EntityQuery<GlobalErrorLogEntity> GlobalErrorLog { get { return this.Create<GlobalErrorLogEntity>(); } }
		/// <summary>Creates a new GlobalSettingsEntityQuery for use in a query</summary>
		public EntityQuery<GlobalSettingsEntity> GlobalSettings { get { return this.Create<GlobalSettingsEntity>(); } }
		/// <summary>Creates a new InstalledApplicationEntityQuery for use in a query</summary>
		public EntityQuery<InstalledApplicationEntity> InstalledApplication { get { return this.Create<InstalledApplicationEntity>(); } }
		/// <summary>Creates a new MaritalStatusEntityQuery for use in a query</summary>
		public EntityQuery<MaritalStatusEntity> MaritalStatus { get { return this.Create<MaritalStatusEntity>(); } }
		/// <summary>Creates a new NationalityEntityQuery for use in a query</summary>
		public EntityQuery<NationalityEntity> Nationality { get { return this.Create<NationalityEntity>(); } }
		/// <summary>Creates a new OilGradeTypeEntityQuery for use in a query</summary>
		public EntityQuery<OilGradeTypeEntity> OilGradeType { get { return this.Create<OilGradeTypeEntity>(); } }
		/// <summary>Creates a new PartEntityQuery for use in a query</summary>
		public EntityQuery<PartEntity> Part { get { return this.Create<PartEntity>(); } }
		/// <summary>Creates a new PpmuserLogEntityQuery for use in a query</summary>
		public EntityQuery<PpmuserLogEntity> PpmuserLog { get { return this.Create<PpmuserLogEntity>(); } }
		/// <summary>Creates a new PpmworkOrderHistoryCbmdetailEntityQuery for use in a query</summary>
		public EntityQuery<PpmworkOrderHistoryCbmdetailEntity> PpmworkOrderHistoryCbmdetail { get { return this.Create<PpmworkOrderHistoryCbmdetailEntity>(); } }
		/// <summary>Creates a new PrlvalidationErrorCodeEntityQuery for use in a query</summary>
		public EntityQuery<PrlvalidationErrorCodeEntity> PrlvalidationErrorCode { get { return this.Create<PrlvalidationErrorCodeEntity>(); } }
		/// <summary>Creates a new QuestionnaireLibraryEntityQuery for use in a query</summary>
		public EntityQuery<QuestionnaireLibraryEntity> QuestionnaireLibrary { get { return this.Create<QuestionnaireLibraryEntity>(); } }
		/// <summary>Creates a new QueueRequestEntityQuery for use in a query</summary>
		public EntityQuery<QueueRequestEntity> QueueRequest { get { return this.Create<QueueRequestEntity>(); } }
		/// <summary>Creates a new Regs4ShipsFeedEntityQuery for use in a query</summary>
		public EntityQuery<Regs4ShipsFeedEntity> Regs4ShipsFeed { get { return this.Create<Regs4ShipsFeedEntity>(); } }
		/// <summary>Creates a new SecSubModuleEntityQuery for use in a query</summary>
		public EntityQuery<SecSubModuleEntity> SecSubModule { get { return this.Create<SecSubModuleEntity>(); } }
		/// <summary>Creates a new SettingsEntityQuery for use in a query</summary>
		public EntityQuery<SettingsEntity> Settings { get { return this.Create<SettingsEntity>(); } }
		/// <summary>Creates a new SiteInfoEntityQuery for use in a query</summary>
		public EntityQuery<SiteInfoEntity> SiteInfo { get { return this.Create<SiteInfoEntity>(); } }
		/// <summary>Creates a new TaskMessageEntityQuery for use in a query</summary>
		public EntityQuery<TaskMessageEntity> TaskMessage { get { return this.Create<TaskMessageEntity>(); } }
		/// <summary>Creates a new TemplateEntityQuery for use in a query</summary>
		public EntityQuery<TemplateEntity> Template { get { return this.Create<TemplateEntity>(); } }
		/// <summary>Creates a new TemplateItemEntityQuery for use in a query</summary>
		public EntityQuery<TemplateItemEntity> TemplateItem { get { return this.Create<TemplateItemEntity>(); } }
		/// <summary>Creates a new TitleEntityQuery for use in a query</summary>
		public EntityQuery<TitleEntity> Title { get { return this.Create<TitleEntity>(); } }
		/// <summary>Creates a new UnitOfMeasureEntityQuery for use in a query</summary>
		public EntityQuery<UnitOfMeasureEntity> UnitOfMeasure { get { return this.Create<UnitOfMeasureEntity>(); } }
		/// <summary>Creates a new UserAuditEventLogEntityQuery for use in a query</summary>
		public EntityQuery<UserAuditEventLogEntity> UserAuditEventLog { get { return this.Create<UserAuditEventLogEntity>(); } }
		/// <summary>Creates a new UserAuditEventTypeEntityQuery for use in a query</summary>
		public EntityQuery<UserAuditEventTypeEntity> UserAuditEventType { get { return this.Create<UserAuditEventTypeEntity>(); } }
		/// <summary>Creates a new UserDetailEntityQuery for use in a query</summary>
		public EntityQuery<UserDetailEntity> UserDetail { get { return this.Create<UserDetailEntity>(); } }
		/// <summary>Creates a new UserIdExtEntityQuery for use in a query</summary>
		public EntityQuery<UserIdExtEntity> UserIdExt { get { return this.Create<UserIdExtEntity>(); } }
		/// <summary>Creates a new UserLoginLogEntityQuery for use in a query</summary>
		public EntityQuery<UserLoginLogEntity> UserLoginLog { get { return this.Create<UserLoginLogEntity>(); } }
		/// <summary>Creates a new UserOfficeDetailEntityQuery for use in a query</summary>
		public EntityQuery<UserOfficeDetailEntity> UserOfficeDetail { get { return this.Create<UserOfficeDetailEntity>(); } }
		/// <summary>Creates a new UserPreferenceCategoryEntityQuery for use in a query</summary>
		public EntityQuery<UserPreferenceCategoryEntity> UserPreferenceCategory { get { return this.Create<UserPreferenceCategoryEntity>(); } }
		/// <summary>Creates a new UserPreferenceCategoryDetailEntityQuery for use in a query</summary>
		public EntityQuery<UserPreferenceCategoryDetailEntity> UserPreferenceCategoryDetail { get { return this.Create<UserPreferenceCategoryDetailEntity>(); } }
		/// <summary>Creates a new VesAppUpdateReleaseEntityQuery for use in a query</summary>
		public EntityQuery<VesAppUpdateReleaseEntity> VesAppUpdateRelease { get { return this.Create<VesAppUpdateReleaseEntity>(); } }
		/// <summary>Creates a new VesClientUpdateReleaseEntityQuery for use in a query</summary>
		public EntityQuery<VesClientUpdateReleaseEntity> VesClientUpdateRelease { get { return this.Create<VesClientUpdateReleaseEntity>(); } }
		/// <summary>Creates a new VesInventoryValueHistoryEntityQuery for use in a query</summary>
		public EntityQuery<VesInventoryValueHistoryEntity> VesInventoryValueHistory { get { return this.Create<VesInventoryValueHistoryEntity>(); } }
		/// <summary>Creates a new VesselQueueEntityQuery for use in a query</summary>
		public EntityQuery<VesselQueueEntity> VesselQueue { get { return this.Create<VesselQueueEntity>(); } }
		/// <summary>Creates a new VesselQueueTypeEntityQuery for use in a query</summary>
		public EntityQuery<VesselQueueTypeEntity> VesselQueueType { get { return this.Create<VesselQueueTypeEntity>(); } }
		/// <summary>Creates a new WCFCallStatisticEntityQuery for use in a query</summary>
		public EntityQuery<WCFCallStatisticEntity> WCFCallStatistic { get { return this.Create<WCFCallStatisticEntity>(); } }
		/// <summary>Creates a new AcccompanyEntityQuery for use in a query</summary>
		public EntityQuery<AcccompanyEntity> Acccompany { get { return this.Create<AcccompanyEntity>(); } }
		/// <summary>Creates a new AccCompanyAuditLogEntityQuery for use in a query</summary>
		public EntityQuery<AccCompanyAuditLogEntity> AccCompanyAuditLog { get { return this.Create<AccCompanyAuditLogEntity>(); } }
		/// <summary>Creates a new ACCCompanyExtraInfoEntityQuery for use in a query</summary>
		public EntityQuery<ACCCompanyExtraInfoEntity> ACCCompanyExtraInfo { get { return this.Create<ACCCompanyExtraInfoEntity>(); } }
		/// <summary>Creates a new AcccompanySiteEntityQuery for use in a query</summary>
		public EntityQuery<AcccompanySiteEntity> AcccompanySite { get { return this.Create<AcccompanySiteEntity>(); } }
		/// <summary>Creates a new AccountAuditEventTypeEntityQuery for use in a query</summary>
		public EntityQuery<AccountAuditEventTypeEntity> AccountAuditEventType { get { return this.Create<AccountAuditEventTypeEntity>(); } }
		/// <summary>Creates a new AccountingBankEntityQuery for use in a query</summary>
		public EntityQuery<AccountingBankEntity> AccountingBank { get { return this.Create<AccountingBankEntity>(); } }
		/// <summary>Creates a new AccountingCompanyAuxiliaryEntityQuery for use in a query</summary>
		public EntityQuery<AccountingCompanyAuxiliaryEntity> AccountingCompanyAuxiliary { get { return this.Create<AccountingCompanyAuxiliaryEntity>(); } }
		/// <summary>Creates a new AccountingCompanyBusinessStreamEntityQuery for use in a query</summary>
		public EntityQuery<AccountingCompanyBusinessStreamEntity> AccountingCompanyBusinessStream { get { return this.Create<AccountingCompanyBusinessStreamEntity>(); } }
		/// <summary>Creates a new AccountingCompanyMemoEntityQuery for use in a query</summary>
		public EntityQuery<AccountingCompanyMemoEntity> AccountingCompanyMemo { get { return this.Create<AccountingCompanyMemoEntity>(); } }
		/// <summary>Creates a new AccountingCompanyStatusCodeEntityQuery for use in a query</summary>
		public EntityQuery<AccountingCompanyStatusCodeEntity> AccountingCompanyStatusCode { get { return this.Create<AccountingCompanyStatusCodeEntity>(); } }
		/// <summary>Creates a new AccountingFinancialYearEntityQuery for use in a query</summary>
		public EntityQuery<AccountingFinancialYearEntity> AccountingFinancialYear { get { return this.Create<AccountingFinancialYearEntity>(); } }
		/// <summary>Creates a new AccountMasterEntityQuery for use in a query</summary>
		public EntityQuery<AccountMasterEntity> AccountMaster { get { return this.Create<AccountMasterEntity>(); } }
		/// <summary>Creates a new AccountRequestEntityQuery for use in a query</summary>
		public EntityQuery<AccountRequestEntity> AccountRequest { get { return this.Create<AccountRequestEntity>(); } }
		/// <summary>Creates a new AccountRequestStatusEntityQuery for use in a query</summary>
		public EntityQuery<AccountRequestStatusEntity> AccountRequestStatus { get { return this.Create<AccountRequestStatusEntity>(); } }
		/// <summary>Creates a new AccountSourceTypeEntityQuery for use in a query</summary>
		public EntityQuery<AccountSourceTypeEntity> AccountSourceType { get { return this.Create<AccountSourceTypeEntity>(); } }
		/// <summary>Creates a new AuditEventEntityQuery for use in a query</summary>
		public EntityQuery<AuditEventEntity> AuditEvent { get { return this.Create<AuditEventEntity>(); } }
		#endregion
#pragma warning restore 1591
	}
}
