///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Templates vendor: Solutions Design.
//
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


using EvraTo.DataServices.ShipSure.DAL;	// for ResultsetFields
using EntityType = EvraTo.DataServices.ShipSure.DAL.EntityType;


namespace EvraTo.DataServices.ShipSure.DAL.Linq
{
	/// <summary>
	/// ILinqMetaData implementation for the ShipSure ORM model, to support LINQ queries.
	/// </summary>
	public partial class LinqMetaData : ILinqMetaData
	{
		#region Properties
		/// <summary>
		/// Gets the typed datasource for CRWOBAccountHeader instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBAccountHeaderEntity> CRWOBAccountHeader
		{
			// Each read of this property builds a new DataSource2, so two queries started from
			// separate reads share nothing but the adapter, the function mappings and the context
			// passed in here. Hold on to one instance if several query parts must combine into a
			// single expression tree.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBAccountHeaderEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for CRWOBAccountTransactionMapping instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBAccountTransactionMappingEntity> CRWOBAccountTransactionMapping
		{
			// A fresh ElementCreator is made on every access rather than shared. The data source
			// therefore holds no creator state from a previous query.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBAccountTransactionMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for CRWOBAppraisal instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBAppraisalEntity> CRWOBAppraisal
		{
			// _customFunctionMappings is passed unchanged to every data source in this class. A
			// mapping added to it afterwards applies to queries built later from any of these
			// properties, not only this one.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBAppraisalEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for CRWOBAppraisalCommentsDetail instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBAppraisalCommentsDetailEntity> CRWOBAppraisalCommentsDetail
		{
			// _contextToUse is the same reference for all the data sources here. Entities fetched
			// through different properties are tracked by one shared context, not by a separate
			// context per property.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBAppraisalCommentsDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for CRWOBAppraisalItem instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBAppraisalItemEntity> CRWOBAppraisalItem
		{
			// The getter does no caching and no validation. The cost of each call is one
			// DataSource2 and one ElementCreator allocation, and any failure from the adapter
			// surfaces at query execution, not here.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBAppraisalItemEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for CRWOBAttributeLookup instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBAttributeLookupEntity> CRWOBAttributeLookup
		{
			// The generic argument fixes the entity type the query projects by default. Changing
			// the type here without changing the property name would make the name point at a
			// different table's entity.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBAttributeLookupEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for CRWOBAuditEventLog instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBAuditEventLogEntity> CRWOBAuditEventLog
		{
			// Audit event rows are queried through the same adapter as the data they describe. A
			// query on this source sees whatever the adapter's connection and transaction, if any,
			// can see.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBAuditEventLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for CRWOBAuditEventType instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBAuditEventTypeEntity> CRWOBAuditEventType
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBAuditEventTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for CRWOBCrewMidTermReview instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBCrewMidTermReviewEntity> CRWOBCrewMidTermReview
		{
			// Like every property in this region, this returns a queryable over one entity type.
			// Joins to related entities are written in the LINQ query itself against other
			// properties of this same LinqMetaData instance, so they share its adapter.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBCrewMidTermReviewEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for CRWOBCrewObjectives instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBCrewObjectivesEntity> CRWOBCrewObjectives
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBCrewObjectivesEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for CRWOBCrewObjectivesHistory instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBCrewObjectivesHistoryEntity> CRWOBCrewObjectivesHistory
		{
			// History and current objectives are separate sources. A query that needs both must
			// join them explicitly; reading one never includes rows of the other.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBCrewObjectivesHistoryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for CRWOBJoiningBrief instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBJoiningBriefEntity> CRWOBJoiningBrief
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBJoiningBriefEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for CRWOBJoiningBriefObjectivesMapping instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBJoiningBriefObjectivesMappingEntity> CRWOBJoiningBriefObjectivesMapping
		{
			// Mapping entities are exposed like any other entity. Filtering on both key sides in
			// one query avoids pulling the whole mapping set.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBJoiningBriefObjectivesMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for CRWOBTeamBerthAccess instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBTeamBerthAccessEntity> CRWOBTeamBerthAccess
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBTeamBerthAccessEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for CRWOBTeamCrewDetail instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBTeamCrewDetailEntity> CRWOBTeamCrewDetail
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBTeamCrewDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for CRWOBTeamDetail instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBTeamDetailEntity> CRWOBTeamDetail
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBTeamDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for CRWOBTeamHierarchy instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBTeamHierarchyEntity> CRWOBTeamHierarchy
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBTeamHierarchyEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for CRWOBTransactionAccountCodeMapping instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBTransactionAccountCodeMappingEntity> CRWOBTransactionAccountCodeMapping
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBTransactionAccountCodeMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for CRWOBVesselTransactionMapping instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBVesselTransactionMappingEntity> CRWOBVesselTransactionMapping
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBVesselTransactionMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for DaughterCraftMovementDetail instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DaughterCraftMovementDetailEntity> DaughterCraftMovementDetail
		{
			// The pattern is identical for every entity: the property name equals the entity name
			// minus the Entity suffix. Keep that pairing when adding a property, since callers
			// look sources up by that name.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DaughterCraftMovementDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for DefectActionTaken instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectActionTakenEntity> DefectActionTaken
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectActionTakenEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for DefectAttributeLookup instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectAttributeLookupEntity> DefectAttributeLookup
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectAttributeLookupEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for DefectAuditLog instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectAuditLogEntity> DefectAuditLog
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectAuditLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for DefectAuditLogEventType instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectAuditLogEventTypeEntity> DefectAuditLogEventType
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectAuditLogEventTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for DefectReportWorkOrder instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectReportWorkOrderEntity> DefectReportWorkOrder
		{
			// Several work order related sources follow. Each is independent, so a query over the
			// work order and its parts, ranks or symptoms needs one property read per entity
			// joined.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectReportWorkOrderEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for DefectReportWorkOrderHseassessment instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectReportWorkOrderHseassessmentEntity> DefectReportWorkOrderHseassessment
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectReportWorkOrderHseassessmentEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for DefectReportWorkOrderPartsUsed instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectReportWorkOrderPartsUsedEntity> DefectReportWorkOrderPartsUsed
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectReportWorkOrderPartsUsedEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for DefectReportWorkOrderRank instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectReportWorkOrderRankEntity> DefectReportWorkOrderRank
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectReportWorkOrderRankEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for DefectReportWorkOrderSymptom instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectReportWorkOrderSymptomEntity> DefectReportWorkOrderSymptom
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectReportWorkOrderSymptomEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for DefectTaskList instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectTaskListEntity> DefectTaskList
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectTaskListEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for DefectTaskWorkOrder instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectTaskWorkOrderEntity> DefectTaskWorkOrder
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectTaskWorkOrderEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for DefectWorkOrder instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderEntity> DefectWorkOrder
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for DefectWorkOrderAccessoryWork instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderAccessoryWorkEntity> DefectWorkOrderAccessoryWork
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderAccessoryWorkEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for DefectWorkOrderCocDetail instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderCocDetailEntity> DefectWorkOrderCocDetail
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderCocDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for DefectWorkOrderDocument instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderDocumentEntity> DefectWorkOrderDocument
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderDocumentEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for DefectWorkOrderRelatedJob instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderRelatedJobEntity> DefectWorkOrderRelatedJob
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderRelatedJobEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for DefectWorkOrderRequisition instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderRequisitionEntity> DefectWorkOrderRequisition
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderRequisitionEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for DefectWorkOrderRescheduled instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderRescheduledEntity> DefectWorkOrderRescheduled
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderRescheduledEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for DefectWorkOrderSpecificationDetail instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderSpecificationDetailEntity> DefectWorkOrderSpecificationDetail
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderSpecificationDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for CloudEntityScannedDownloadLog instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CloudEntityScannedDownloadLogEntity> CloudEntityScannedDownloadLog
		{
			// The cloud and document sources use the same adapter and context as the defect and
			// crew sources above. One LinqMetaData instance can therefore combine them in a single
			// query.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CloudEntityScannedDownloadLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for MobileDocumentType instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MobileDocumentTypeEntity> MobileDocumentType
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MobileDocumentTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for DocManCloudFile instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManCloudFileEntity> DocManCloudFile
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManCloudFileEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for DocManCloudFileComment instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManCloudFileCommentEntity> DocManCloudFileComment
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManCloudFileCommentEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for DocManCloudFileRequestLog instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManCloudFileRequestLogEntity> DocManCloudFileRequestLog
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManCloudFileRequestLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for DocManCloudFileTag instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManCloudFileTagEntity> DocManCloudFileTag
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManCloudFileTagEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for DocManCloudFileViewLog instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManCloudFileViewLogEntity> DocManCloudFileViewLog
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManCloudFileViewLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for DocManDetail instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManDetailEntity> DocManDetail
		{
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>
		/// Gets the typed datasource for DocManDetailsSubscriptionLog instances
		/// </summary>
		public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManDetailsSubscriptionLogEntity> DocManDetailsSubscriptionLog
		{
			// This is the last generated source in the region. Members added by hand belong in
			// another part of this partial class, so the generated list stays a plain one-to-one
			// mirror of the entities.
			get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManDetailsSubscriptionLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		#endregion
	}
}
