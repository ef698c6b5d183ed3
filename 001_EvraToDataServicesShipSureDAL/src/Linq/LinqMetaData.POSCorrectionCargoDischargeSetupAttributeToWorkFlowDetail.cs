using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.Linq
{
	/// <summary>Meta-data class for the construction of Linq queries which are to be executed using LLBLGen Pro code.</summary>
	public partial class LinqMetaData : ILinqMetaData
	{
		/// <summary>Gets the datasource to access data of entity POSCorrectionCargoDischargeSetupAttributeEntity.</summary>
		public DataSource2<POSCorrectionCargoDischargeSetupAttributeEntity> POSCorrectionCargoDischargeSetupAttribute
		{
			// Each access builds a new DataSource2 and a new ElementCreator, so a query built from
			// it picks up whatever adapter, function mappings and context are set at the moment
			// the property is read.
			get { return new DataSource2<POSCorrectionCargoDischargeSetupAttributeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to access data of entity POSDigitalNoonVerificationResponseEntity.</summary>
		public DataSource2<POSDigitalNoonVerificationResponseEntity> POSDigitalNoonVerificationResponse
		{
			// Like every source here, this is rebuilt on each read, so two reads never share
			// state, and changing AdapterToUse later does not alter a source already obtained.
			get { return new DataSource2<POSDigitalNoonVerificationResponseEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to access data of entity POSEventFuelCorrectionAttributeEntity.</summary>
		public DataSource2<POSEventFuelCorrectionAttributeEntity> POSEventFuelCorrectionAttribute
		{
			// The custom function mappings passed here decide how .NET method calls in the query
			// are turned into database functions; a null store leaves only the default mappings.
			get { return new DataSource2<POSEventFuelCorrectionAttributeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to access data of entity POSEventFuelCorrectionDataEntity.</summary>
		public DataSource2<POSEventFuelCorrectionDataEntity> POSEventFuelCorrectionData
		{
			// The context is captured at construction; entities fetched through this source are
			// uniqued against it only if ContextToUse was set before the property was read.
			get { return new DataSource2<POSEventFuelCorrectionDataEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to access data of entity PosPortDailyPositionActivityEntity.</summary>
		public DataSource2<PosPortDailyPositionActivityEntity> PosPortDailyPositionActivity
		{
			// Reading this property performs no database work; the query runs only when the
			// resulting source is enumerated or executed.
			get { return new DataSource2<PosPortDailyPositionActivityEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to access data of entity POSPortSTSVesselDetailEntity.</summary>
		public DataSource2<POSPortSTSVesselDetailEntity> POSPortSTSVesselDetail
		{
			get { return new DataSource2<POSPortSTSVesselDetailEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to access data of entity POSSeaBreakAttributeDataEntity.</summary>
		public DataSource2<POSSeaBreakAttributeDataEntity> POSSeaBreakAttributeData
		{
			get { return new DataSource2<POSSeaBreakAttributeDataEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to access data of entity POSSeaPassageExtraInfoEntity.</summary>
		public DataSource2<POSSeaPassageExtraInfoEntity> POSSeaPassageExtraInfo
		{
			get { return new DataSource2<POSSeaPassageExtraInfoEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to access data of entity POSVesselFuelCorrectionTypeMappingEntity.</summary>
		public DataSource2<POSVesselFuelCorrectionTypeMappingEntity> POSVesselFuelCorrectionTypeMapping
		{
			get { return new DataSource2<POSVesselFuelCorrectionTypeMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to access data of entity POSVesselPrimaryCharterDetailEntity.</summary>
		public DataSource2<POSVesselPrimaryCharterDetailEntity> POSVesselPrimaryCharterDetail
		{
			get { return new DataSource2<POSVesselPrimaryCharterDetailEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to access data of entity POSVoyageOrderEntity.</summary>
		public DataSource2<POSVoyageOrderEntity> POSVoyageOrder
		{
			// The same adapter instance is shared by every source created from this object, so a
			// non-null adapter must stay valid until all queries built from these sources have
			// run.
			get { return new DataSource2<POSVoyageOrderEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to access data of entity POSVoyageOrderConsumptionEntity.</summary>
		public DataSource2<POSVoyageOrderConsumptionEntity> POSVoyageOrderConsumption
		{
			get { return new DataSource2<POSVoyageOrderConsumptionEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to access data of entity WeeklyMinuteEntity.</summary>
		public DataSource2<WeeklyMinuteEntity> WeeklyMinute
		{
			get { return new DataSource2<WeeklyMinuteEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to access data of entity WeeklyMinuteAuditEventLogEntity.</summary>
		public DataSource2<WeeklyMinuteAuditEventLogEntity> WeeklyMinuteAuditEventLog
		{
			get { return new DataSource2<WeeklyMinuteAuditEventLogEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to access data of entity WeeklyMinuteAuditEventTypeEntity.</summary>
		public DataSource2<WeeklyMinuteAuditEventTypeEntity> WeeklyMinuteAuditEventType
		{
			get { return new DataSource2<WeeklyMinuteAuditEventTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to access data of entity CrewPersonalDetailsTempEntity.</summary>
		public DataSource2<CrewPersonalDetailsTempEntity> CrewPersonalDetailsTemp
		{
			// New sources follow the same pattern; a source added without the three shared members
			// would ignore the adapter, mappings and context set on this object.
			get { return new DataSource2<CrewPersonalDetailsTempEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to access data of entity WkrRankDefaultHourEntity.</summary>
		public DataSource2<WkrRankDefaultHourEntity> WkrRankDefaultHour
		{
			get { return new DataSource2<WkrRankDefaultHourEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to access data of entity WorkAndRestErrorsEntity.</summary>
		public DataSource2<WorkAndRestErrorsEntity> WorkAndRestErrors
		{
			get { return new DataSource2<WorkAndRestErrorsEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to access data of entity WorkAndRestErrorTypeEntity.</summary>
		public DataSource2<WorkAndRestErrorTypeEntity> WorkAndRestErrorType
		{
			get { return new DataSource2<WorkAndRestErrorTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to access data of entity WorkAndRestMasterListEntity.</summary>
		public DataSource2<WorkAndRestMasterListEntity> WorkAndRestMasterList
		{
			get { return new DataSource2<WorkAndRestMasterListEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to access data of entity WorkAndRestRegimeDatesEntity.</summary>
		public DataSource2<WorkAndRestRegimeDatesEntity> WorkAndRestRegimeDates
		{
			get { return new DataSource2<WorkAndRestRegimeDatesEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to access data of entity WorkAndRestRegimesEntity.</summary>
		public DataSource2<WorkAndRestRegimesEntity> WorkAndRestRegimes
		{
			get { return new DataSource2<WorkAndRestRegimesEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to access data of entity WorkAndRestTransactionsEntity.</summary>
		public DataSource2<WorkAndRestTransactionsEntity> WorkAndRestTransactions
		{
			get { return new DataSource2<WorkAndRestTransactionsEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to access data of entity WorkAndRestTransactionsCommentEntity.</summary>
		public DataSource2<WorkAndRestTransactionsCommentEntity> WorkAndRestTransactionsComment
		{
			get { return new DataSource2<WorkAndRestTransactionsCommentEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to access data of entity WorkFlowActivityEntity.</summary>
		public DataSource2<WorkFlowActivityEntity> WorkFlowActivity
		{
			get { return new DataSource2<WorkFlowActivityEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to access data of entity WorkflowAttributeLookupEntity.</summary>
		public DataSource2<WorkflowAttributeLookupEntity> WorkflowAttributeLookup
		{
			get { return new DataSource2<WorkflowAttributeLookupEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource to access data of entity WorkFlowDetailEntity.</summary>
		public DataSource2<WorkFlowDetailEntity> WorkFlowDetail
		{
			get { return new DataSource2<WorkFlowDetailEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> The adapter to use for fetching data, if set to null, the adapter will be created using an ElementCreator instance.</summary>
		public IDataAccessAdapter AdapterToUse
		{
			// Null is allowed here; the summary above states that an adapter is then created
			// through an ElementCreator instance.
			get { return _adapterToUse;}
			// Setting this affects only sources read afterwards, since each source copies the
			// value when it is built.
			set { _adapterToUse = value; }
		}

		/// <summary>	The functions mapping store to use to resolve function mappings.</summary>
		public FunctionMappingStore CustomFunctionMappings
		{
			get { return _customFunctionMappings;}
			// Replacing the store does not change sources already handed out, because each one
			// received the store that was set when it was built.
			set { _customFunctionMappings = value; }
		}

		/// <summary>	The context to run the query on.</summary>
		public Context ContextToUse
		{
			get { return _contextToUse;}
			// A null context means fetched entities are not uniqued; setting it after a source is
			// obtained has no effect on that source.
			set { _contextToUse = value; }
		}
	}
}
