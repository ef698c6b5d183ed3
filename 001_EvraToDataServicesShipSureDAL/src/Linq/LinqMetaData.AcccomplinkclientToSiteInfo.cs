using System;
using System.Linq;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.Linq
{
	/// <summary>
	/// Meta-data class for the construction of Linq queries which are to be executed through LLBLGen Pro.
	/// </summary>
	public partial class LinqMetaData : ILinqMetaData
	{
		/// <summary>
		/// Gets the datasource for the entity of type TEntity.
		/// </summary>
		/// <typeparam name="TEntity">Type of the entity to produce the datasource for.</typeparam>
		public DataSource2<TEntity> GetQueryableForEntity<TEntity>() where TEntity : class
		{
			// Every call builds a new DataSource2 and a new ElementCreator, but all of them share
			// this instance's _adapterToUse, _customFunctionMappings and _contextToUse. Queries
			// from separate calls therefore run through the same adapter and context. Two reads
			// never return the same source object, so no state is kept between queries here.
			// TEntity is only constrained to class. Any entity type can be requested, including
			// one without a named property below, and it is built exactly the way the typed
			// properties are.
			return new DataSource2<TEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
		}


		/// <summary> Gets an instance of the queryable element for the entity AcccomplinkclientEntity on which LLBLGen Pro LINQ runtimepart queries can be executed.</summary>
		public DataSource2<AcccomplinkclientEntity> Acccomplinkclient { get { return new DataSource2<AcccomplinkclientEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> Gets an instance of the queryable element for the entity AccsplitauxtransactionEntity on which LLBLGen Pro LINQ runtimepart queries can be executed.</summary>
		public DataSource2<AccsplitauxtransactionEntity> Accsplitauxtransaction { get { return new DataSource2<AccsplitauxtransactionEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> Gets an instance of the queryable element for the entity AddressMasterEntity on which LLBLGen Pro LINQ runtimepart queries can be executed.</summary>
		public DataSource2<AddressMasterEntity> AddressMaster { get { return new DataSource2<AddressMasterEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> SSUE-41285 Lookup for Airport Code, IATA code of the airport which is used to create voyages</summary>
		public DataSource2<AirportCodeEntity> AirportCode { get { return new DataSource2<AirportCodeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> Get list of API name, response time, status and DateTime which will be use to display report in Admin dashboard</summary>
		public DataSource2<ApiCallStatisticEntity> ApiCallStatistic { get { return new DataSource2<ApiCallStatisticEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> To store API errors with the exception data</summary>
		public DataSource2<ApiErrorLogEntity> ApiErrorLog { get { return new DataSource2<ApiErrorLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> Contains the list of applications installed on vessel.</summary>
		public DataSource2<ApplicationListEntity> ApplicationList { get { return new DataSource2<ApplicationListEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> SSUE-35027 Database table which will hold the history of the Application versions</summary>
		public DataSource2<ApplicationVersionHistoryEntity> ApplicationVersionHistory { get { return new DataSource2<ApplicationVersionHistoryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> Dynamic Attributes</summary>
		public DataSource2<AttributeDefinitionEntity> AttributeDefinition { get { return new DataSource2<AttributeDefinitionEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> Store API calls information.</summary>
		public DataSource2<AuditLogEntity> AuditLog { get { return new DataSource2<AuditLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> This table stores the bookmark for reports which help the upload module to send only new modified records to registry server</summary>
		public DataSource2<BookmarkLookupEntity> BookmarkLookup { get { return new DataSource2<BookmarkLookupEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> Table will be used to store the error while update request is being processed by Client side update processing application</summary>
		public DataSource2<ClientUpdateErrorLogEntity> ClientUpdateErrorLog { get { return new DataSource2<ClientUpdateErrorLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> Table will be used to store each file detail while being requested for update or while processed by client update application.</summary>
		public DataSource2<ClientUpdateFileDetailEntity> ClientUpdateFileDetail { get { return new DataSource2<ClientUpdateFileDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> Lookup for vessel which is linked to a client</summary>
		public DataSource2<ClientVesselEntity> ClientVessel { get { return new DataSource2<ClientVesselEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> To store document permitted file formats</summary>
		public DataSource2<CloudDocumentExtensionEntity> CloudDocumentExtension { get { return new DataSource2<CloudDocumentExtensionEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> Validation Table which Contains a list of CMP supply relationship types.</summary>
		public DataSource2<CMPRelationTypeEntity> CMPRelationType { get { return new DataSource2<CMPRelationTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> Validation Table which Contains a list of communication types available onboard the vessel.</summary>
		public DataSource2<CommunicationTypeEntity> CommunicationType { get { return new DataSource2<CommunicationTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> Company Attribute Mapping table</summary>
		public DataSource2<CompanyAttributeMappingEntity> CompanyAttributeMapping { get { return new DataSource2<CompanyAttributeMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> Table for Company Extra Bank Details for Invoices and Quotations</summary>
		public DataSource2<CompanyExtraInfoEntity> CompanyExtraInfo { get { return new DataSource2<CompanyExtraInfoEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> Stores the company logo to be used in invoice printing</summary>
		public DataSource2<CompanyLogoEntity> CompanyLogo { get { return new DataSource2<CompanyLogoEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> Service bases table</summary>
		public DataSource2<CompanyPortEntity> CompanyPort { get { return new DataSource2<CompanyPortEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> Table to return def counter for Accounting</summary>
		public DataSource2<CounterEntity> Counter { get { return new DataSource2<CounterEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>
		/// Gets a queryable for CountryEntity. Like every property in this class, each read returns
		/// a fresh DataSource2 bound to the shared adapter, custom function mappings and context.
		/// Cache the result in a local if one query is composed across several statements.
		/// </summary>
		public DataSource2<CountryEntity> Country { get { return new DataSource2<CountryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> validation table</summary>
		public DataSource2<CurrencyEntity> Currency { get { return new DataSource2<CurrencyEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> History table to save /maintain the currency conversion in a period</summary>
		public DataSource2<CurrencyHistoryEntity> CurrencyHistory { get { return new DataSource2<CurrencyHistoryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> Departments master table</summary>
		public DataSource2<DepartmentEntity> Department { get { return new DataSource2<DepartmentEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> This table contains details about the related document used against Attachment.</summary>
		public DataSource2<DocAttachmentEntity> DocAttachment { get { return new DataSource2<DocAttachmentEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> To store validation of allowed doc categories</summary>
		public DataSource2<DocCategoryEntity> DocCategory { get { return new DataSource2<DocCategoryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> Has list of allowed roles/login which are allowed to place new documents in respective doc. categories</summary>
		public DataSource2<DocCategorySecRoleMappingEntity> DocCategorySecRoleMapping { get { return new DataSource2<DocCategorySecRoleMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> To list of allowed doc categories that can be placed in respective sections in shipsure</summary>
		public DataSource2<DocCategorySecSubModuleMappingEntity> DocCategorySecSubModuleMapping { get { return new DataSource2<DocCategorySecSubModuleMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> To list of vessels that have subscribed to document management service</summary>
		public DataSource2<DocManSubscriptionVesselEntity> DocManSubscriptionVessel { get { return new DataSource2<DocManSubscriptionVesselEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> Master Table for PO/Receipt 
		/// Feedback classification rating</summary>
		public DataSource2<EntPurchOrderReceiptFeedbackRatingEntity> EntPurchOrderReceiptFeedbackRating { get { return new DataSource2<EntPurchOrderReceiptFeedbackRatingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> Validation Table for Accounting Group Entities.</summary>
		public DataSource2<FnaccBankGroupEntity> FnaccBankGroup { get { return new DataSource2<FnaccBankGroupEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>
		/// Gets a queryable for GenderEntity. It is built the same way as the other properties: a
		/// new source on each read, sharing the adapter, function mappings and context. Filters and
		/// joins compose as LINQ expressions and only run when the query is enumerated.
		/// </summary>
		public DataSource2<GenderEntity> Gender { get { return new DataSource2<GenderEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> To store Web Errors with the exception data</summary>
		public DataSource2<GlobalErrorLogEntity> GlobalErrorLog { get { return new DataSource2<GlobalErrorLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> Master table for Global Setting Options related to Purchase(Stores)</summary>
		public DataSource2<GlobalSettingsEntity> GlobalSettings { get { return new DataSource2<GlobalSettingsEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> This table contain the list of application which are installed on Clients office or servers or on vessels.</summary>
		public DataSource2<InstalledApplicationEntity> InstalledApplication { get { return new DataSource2<InstalledApplicationEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>
		/// Gets a queryable for MaritalStatusEntity, a new source on each read over the shared
		/// adapter and context. If the constructor arguments change for one property, change them
		/// in all properties and in GetQueryableForEntity too. Otherwise sources for different
		/// entities would run through different adapters or contexts.
		/// </summary>
		public DataSource2<MaritalStatusEntity> MaritalStatus { get { return new DataSource2<MaritalStatusEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>
		/// Gets a queryable for NationalityEntity, a new source on each read over the shared
		/// adapter, function mappings and context. It gives the same result as
		/// GetQueryableForEntity&lt;NationalityEntity&gt;().
		/// </summary>
		public DataSource2<NationalityEntity> Nationality { get { return new DataSource2<NationalityEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> Validation Table which Contains a list of the Oil GradeTypes.</summary>
		public DataSource2<OilGradeTypeEntity> OilGradeType { get { return new DataSource2<OilGradeTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> Maps to all equipments and their parts (Equipments can be machinery, cargo tanks etc) - The description for a part will also be part name, item maker etc.
		/// This table will NOT have any foreign key as it will contain master data which will not be deleted.</summary>
		public DataSource2<PartEntity> Part { get { return new DataSource2<PartEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> This table is used for Logging details of updates downloaded on the vessel.
		/// This table will be used by All SMS applications.</summary>
		public DataSource2<PpmuserLogEntity> PpmuserLog { get { return new DataSource2<PpmuserLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> This table contains machinery running hours done at the time of onboard entry of completed work.
		/// To be used by SMS PPM &amp; SMS SFP</summary>
		public DataSource2<PpmworkOrderHistoryCbmdetailEntity> PpmworkOrderHistoryCbmdetail { get { return new DataSource2<PpmworkOrderHistoryCbmdetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> Validation table with predefined reply to lib request responses</summary>
		public DataSource2<PrlvalidationErrorCodeEntity> PrlvalidationErrorCode { get { return new DataSource2<PrlvalidationErrorCodeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> Store all the questionnaire</summary>
		public DataSource2<QuestionnaireLibraryEntity> QuestionnaireLibrary { get { return new DataSource2<QuestionnaireLibraryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> Store all the api requests made on cloud web api</summary>
		public DataSource2<QueueRequestEntity> QueueRequest { get { return new DataSource2<QueueRequestEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> For Regs4Ships Feedback Requests</summary>
		public DataSource2<Regs4ShipsFeedEntity> Regs4ShipsFeed { get { return new DataSource2<Regs4ShipsFeedEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> List of all Sub-Modules in SMS, Purchase &amp; AC</summary>
		public DataSource2<SecSubModuleEntity> SecSubModule { get { return new DataSource2<SecSubModuleEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> Master Table for Applications Settings
		/// This table contains various product level flags that will allow for features to be enabled/disabled for various clients according to resources, professional services and other factors.</summary>
		public DataSource2<SettingsEntity> Settings { get { return new DataSource2<SettingsEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary> Table that contains Envelope header information for VDataHub</summary>
		public DataSource2<SiteInfoEntity> SiteInfo { get { return new DataSource2<SiteInfoEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
	}
}
