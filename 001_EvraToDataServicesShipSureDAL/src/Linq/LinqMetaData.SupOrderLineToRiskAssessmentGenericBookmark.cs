/*
 * Exposes one LINQ query root for each entity type of the ShipSure data access layer, so callers
 * start queries with expressions such as meta.Supplier.Where(...). Every getter builds a
 * DataSource2<T> from the same three instance fields, _adapterToUse, _customFunctionMappings and
 * _contextToUse, together with a new ElementCreator; those fields are the only state the getters
 * read. The fields therefore have to hold their intended values before a property is read, and all
 * roots taken from one instance share them. Queries composed on a root reach the database through
 * that adapter only when they are enumerated or reduced to a single value.
 */
using SD.LLBLGen.Pro.LinqSupportClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.Linq
{
	/// <summary>Meta-data class which is used to support re-linq/Linq to LLBL queries</summary>
	public partial class LinqMetaData : ILinqMetaData
	{
		/// <summary>gets/sets Meta-data field for entity 'SupOrderLineEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SupOrderLineEntity> SupOrderLine
		{
			// A new root is built on every read rather than stored, so
			// ReferenceEquals(meta.SupOrderLine, meta.SupOrderLine) is false. Code that composes
			// several expressions on one root should keep the returned object in a local variable
			// instead of reading the property each time.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SupOrderLineEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'SupplierEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SupplierEntity> Supplier
		{
			// The three field values are taken at the moment of the call and passed into the
			// constructor. A source obtained before _adapterToUse is reassigned keeps the adapter
			// it was given, while every later read of Supplier picks up the new one.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SupplierEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'SupplierAssessmentEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SupplierAssessmentEntity> SupplierAssessment
		{
			// The fresh ElementCreator handed in here is the generated factory that the Linq to
			// LLBL provider uses to create the fields, relations and other query elements for this
			// model's entity classes.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SupplierAssessmentEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'SupplierCommodityEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SupplierCommodityEntity> SupplierCommodity
		{
			// Every root receives the value of _customFunctionMappings as it is at the time of the
			// read. A mapping added later to that same store object is therefore also seen by
			// roots that were created earlier, because they hold the same store.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SupplierCommodityEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'SupplierCommodityTypeEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SupplierCommodityTypeEntity> SupplierCommodityType
		{
			// _contextToUse is passed on unchanged. It is the LLBLGen context used for uniquing
			// fetched entities, so roots taken from one instance all use the same context when
			// their queries materialise rows.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SupplierCommodityTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'SupplierOrderEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SupplierOrderEntity> SupplierOrder
		{
			// As an example, var q = meta.SupplierOrder.Where(o => condition) only builds an
			// expression tree over this DataSource2. No database call is made until q is
			// enumerated, for example by ToList(). That call goes through the adapter the root
			// received when SupplierOrder was read.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SupplierOrderEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'SupplierQuoteTypeEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SupplierQuoteTypeEntity> SupplierQuoteType
		{
			// The property type and the constructor's type argument must name the same entity
			// class. DataSource2<SupplierQuoteTypeEntity> cannot convert to a source of any other
			// entity, so a mismatch made while editing this line fails at compile time rather than
			// at run time.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SupplierQuoteTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'TechnicalDocumentEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.TechnicalDocumentEntity> TechnicalDocument
		{
			// Only a getter exists, so callers cannot replace the root for TechnicalDocument. They
			// can only compose queries on the returned object, which acts as an
			// IQueryable<TechnicalDocumentEntity> for Linq to LLBL.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.TechnicalDocumentEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'TechnicalDocumentCategoryEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.TechnicalDocumentCategoryEntity> TechnicalDocumentCategory
		{
			// When a query joins TechnicalDocumentCategory with TechnicalDocument and both roots
			// come from the same instance, both sides carry the same adapter, mappings and context
			// values, because both getters read the same fields.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.TechnicalDocumentCategoryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'TransportModeEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.TransportModeEntity> TransportMode
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.TransportModeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'VesselGroupAccountEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselGroupAccountEntity> VesselGroupAccount
		{
			// Each read allocates two objects, the DataSource2 and its ElementCreator. Reading
			// this property inside a loop builds a new root on every pass; reading it once before
			// the loop keeps one root for all iterations.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselGroupAccountEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'WebUserIdEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.WebUserIdEntity> WebUserId
		{
			// The property is named after the entity class without its Entity suffix. Although the
			// name ends in Id, the property returns a source of WebUserIdEntity rows, not an
			// identifier value.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.WebUserIdEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'NavigationContextVariableEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.NavigationContextVariableEntity> NavigationContextVariable
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.NavigationContextVariableEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'ParameterDataFilterImplementationEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ParameterDataFilterImplementationEntity> ParameterDataFilterImplementation
		{
			// When several threads read this property at once, each receives its own DataSource2,
			// but all of those roots hold the same adapter object. Queries executed from them in
			// parallel therefore all use that one adapter.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ParameterDataFilterImplementationEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'ParameterDataSourceImplementationEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ParameterDataSourceImplementationEntity> ParameterDataSourceImplementation
		{
			// The name contains "DataSource" only because the entity is called
			// ParameterDataSourceImplementationEntity. The returned object is the ordinary
			// DataSource2 root for that entity, built exactly like the others.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ParameterDataSourceImplementationEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'ParameterInputControlTypeEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ParameterInputControlTypeEntity> ParameterInputControlType
		{
			// Reading the property leaves this LinqMetaData unchanged: the fields are neither
			// modified nor replaced, and the new root is not recorded anywhere. Each query can
			// therefore take its own root without affecting other queries.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ParameterInputControlTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'ParameterStandardControlEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ParameterStandardControlEntity> ParameterStandardControl
		{
			// To expose another entity, copy this getter and change the entity type in both the
			// property declaration and the constructor. The four constructor arguments are the
			// same for every entity in this class.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ParameterStandardControlEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'ParameterValueSetModeEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ParameterValueSetModeEntity> ParameterValueSetMode
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ParameterValueSetModeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'ReportEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ReportEntity> Report
		{
			// meta.Report.Count() runs at once, because Count reduces the query to a number
			// instead of returning another query. It uses the adapter that this Report root
			// received.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ReportEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'ReportDownloadHistoryEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ReportDownloadHistoryEntity> ReportDownloadHistory
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ReportDownloadHistoryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'ReportExportTypeEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ReportExportTypeEntity> ReportExportType
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ReportExportTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'ReportFavouriteEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ReportFavouriteEntity> ReportFavourite
		{
			// A paging example with standard LINQ semantics: meta.ReportFavourite.OrderBy(f =>
			// key).Skip(20).Take(10) yields rows 21 to 30 of the ordered set. Without the OrderBy,
			// the order in which rows are skipped is not defined by the query.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ReportFavouriteEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'ReportGroupEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ReportGroupEntity> ReportGroup
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ReportGroupEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'ReportGroupLocationEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ReportGroupLocationEntity> ReportGroupLocation
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ReportGroupLocationEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'ReportGroupPermissionEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ReportGroupPermissionEntity> ReportGroupPermission
		{
			// This root returns only ReportGroupPermissionEntity rows. Related rows from other
			// sets, such as ReportGroup, come from a join with that property's root or from a
			// separate query on it.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ReportGroupPermissionEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'ReportParameterEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ReportParameterEntity> ReportParameter
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ReportParameterEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'ReportSetupEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ReportSetupEntity> ReportSetup
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ReportSetupEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'RptAuditEventLogEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RptAuditEventLogEntity> RptAuditEventLog
		{
			// meta.RptAuditEventLog.Any() runs immediately and returns a bool rather than a query.
			// Adding a Where before it narrows which rows are tested.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RptAuditEventLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'RptDependentParameterEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RptDependentParameterEntity> RptDependentParameter
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RptDependentParameterEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'RptExportTypeFileEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RptExportTypeFileEntity> RptExportTypeFile
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RptExportTypeFileEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'RptReportLocationEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RptReportLocationEntity> RptReportLocation
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RptReportLocationEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'RptReportModuleDetailEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RptReportModuleDetailEntity> RptReportModuleDetail
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RptReportModuleDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'RptreportParameterBaseTypeEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RptreportParameterBaseTypeEntity> RptreportParameterBaseType
		{
			// RptreportParameterBaseType and RPTReportParameterType differ in more than casing and
			// are separate properties over separate entity classes. C# names are case-sensitive,
			// so a caller must use the exact spelling shown here.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RptreportParameterBaseTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'RPTReportParameterTypeEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RPTReportParameterTypeEntity> RPTReportParameterType
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RPTReportParameterTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'RptReportRolePermissionEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RptReportRolePermissionEntity> RptReportRolePermission
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RptReportRolePermissionEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'RptReportTypeEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RptReportTypeEntity> RptReportType
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RptReportTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'RptReportUploadLogEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RptReportUploadLogEntity> RptReportUploadLog
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RptReportUploadLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'ScheduledReportEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ScheduledReportEntity> ScheduledReport
		{
			// The ScheduledReport root carries no filter of its own. Any restriction on which
			// scheduled reports are returned must be added by the caller's Where clause on the
			// returned source.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ScheduledReportEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'VamQueueNotificationPendingEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VamQueueNotificationPendingEntity> VamQueueNotificationPending
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VamQueueNotificationPendingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'VAMQueueNotificationSentEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VAMQueueNotificationSentEntity> VAMQueueNotificationSent
		{
			// The prefixes VAM and Vam in this property and the previous one are cased
			// differently. Each property name matches its own entity class exactly, so both
			// spellings are valid and not interchangeable.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VAMQueueNotificationSentEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'RAAttributeLookupEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RAAttributeLookupEntity> RAAttributeLookup
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RAAttributeLookupEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'RaAuditLogEventTypeEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RaAuditLogEventTypeEntity> RaAuditLogEventType
		{
			// RaAuditLogEventType and RAAttributeLookup follow the same rule as the other
			// entities. Each property name copies its entity class name, casing included, without
			// the Entity suffix.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RaAuditLogEventTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'RAGenHazardAnswerTypeEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RAGenHazardAnswerTypeEntity> RAGenHazardAnswerType
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RAGenHazardAnswerTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'RAGenHazardRiskFactorAnswerEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RAGenHazardRiskFactorAnswerEntity> RAGenHazardRiskFactorAnswer
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RAGenHazardRiskFactorAnswerEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'RiskAssessmentActivityEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RiskAssessmentActivityEntity> RiskAssessmentActivity
		{
			// Like every getter here, this one performs no database access itself. Building the
			// RiskAssessmentActivity root only wires the shared fields into a new query source.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RiskAssessmentActivityEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'RiskAssessmentAreaEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RiskAssessmentAreaEntity> RiskAssessmentArea
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RiskAssessmentAreaEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'RiskAssessmentAuditLogEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RiskAssessmentAuditLogEntity> RiskAssessmentAuditLog
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RiskAssessmentAuditLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'RiskAssessmentCategoryEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RiskAssessmentCategoryEntity> RiskAssessmentCategory
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RiskAssessmentCategoryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'RiskAssessmentGeneralHazardsEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RiskAssessmentGeneralHazardsEntity> RiskAssessmentGeneralHazards
		{
			// The plural "Hazards" belongs to the entity class name
			// RiskAssessmentGeneralHazardsEntity. Each row returned by this root is a single
			// entity of that type.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RiskAssessmentGeneralHazardsEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>gets/sets Meta-data field for entity 'RiskAssessmentGenericBookmarkEntity'.</summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RiskAssessmentGenericBookmarkEntity> RiskAssessmentGenericBookmark
		{
			// This getter uses the same four-argument constructor and shared fields as all the
			// others. A query built from its result runs through _adapterToUse and resolves names
			// with _customFunctionMappings, exactly as queries on every other root of this
			// instance do.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RiskAssessmentGenericBookmarkEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
	}
}
