/*
 * Provides one LINQ query root per entity type in the PPM job, landing form, risk, schedule task,
 * vessel and work order area, as a part of the LinqMetaData class that implements ILinqMetaData.
 * Every property getter builds a new DataSource2 for its entity type from the same three instance
 * fields, _adapterToUse, _customFunctionMappings and _contextToUse, plus a new ElementCreator. The
 * fields are read again on each access and nothing is cached, so all sources obtained from one
 * LinqMetaData instance share that instance's current adapter, function mappings and context.
 * Building a source does no database work; a query composed on it runs through the adapter when it
 * is enumerated or executed.
 */
namespace EvraTo.DataServices.ShipSure.DAL.Linq
{
	using SD.LLBLGen.Pro.LinqSupportClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


	/// <summary>Meta-data class for the construction of LLBLGen Pro linq queries.</summary>
	public partial class LinqMetaData : ILinqMetaData
	{
		/// <summary>Gets an instance to Ppmjob</summary>
		public DataSource2<PpmjobEntity> Ppmjob
		{
			// Each read of Ppmjob returns a distinct DataSource2 object, so two reads in one query
			// expression give two separate query roots that still point at the same adapter,
			// mappings and context.
			get {	return new DataSource2<PpmjobEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PpmJobAttributeLookup</summary>
		public DataSource2<PpmJobAttributeLookupEntity> PpmJobAttributeLookup
		{
			// Only the generic argument differs between these getters; it alone decides which
			// entity set is queried and which entity type the results are materialised as.
			get {	return new DataSource2<PpmJobAttributeLookupEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PpmJobClass</summary>
		public DataSource2<PpmJobClassEntity> PpmJobClass
		{
			// A new ElementCreator is made on every access rather than shared, so no element
			// factory state carries over from one source to the next.
			get {	return new DataSource2<PpmJobClassEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PpmJobDescription</summary>
		public DataSource2<PpmJobDescriptionEntity> PpmJobDescription
		{
			// Composing Where, Select or OrderBy on this source only builds an expression tree;
			// the database is hit later, when the query is enumerated or executed.
			get {	return new DataSource2<PpmJobDescriptionEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PpmJobGuidelineTemplate</summary>
		public DataSource2<PpmJobGuidelineTemplateEntity> PpmJobGuidelineTemplate
		{
			// The constructor arguments keep a fixed order of adapter, element creator, function
			// mappings, context; a new property must pass them in that order to match the other
			// getters.
			get {	return new DataSource2<PpmJobGuidelineTemplateEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PpmJobIntervalType</summary>
		public DataSource2<PpmJobIntervalTypeEntity> PpmJobIntervalType
		{
			// _customFunctionMappings is handed to every source here, so a .NET call mapped to a
			// database function works the same in a query over any entity in this class.
			get {	return new DataSource2<PpmJobIntervalTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PpmJobIntervalValue</summary>
		public DataSource2<PpmJobIntervalValueEntity> PpmJobIntervalValue
		{
			// Because _contextToUse is passed to every source, queries built from different
			// properties of one instance all use one context.
			get {	return new DataSource2<PpmJobIntervalValueEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PpmJobLayout</summary>
		public DataSource2<PpmJobLayoutEntity> PpmJobLayout
		{
			// Sources are cheap to create and hold no results themselves, so reading the property
			// inside a loop builds a fresh root each time rather than reusing fetched rows.
			get {	return new DataSource2<PpmJobLayoutEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PPMJobParameterMapping</summary>
		public DataSource2<PPMJobParameterMappingEntity> PPMJobParameterMapping
		{
			// The property name matches the entity type name exactly, capitals included, so
			// PPMJobParameterMapping and PpmJobStatus differ in casing and callers must use each
			// as written.
			get {	return new DataSource2<PPMJobParameterMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PpmJobStatus</summary>
		public DataSource2<PpmJobStatusEntity> PpmJobStatus
		{
			get {	return new DataSource2<PpmJobStatusEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PPMLandingFormBasket</summary>
		public DataSource2<PPMLandingFormBasketEntity> PPMLandingFormBasket
		{
			// Landing form entities follow the same pattern; a join between PPMLandingFormBasket
			// and PPMLandingFormDetail is written by reading both properties from the same
			// instance.
			get {	return new DataSource2<PPMLandingFormBasketEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PPMLandingFormDetail</summary>
		public DataSource2<PPMLandingFormDetailEntity> PPMLandingFormDetail
		{
			get {	return new DataSource2<PPMLandingFormDetailEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PPMLandingFormItem</summary>
		public DataSource2<PPMLandingFormItemEntity> PPMLandingFormItem
		{
			get {	return new DataSource2<PPMLandingFormItemEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PPMLandingFormItemHistory</summary>
		public DataSource2<PPMLandingFormItemHistoryEntity> PPMLandingFormItemHistory
		{
			// History entities such as PPMLandingFormItemHistory are queried like any other set;
			// the getter adds no filter, so results cover every row the query itself does not
			// exclude.
			get {	return new DataSource2<PPMLandingFormItemHistoryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PpmPartPicture</summary>
		public DataSource2<PpmPartPictureEntity> PpmPartPicture
		{
			get {	return new DataSource2<PpmPartPictureEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PpmRepairWorkOrder</summary>
		public DataSource2<PpmRepairWorkOrderEntity> PpmRepairWorkOrder
		{
			// None of these getters applies a default filter or ordering, so a query on
			// PpmRepairWorkOrder without a Where clause reads the whole set.
			get {	return new DataSource2<PpmRepairWorkOrderEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PpmRepairWorkOrderPriority</summary>
		public DataSource2<PpmRepairWorkOrderPriorityEntity> PpmRepairWorkOrderPriority
		{
			get {	return new DataSource2<PpmRepairWorkOrderPriorityEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PpmRepairWorkOrderRequisition</summary>
		public DataSource2<PpmRepairWorkOrderRequisitionEntity> PpmRepairWorkOrderRequisition
		{
			get {	return new DataSource2<PpmRepairWorkOrderRequisitionEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PpmRepairWorkOrderSpecification</summary>
		public DataSource2<PpmRepairWorkOrderSpecificationEntity> PpmRepairWorkOrderSpecification
		{
			get {	return new DataSource2<PpmRepairWorkOrderSpecificationEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PPMRescheduleLinkedWorkOrder</summary>
		public DataSource2<PPMRescheduleLinkedWorkOrderEntity> PPMRescheduleLinkedWorkOrder
		{
			// Swapping _adapterToUse on this instance changes which adapter any source read
			// afterwards, such as PPMRescheduleLinkedWorkOrder, will execute against.
			get {	return new DataSource2<PPMRescheduleLinkedWorkOrderEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PPMRiskAssessment</summary>
		public DataSource2<PPMRiskAssessmentEntity> PPMRiskAssessment
		{
			get {	return new DataSource2<PPMRiskAssessmentEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PPMRiskHazard</summary>
		public DataSource2<PPMRiskHazardEntity> PPMRiskHazard
		{
			get {	return new DataSource2<PPMRiskHazardEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PPMRoundJobHistory</summary>
		public DataSource2<PPMRoundJobHistoryEntity> PPMRoundJobHistory
		{
			// Reading PPMRoundJobHistory twice and comparing the results with reference equality
			// gives false, since each getter call constructs a new object.
			get {	return new DataSource2<PPMRoundJobHistoryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PPMRoundJobParameter</summary>
		public DataSource2<PPMRoundJobParameterEntity> PPMRoundJobParameter
		{
			get {	return new DataSource2<PPMRoundJobParameterEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PPMRoundJobScheduleTask</summary>
		public DataSource2<PPMRoundJobScheduleTaskEntity> PPMRoundJobScheduleTask
		{
			get {	return new DataSource2<PPMRoundJobScheduleTaskEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PpmScheduleTaskCbmThresholdValue</summary>
		public DataSource2<PpmScheduleTaskCbmThresholdValueEntity> PpmScheduleTaskCbmThresholdValue
		{
			// The entity type PpmScheduleTaskCbmThresholdValueEntity fixes the element type of the
			// returned IQueryable, so projections over it are type-checked at compile time.
			get {	return new DataSource2<PpmScheduleTaskCbmThresholdValueEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PpmScheduleTaskDocument</summary>
		public DataSource2<PpmScheduleTaskDocumentEntity> PpmScheduleTaskDocument
		{
			get {	return new DataSource2<PpmScheduleTaskDocumentEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PpmscheduleTaskExtraInfo</summary>
		public DataSource2<PpmscheduleTaskExtraInfoEntity> PpmscheduleTaskExtraInfo
		{
			// PpmscheduleTaskExtraInfo keeps its lowercase s in both the property and the entity
			// type name; renaming one without the other breaks the match between them.
			get {	return new DataSource2<PpmscheduleTaskExtraInfoEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PPMSpareSerialNumberDetail</summary>
		public DataSource2<PPMSpareSerialNumberDetailEntity> PPMSpareSerialNumberDetail
		{
			get {	return new DataSource2<PPMSpareSerialNumberDetailEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PPMSpareSerialNumberHistory</summary>
		public DataSource2<PPMSpareSerialNumberHistoryEntity> PPMSpareSerialNumberHistory
		{
			get {	return new DataSource2<PPMSpareSerialNumberHistoryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PpmSystemArea</summary>
		public DataSource2<PpmSystemAreaEntity> PpmSystemArea
		{
			// PpmSystemArea and PpmSystemAreaRelation are separate sources; relating them in a
			// query is done with a join or navigation in the query, not by anything in these
			// getters.
			get {	return new DataSource2<PpmSystemAreaEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PpmSystemAreaRelation</summary>
		public DataSource2<PpmSystemAreaRelationEntity> PpmSystemAreaRelation
		{
			get {	return new DataSource2<PpmSystemAreaRelationEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PpmTaskCategory</summary>
		public DataSource2<PpmTaskCategoryEntity> PpmTaskCategory
		{
			get {	return new DataSource2<PpmTaskCategoryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PpmTaskIntervalValue</summary>
		public DataSource2<PpmTaskIntervalValueEntity> PpmTaskIntervalValue
		{
			get {	return new DataSource2<PpmTaskIntervalValueEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PpmTaskMappedRank</summary>
		public DataSource2<PpmTaskMappedRankEntity> PpmTaskMappedRank
		{
			// Each getter is independent of the others, so adding, removing or reordering
			// properties here changes nothing about how the remaining sources are built.
			get {	return new DataSource2<PpmTaskMappedRankEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PpmVesDepartment</summary>
		public DataSource2<PpmVesDepartmentEntity> PpmVesDepartment
		{
			get {	return new DataSource2<PpmVesDepartmentEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PpmVesParticRunTime</summary>
		public DataSource2<PpmVesParticRunTimeEntity> PpmVesParticRunTime
		{
			get {	return new DataSource2<PpmVesParticRunTimeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PpmVesParticRuntimeHistory</summary>
		public DataSource2<PpmVesParticRuntimeHistoryEntity> PpmVesParticRuntimeHistory
		{
			// Sources for run time and run time history entities are built identically; which rows
			// count as history is decided only by the entity set and the query.
			get {	return new DataSource2<PpmVesParticRuntimeHistoryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PpmVesParticularRotation</summary>
		public DataSource2<PpmVesParticularRotationEntity> PpmVesParticularRotation
		{
			get {	return new DataSource2<PpmVesParticularRotationEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PPMVesPMSRequest</summary>
		public DataSource2<PPMVesPMSRequestEntity> PPMVesPMSRequest
		{
			get {	return new DataSource2<PPMVesPMSRequestEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PpmVesselJobSupportingNote</summary>
		public DataSource2<PpmVesselJobSupportingNoteEntity> PpmVesselJobSupportingNote
		{
			get {	return new DataSource2<PpmVesselJobSupportingNoteEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PPMVesselParticularFuelTypeReadingHistory</summary>
		public DataSource2<PPMVesselParticularFuelTypeReadingHistoryEntity> PPMVesselParticularFuelTypeReadingHistory
		{
			// A long entity name changes nothing in construction;
			// PPMVesselParticularFuelTypeReadingHistory gets the same four arguments as every
			// other property.
			get {	return new DataSource2<PPMVesselParticularFuelTypeReadingHistoryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PpmWorkOrderAuditLog</summary>
		public DataSource2<PpmWorkOrderAuditLogEntity> PpmWorkOrderAuditLog
		{
			get {	return new DataSource2<PpmWorkOrderAuditLogEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PPMWorkOrderBlockDetail</summary>
		public DataSource2<PPMWorkOrderBlockDetailEntity> PPMWorkOrderBlockDetail
		{
			get {	return new DataSource2<PPMWorkOrderBlockDetailEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PPMWorkOrderBlockedInventoryDetail</summary>
		public DataSource2<PPMWorkOrderBlockedInventoryDetailEntity> PPMWorkOrderBlockedInventoryDetail
		{
			// Blocked inventory detail rows are reached only through this source; the getter
			// itself neither loads nor locks any data.
			get {	return new DataSource2<PPMWorkOrderBlockedInventoryDetailEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PpmWorkOrderCondition</summary>
		public DataSource2<PpmWorkOrderConditionEntity> PpmWorkOrderCondition
		{
			get {	return new DataSource2<PpmWorkOrderConditionEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PpmWorkOrderHistoryCbmValue</summary>
		public DataSource2<PpmWorkOrderHistoryCbmValueEntity> PpmWorkOrderHistoryCbmValue
		{
			// Disposing or reusing the adapter is left to whoever owns _adapterToUse, since these
			// getters pass it on but never create or release it.
			get {	return new DataSource2<PpmWorkOrderHistoryCbmValueEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets an instance to PpmWorkOrderHistoryDocument</summary>
		public DataSource2<PpmWorkOrderHistoryDocumentEntity> PpmWorkOrderHistoryDocument
		{
			// The last source follows the same pattern; a new entity property added to this class
			// should copy this getter with only the generic type and the name changed.
			get {	return new DataSource2<PpmWorkOrderHistoryDocumentEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
	}
}
