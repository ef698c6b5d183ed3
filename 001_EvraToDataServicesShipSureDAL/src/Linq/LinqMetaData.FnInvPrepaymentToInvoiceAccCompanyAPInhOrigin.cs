using SD.LLBLGen.Pro.LinqSupportClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.Linq
{
	///<summary>Meta-data class for the construction of Linq queries which are to be executed using LLBLGen Pro code.</summary>
	public partial class LinqMetaData : ILinqMetaData
	{
		/// <summary>Gets the datasource for the entities of type 'FnInvPrepaymentEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnInvPrepaymentEntity> FnInvPrepayment
		{
			// Each read of this property builds a new DataSource2, so a query started from one
			// read shares no state with a query started from another. Nothing runs against the
			// database here. The query is only sent through the adapter when the result is
			// enumerated or a terminal operator such as First or Count is called.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnInvPrepaymentEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'FnmappedPaymentTagEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnmappedPaymentTagEntity> FnmappedPaymentTag
		{
			// A new ElementCreator is created on every read rather than shared. Each data source
			// therefore gets its own factory for the query elements it builds, and concurrent
			// readers of different sources do not share that object.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnmappedPaymentTagEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'FnmasterXmlLibraryEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnmasterXmlLibraryEntity> FnmasterXmlLibrary
		{
			// The adapter given here is the one that runs the query. Swapping the adapter on this
			// instance affects only data sources read after the change. A source read earlier
			// keeps the adapter it was built with.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnmasterXmlLibraryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'FnOcrRecoveryEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnOcrRecoveryEntity> FnOcrRecovery
		{
			// The custom function mappings tell the LINQ provider how to turn .NET method calls in
			// a query into database functions. A method used inside a Where or Select on this
			// source must have a mapping, or the provider cannot translate it into SQL.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnOcrRecoveryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'FnOcrRecoveryAuditEventTypeEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnOcrRecoveryAuditEventTypeEntity> FnOcrRecoveryAuditEventType
		{
			// The context decides whether fetched entities are matched against instances already
			// loaded in that context. With a context, fetching the same row twice through any
			// source in this class yields the same object. Without one, each fetch yields a new
			// object.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnOcrRecoveryAuditEventTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'FnOcrRecoveryAuditLogEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnOcrRecoveryAuditLogEntity> FnOcrRecoveryAuditLog
		{
			// Audit log rows are read through the same adapter as the rest of the ledger data. A
			// query here therefore takes part in whatever transaction that adapter currently has
			// open.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnOcrRecoveryAuditLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'FnocrrecoveryJournalMappingEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnocrrecoveryJournalMappingEntity> FnocrrecoveryJournalMapping
		{
			// Like every property here, this returns a query root, not data. Filtering or
			// projecting before enumeration lets the database do the work. Enumerating first and
			// filtering afterwards loads the whole table into memory.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnocrrecoveryJournalMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'FNRCRecalcAuditLogEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNRCRecalcAuditLogEntity> FNRCRecalcAuditLog
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNRCRecalcAuditLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'FNRechargeRecoverySupportingDocEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNRechargeRecoverySupportingDocEntity> FNRechargeRecoverySupportingDoc
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNRechargeRecoverySupportingDocEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'FNREPDEFMCHARTDETEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNREPDEFMCHARTDETEntity> FNREPDEFMCHARTDET
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNREPDEFMCHARTDETEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'FNREPDEFMCHARTHDREntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNREPDEFMCHARTHDREntity> FNREPDEFMCHARTHDR
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNREPDEFMCHARTHDREntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'FnReportDefMapEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnReportDefMapEntity> FnReportDefMap
		{
			// The report definition mapping source and the fleet mapping source below are separate
			// roots. A join between them written in one LINQ query is translated into one SQL
			// statement. Two separate enumerations cost two round trips.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnReportDefMapEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'FnReportDefMapFleetEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnReportDefMapFleetEntity> FnReportDefMapFleet
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnReportDefMapFleetEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'FnSepaCountryEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnSepaCountryEntity> FnSepaCountry
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnSepaCountryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'FNCalroVikExtractMappingEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNCalroVikExtractMappingEntity> FNCalroVikExtractMapping
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNCalroVikExtractMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'FNVesInvFooterTypeEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNVesInvFooterTypeEntity> FNVesInvFooterType
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNVesInvFooterTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'FNVesInvTemplateDetailEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNVesInvTemplateDetailEntity> FNVesInvTemplateDetail
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNVesInvTemplateDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'FnVesInvtemplateLogoEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnVesInvtemplateLogoEntity> FnVesInvtemplateLogo
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnVesInvtemplateLogoEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'FNVesInvTemplateTypeEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNVesInvTemplateTypeEntity> FNVesInvTemplateType
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNVesInvTemplateTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'FnWithholdingTaxCertDetEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnWithholdingTaxCertDetEntity> FnWithholdingTaxCertDet
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnWithholdingTaxCertDetEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'FnWtcVoucherMappingEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnWtcVoucherMappingEntity> FnWtcVoucherMapping
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnWtcVoucherMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'FnxmlTagAttributeEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnxmlTagAttributeEntity> FnxmlTagAttribute
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnxmlTagAttributeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'FundRequestConfigLogoEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FundRequestConfigLogoEntity> FundRequestConfigLogo
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FundRequestConfigLogoEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'GeneralAuxiliaryEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralAuxiliaryEntity> GeneralAuxiliary
		{
			// Calling this getter inside a loop creates a new source on every pass. The sources
			// are cheap to build, but holding one in a local variable keeps the query built from
			// it in one place.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralAuxiliaryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'GeneralLedgerAuditEventTypeEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralLedgerAuditEventTypeEntity> GeneralLedgerAuditEventType
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralLedgerAuditEventTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'GeneralLedgerAuditLogEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralLedgerAuditLogEntity> GeneralLedgerAuditLog
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralLedgerAuditLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'GeneralLedgerMemoEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralLedgerMemoEntity> GeneralLedgerMemo
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralLedgerMemoEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'GeneralLedgerNotesEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralLedgerNotesEntity> GeneralLedgerNotes
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralLedgerNotesEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'GeneralLedgerReportDefinitionCustomMappingEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralLedgerReportDefinitionCustomMappingEntity> GeneralLedgerReportDefinitionCustomMapping
		{
			// The report definition custom mapping, detail, header and master sources are
			// independent roots. Queries that combine them must spell out their relations in the
			// LINQ expression. The sources themselves carry no link to one another.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralLedgerReportDefinitionCustomMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'GeneralLedgerReportDefinitionDetailEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralLedgerReportDefinitionDetailEntity> GeneralLedgerReportDefinitionDetail
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralLedgerReportDefinitionDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'GeneralLedgerReportDefinitionHeaderEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralLedgerReportDefinitionHeaderEntity> GeneralLedgerReportDefinitionHeader
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralLedgerReportDefinitionHeaderEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'GeneralLedgerReportDefinitionMasterEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralLedgerReportDefinitionMasterEntity> GeneralLedgerReportDefinitionMaster
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralLedgerReportDefinitionMasterEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'GeneralLedgerReportTypeEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralLedgerReportTypeEntity> GeneralLedgerReportType
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralLedgerReportTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'GeneralLedgerSplitDetailEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralLedgerSplitDetailEntity> GeneralLedgerSplitDetail
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralLedgerSplitDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'GeneralLedgerTransactionEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralLedgerTransactionEntity> GeneralLedgerTransaction
		{
			// Transaction rows are usually filtered by key or period before enumeration. An
			// unfiltered enumeration of this source returns every row the adapter can read.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralLedgerTransactionEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'GeneralLedgerTransactionDetailRecoveryEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralLedgerTransactionDetailRecoveryEntity> GeneralLedgerTransactionDetailRecovery
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralLedgerTransactionDetailRecoveryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'GLReportDefinitionDetailOldEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GLReportDefinitionDetailOldEntity> GLReportDefinitionDetailOld
		{
			// The Old report definition sources use the same construction as the current ones.
			// They stay queryable for as long as their entity types and this property remain in
			// place.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GLReportDefinitionDetailOldEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'GLReportDefinitionHeaderOldEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GLReportDefinitionHeaderOldEntity> GLReportDefinitionHeaderOld
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GLReportDefinitionHeaderOldEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'GLReportDefinitionMasterOldEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GLReportDefinitionMasterOldEntity> GLReportDefinitionMasterOld
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GLReportDefinitionMasterOldEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'InsuranceClaimEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InsuranceClaimEntity> InsuranceClaim
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InsuranceClaimEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'InterCompanySettlementRequestEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InterCompanySettlementRequestEntity> InterCompanySettlementRequest
		{
			// The settlement request, validation and session sources each return an independent
			// query root. Reading one does not load rows from the others.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InterCompanySettlementRequestEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'InterCompanySettlementValidationEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InterCompanySettlementValidationEntity> InterCompanySettlementValidation
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InterCompanySettlementValidationEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'InterCoySettlementSessionEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InterCoySettlementSessionEntity> InterCoySettlementSession
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InterCoySettlementSessionEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'INVBatchSalesInvoiceIssueDetailsEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.INVBatchSalesInvoiceIssueDetailsEntity> INVBatchSalesInvoiceIssueDetails
		{
			// A batch issue detail query runs only when it is enumerated. Holding the query and
			// enumerating it twice sends it to the database twice, and the second run may see rows
			// committed in between.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.INVBatchSalesInvoiceIssueDetailsEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'InvbatchVesSalesIssueDetailEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvbatchVesSalesIssueDetailEntity> InvbatchVesSalesIssueDetail
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvbatchVesSalesIssueDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'InvbatchVesSalesIssueRequestEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvbatchVesSalesIssueRequestEntity> InvbatchVesSalesIssueRequest
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvbatchVesSalesIssueRequestEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'InvCfgIndirectEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvCfgIndirectEntity> InvCfgIndirect
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvCfgIndirectEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the entities of type 'InvoiceAccCompanyAPInhOriginEntity'</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceAccCompanyAPInhOriginEntity> InvoiceAccCompanyAPInhOrigin
		{
			// This is the last source in this part of the class. The shape of each property
			// follows from the DataSource2 constructor, which takes the adapter, an element
			// creator, the function mappings and the context in that order. Changing that order in
			// one property alone would leave it out of step with every other source here.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceAccCompanyAPInhOriginEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
	}
}
