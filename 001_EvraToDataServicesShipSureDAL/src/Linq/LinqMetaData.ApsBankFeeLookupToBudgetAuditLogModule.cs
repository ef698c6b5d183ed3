using SD.LLBLGen.Pro.LinqSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.Linq
{
	/// <summary>
	/// Meta-data class for the construction of LLBLGen Pro linq queries.
	/// </summary>
	public partial class LinqMetaData : SD.LLBLGen.Pro.LinqSupportClasses.ILinqMetaData
	{
		/// <summary>returns a new IQueryable for the ApsBankFeeLookupEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsBankFeeLookupEntity> ApsBankFeeLookup
		{
			// Each read builds a fresh DataSource2, so two queries from this property never share
			// state. Keep the returned source for one query rather than caching it on this class.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsBankFeeLookupEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsBankFileEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsBankFileEntity> ApsBankFile
		{
			// The query is deferred. Nothing reaches the database until the result is enumerated
			// or a method such as First or Count runs, and then it runs through the adapter held
			// by this instance.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsBankFileEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsBankFileLookupEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsBankFileLookupEntity> ApsBankFileLookup
		{
			// Every source here receives the same four arguments. A query that joins two of these
			// properties therefore runs on one adapter and one context, which lets the join become
			// a single statement.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsBankFileLookupEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsContributionEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsContributionEntity> ApsContribution
		{
			// _customFunctionMappings lets .NET method calls inside the expression be translated
			// to database functions. A call with no mapping cannot be translated when the query is
			// built.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsContributionEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsContributionChangesLogEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsContributionChangesLogEntity> ApsContributionChangesLog
		{
			// _contextToUse is handed on as it stands. When a context is set, entities fetched
			// through any property on this instance are looked up in that context, so the same row
			// read twice comes back as one object.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsContributionChangesLogEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsContributionItemEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsContributionItemEntity> ApsContributionItem
		{
			// ElementCreator is instantiated per source and is what the LINQ provider uses to
			// build entity and projection objects for this query.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsContributionItemEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsContributionItemAuditEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsContributionItemAuditEntity> ApsContributionItemAudit
		{
			// Each audit source is a separate entity type with its own property, so audit rows are
			// read by querying this source directly rather than through the audited entity.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsContributionItemAuditEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsContributionLookupEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsContributionLookupEntity> ApsContributionLookup
		{
			// The generic argument fixes the entity type the query returns and the set of fields
			// that can appear in Where and Select for this source.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsContributionLookupEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsContributionLookupAuditEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsContributionLookupAuditEntity> ApsContributionLookupAudit
		{
			// Adding a new entity type means adding a property in this same form. Passing a
			// different adapter or context to one source would stop joins with the other sources
			// from working as a single query.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsContributionLookupAuditEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsContributionsSetEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsContributionsSetEntity> ApsContributionsSet
		{
			// Only the generic argument and the property name change from one property to the
			// next.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsContributionsSetEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsCrewAllotmentEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsCrewAllotmentEntity> ApsCrewAllotment
		{
			// Filters added with Where are turned into SQL, so any condition must use members that
			// the provider can translate.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsCrewAllotmentEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsCrewArEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsCrewArEntity> ApsCrewAr
		{
			// The name ApsCrewAr comes from the entity type name and is kept here exactly as that
			// type is named.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsCrewArEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsCrewArMappedAllotmentEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsCrewArMappedAllotmentEntity> ApsCrewArMappedAllotment
		{
			// Entities that map rows between two other entities are reached this way too, so such
			// a mapping query can be joined with either side through the shared adapter.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsCrewArMappedAllotmentEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsCrewingOfficeEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsCrewingOfficeEntity> ApsCrewingOffice
		{
			// Projecting with Select into an anonymous type fetches only the chosen fields rather
			// than whole entities.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsCrewingOfficeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsCrewingOfficeAccountEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsCrewingOfficeAccountEntity> ApsCrewingOfficeAccount
		{
			// Sorting with OrderBy before Skip and Take gives paging a stable order; without an
			// order the rows returned by a page are not fixed.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsCrewingOfficeAccountEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsEmailTemplateEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsEmailTemplateEntity> ApsEmailTemplate
		{
			// A query that matches no rows yields an empty sequence when enumerated. First throws
			// in that case, while FirstOrDefault returns null.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsEmailTemplateEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsExportFileMappingEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsExportFileMappingEntity> ApsExportFileMapping
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsExportFileMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsExportFileMappingAuditEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsExportFileMappingAuditEntity> ApsExportFileMappingAudit
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsExportFileMappingAuditEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsExportFileTemplateEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsExportFileTemplateEntity> ApsExportFileTemplate
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsExportFileTemplateEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsFailedBankTxEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsFailedBankTxEntity> ApsFailedBankTx
		{
			// Single throws when more than one row matches, so it suits only lookups by a unique
			// key.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsFailedBankTxEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsFundingOfficeEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsFundingOfficeEntity> ApsFundingOffice
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsFundingOfficeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsFundRequestEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsFundRequestEntity> ApsFundRequest
		{
			// Related entities are not loaded by default. The query must ask for them with
			// prefetch paths or joins, or the related members stay empty after the fetch.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsFundRequestEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsFundRequestVesselEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsFundRequestVesselEntity> ApsFundRequestVessel
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsFundRequestVesselEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsFundRequestVesselCurrXrateEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsFundRequestVesselCurrXrateEntity> ApsFundRequestVesselCurrXrate
		{
			// Aggregates such as Sum or Max on a numeric field run in the database and return one
			// value instead of materialising rows.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsFundRequestVesselCurrXrateEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsListEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsListEntity> ApsList
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsListEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsMatchedBanksForBankFileEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsMatchedBanksForBankFileEntity> ApsMatchedBanksForBankFile
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsMatchedBanksForBankFileEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsPayslipActivityLogEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsPayslipActivityLogEntity> ApsPayslipActivityLog
		{
			// Reading a large log table without a filter materialises every row into memory once
			// it is enumerated.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsPayslipActivityLogEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsPayslipBatchEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsPayslipBatchEntity> ApsPayslipBatch
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsPayslipBatchEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsRankLookupEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsRankLookupEntity> ApsRankLookup
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsRankLookupEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsReportEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsReportEntity> ApsReport
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsReportEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsReportAttributeEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsReportAttributeEntity> ApsReportAttribute
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsReportAttributeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsReportDataSourceEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsReportDataSourceEntity> ApsReportDataSource
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsReportDataSourceEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsSiteSettingEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsSiteSettingEntity> ApsSiteSetting
		{
			// Enumerating the same query twice sends it to the database twice; call ToList once
			// when the results are needed more than once.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsSiteSettingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsSiteSettingsAuditEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsSiteSettingsAuditEntity> ApsSiteSettingsAudit
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsSiteSettingsAuditEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsTaskMessageEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsTaskMessageEntity> ApsTaskMessage
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsTaskMessageEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsUserEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsUserEntity> ApsUser
		{
			// Each property read returns a new object, so two reads of this property do not return
			// the same object.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsUserEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsUserActionEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsUserActionEntity> ApsUserAction
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsUserActionEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsUserAuditEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsUserAuditEntity> ApsUserAudit
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsUserAuditEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsUserVesselGroupEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsUserVesselGroupEntity> ApsUserVesselGroup
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsUserVesselGroupEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsVesselBankFileEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsVesselBankFileEntity> ApsVesselBankFile
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsVesselBankFileEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsVesselContributionSetEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsVesselContributionSetEntity> ApsVesselContributionSet
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsVesselContributionSetEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsVesselDataEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsVesselDataEntity> ApsVesselData
		{
			// Entities come back from a fetch as objects. Saving changes to them goes through the
			// adapter, not through this source.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsVesselDataEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsVesselDataAuditEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsVesselDataAuditEntity> ApsVesselDataAudit
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsVesselDataAuditEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsVesselGroupEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsVesselGroupEntity> ApsVesselGroup
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsVesselGroupEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the ApsVesselPeriodEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsVesselPeriodEntity> ApsVesselPeriod
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApsVesselPeriodEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the BireportConfigurationEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<BireportConfigurationEntity> BireportConfiguration
		{
			// BireportConfiguration is kept exactly as the entity type is named.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<BireportConfigurationEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the BudgetAuditLogEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<BudgetAuditLogEntity> BudgetAuditLog
		{
			// The Budget audit sources follow the same construction as the Aps sources and share
			// the adapter and context passed to this instance.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<BudgetAuditLogEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the BudgetAuditLogEventTypeEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<BudgetAuditLogEventTypeEntity> BudgetAuditLogEventType
		{
			// BudgetAuditLogEventType and BudgetAuditLogModule can be joined to BudgetAuditLog
			// within one query because all three are built from the same instance fields.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<BudgetAuditLogEventTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>returns a new IQueryable for the BudgetAuditLogModuleEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<BudgetAuditLogModuleEntity> BudgetAuditLogModule
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<BudgetAuditLogModuleEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

	}
}
