using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class PpmAttributeLookupEntity
	{
		/// <summary>
		/// Creates and returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are necessary to 
		/// fetch the related entity of type 'PPMRoundJobHistory' using a relation of type '1:n'
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMRoundJobHistories()
		{
			// No relations are added to this bucket. The filter compares a column that lives on
			// the related entity itself, so no join is needed, but the bucket only makes sense
			// when fetching PPMRoundJobHistory. Passing it to a fetch of any other entity type
			// mixes fields from two entities in one query.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The second argument is null because the bucket is not tied to any database mapping
			// when it is built. In LLBLGen's Adapter model the persistence info is filled in when
			// the bucket is handed to a fetch, so this filter works with whichever adapter runs
			// it.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PPMRoundJobHistoryFields.MlaIdDatatype, null, ComparisonOperator.Equal, this.MlaId));

			return bucket;
		}

		/// <summary>
		/// Creates and returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are necessary to 
		/// fetch the related entity of type 'PPMRoundJobParameter' using a relation of type '1:n'
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMRoundJobParameters()
		{
			// Each call builds a fresh bucket, so callers can add predicates, sorting or relations
			// to the returned object without affecting other callers.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This compares MlaIdDataType, with a capital T, whereas the history method compares
			// MlaIdDatatype. Both names are the generated field names and must be kept exactly as
			// they appear in each Fields class.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PPMRoundJobParameterFields.MlaIdDataType, null, ComparisonOperator.Equal, this.MlaId));

			return bucket;
		}

		/// <summary>
		/// Creates and returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are necessary to 
		/// fetch the related entity of type 'PpmScheduleTaskDocument' using a relation of type '1:n'
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmScheduleTaskDocuments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PpmScheduleTaskDocumentFields.MlaId, null, ComparisonOperator.Equal, this.MlaId));

			return bucket;
		}

		/// <summary>
		/// Creates and returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are necessary to 
		/// fetch the related entity of type 'PpmscheduleTaskExtraInfo' using a relation of type '1:n'
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmscheduleTaskExtraInfos()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Only the source column of PpmscheduleTaskExtraInfo is compared, so extra-info rows
			// that refer to this lookup through any other column are not returned.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PpmscheduleTaskExtraInfoFields.MlaIdSource, null, ComparisonOperator.Equal, this.MlaId));

			return bucket;
		}

		/// <summary>
		/// Creates and returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are necessary to 
		/// fetch the related entity of type 'PpmspareSerialNumberDetail' using a relation of type '1:n'
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmspareSerialNumberDetailsSource()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// PpmspareSerialNumberDetail points at this lookup through two separate columns, and
			// this method and the Status method below differ only in the column they compare.
			// Swapping them compiles and runs but returns a different set of records, so the
			// method name is the only guide to which column is meant.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PPMSpareSerialNumberDetailFields.MlaIdUisource, null, ComparisonOperator.Equal, this.MlaId));

			return bucket;
		}

		/// <summary>
		/// Creates and returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are necessary to 
		/// fetch the related entity of type 'PpmspareSerialNumberDetail' using a relation of type '1:n'
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmspareSerialNumberDetailsStatus()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This matches rows whose status column holds this entry's MlaId. It selects nothing
			// through the source column, even when the same lookup entry is used in both.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PPMSpareSerialNumberDetailFields.MlaIdStatus, null, ComparisonOperator.Equal, this.MlaId));

			return bucket;
		}

		/// <summary>
		/// Creates and returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are necessary to 
		/// fetch the related entity of type 'PPMSpareSerialNumberHistory' using a relation of type '1:n'
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMSpareSerialNumberHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This method and GetRelationInfoPpmspareSerialNumberHistoriesSource target the same
			// entity, PPMSpareSerialNumberHistory. This one filters on the reason column and the
			// other filters on the source column.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PPMSpareSerialNumberHistoryFields.MlaIdReason, null, ComparisonOperator.Equal, this.MlaId));

			return bucket;
		}

		/// <summary>
		/// Creates and returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are necessary to 
		/// fetch the related entity of type 'PPMSpareSerialNumberHistory' using a relation of type '1:n'
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmspareSerialNumberHistoriesSource()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PPMSpareSerialNumberHistoryFields.MlaIdSource, null, ComparisonOperator.Equal, this.MlaId));

			return bucket;
		}

		/// <summary>
		/// Creates and returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are necessary to 
		/// fetch the related entity of type 'PpmVesParticRuntimeHistory' using a relation of type '1:n'
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmVesParticRuntimeHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PpmVesParticRuntimeHistoryFields.MlaIdMeterCondition, null, ComparisonOperator.Equal, this.MlaId));

			return bucket;
		}

		/// <summary>
		/// Creates and returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are necessary to 
		/// fetch the related entity of type 'PPMVesPMSRequest' using a relation of type '1:n'
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMVesPMSRequests()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// PPMVesPMSRequest is reached through two columns. This method uses the source column,
			// and GetRelationInfoPpmvesPmsrequests1 uses the status column. The "1" suffix marks
			// the second relation to the same entity and does not describe its meaning.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PPMVesPMSRequestFields.MlaIdSource, null, ComparisonOperator.Equal, this.MlaId));

			return bucket;
		}

		/// <summary>
		/// Creates and returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are necessary to 
		/// fetch the related entity of type 'PPMVesPMSRequest' using a relation of type '1:n'
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmvesPmsrequests1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This is the status-column counterpart of GetRelationInfoPPMVesPMSRequests. Renaming
			// either method breaks callers that pick a relation by method name.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PPMVesPMSRequestFields.MlaIdStatus, null, ComparisonOperator.Equal, this.MlaId));

			return bucket;
		}

		/// <summary>
		/// Creates and returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are necessary to 
		/// fetch the related entity of type 'PPMVesselParticularFuelTypeReadingHistory' using a relation of type '1:n'
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMVesselParticularFuelTypeReadingHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PPMVesselParticularFuelTypeReadingHistoryFields.MlaIdMeterMode, null, ComparisonOperator.Equal, this.MlaId));

			return bucket;
		}

		/// <summary>
		/// Creates and returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are necessary to 
		/// fetch the related entity of type 'PpmworkOrderBlockDetail' using a relation of type '1:n'
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmworkOrderBlockDetailsSource()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// PpmworkOrderBlockDetail has a source relation here and a status relation in the next
			// method. Both return the same entity type but filter on different columns.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PPMWorkOrderBlockDetailFields.MlaIdSource, null, ComparisonOperator.Equal, this.MlaId));

			return bucket;
		}

		/// <summary>
		/// Creates and returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are necessary to 
		/// fetch the related entity of type 'PpmworkOrderBlockDetail' using a relation of type '1:n'
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmworkOrderBlockDetailsStatus()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PPMWorkOrderBlockDetailFields.MlaIdStatus, null, ComparisonOperator.Equal, this.MlaId));

			return bucket;
		}

		/// <summary>
		/// Creates and returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are necessary to 
		/// fetch the related entity of type 'PPMWorkOrderBlockedInventoryDetail' using a relation of type '1:n'
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMWorkOrderBlockedInventoryDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PPMWorkOrderBlockedInventoryDetailFields.MlaIdStatus, null, ComparisonOperator.Equal, this.MlaId));

			return bucket;
		}

		/// <summary>
		/// Creates and returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are necessary to 
		/// fetch the related entity of type 'PpmWorkOrderHistoryDocument' using a relation of type '1:n'
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmWorkOrderHistoryDocuments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PpmWorkOrderHistoryDocumentFields.MlaId, null, ComparisonOperator.Equal, this.MlaId));

			return bucket;
		}

		/// <summary>
		/// Creates and returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are necessary to 
		/// fetch the related entity of type 'PpmworkOrderHistoryExtraInfo' using a relation of type '1:n'
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmworkOrderHistoryExtraInfos()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// PpmworkOrderHistoryExtraInfo is reached through the source column here. The method
			// with the trailing underscore uses the acknowledgement-by-type column, and the
			// underscore only serves to keep the two method names distinct.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PpmworkOrderHistoryExtraInfoFields.MlaIdSource, null, ComparisonOperator.Equal, this.MlaId));

			return bucket;
		}

		/// <summary>
		/// Creates and returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are necessary to 
		/// fetch the related entity of type 'PpmworkOrderHistoryExtraInfo' using a relation of type '1:n'
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmworkOrderHistoryExtraInfos_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filters on MlaIdAcknowledgementByType rather than MlaIdSource. The two
			// PpmworkOrderHistoryExtraInfo methods are told apart only by the trailing underscore
			// in their names.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PpmworkOrderHistoryExtraInfoFields.MlaIdAcknowledgementByType, null, ComparisonOperator.Equal, this.MlaId));

			return bucket;
		}

		/// <summary>
		/// Creates and returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are necessary to 
		/// fetch the related entity of type 'PpmWorkOrderRescheduled' using a relation of type '1:n'
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmWorkOrderRescheduleds()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// PpmWorkOrderRescheduled is linked through two columns. This method uses the
			// reschedule-type column, and the "1" variant below uses the status column.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PpmWorkOrderRescheduledFields.MlaIdRescheduleType, null, ComparisonOperator.Equal, this.MlaId));

			return bucket;
		}

		/// <summary>
		/// Creates and returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are necessary to 
		/// fetch the related entity of type 'PpmWorkOrderRescheduled' using a relation of type '1:n'
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmWorkOrderRescheduleds1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This is the status-column relation to PpmWorkOrderRescheduled and returns different
			// rows from GetRelationInfoPpmWorkOrderRescheduleds.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PpmWorkOrderRescheduledFields.MlaIdStatus, null, ComparisonOperator.Equal, this.MlaId));

			return bucket;
		}

		/// <summary>
		/// Creates and returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are necessary to 
		/// fetch the related entity of type 'ScheduleTaskAttributeDetail' using a relation of type '1:n'
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoScheduleTaskAttributeDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The attribute column is compared here. VesParticularAttributeDetail has a field with
			// the same name, but it belongs to its own Fields class.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.ScheduleTaskAttributeDetailFields.MlaIdAttribute, null, ComparisonOperator.Equal, this.MlaId));

			return bucket;
		}

		/// <summary>
		/// Creates and returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are necessary to 
		/// fetch the related entity of type 'TaskSparePart' using a relation of type '1:n'
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoTaskSpareParts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The match is made on the source-type column of TaskSparePart, and a row is returned
			// only when that column equals this entry's MlaId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.TaskSparePartFields.MlaIdSourceType, null, ComparisonOperator.Equal, this.MlaId));

			return bucket;
		}

		/// <summary>
		/// Creates and returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are necessary to 
		/// fetch the related entity of type 'VesInventoryExtraInfo' using a relation of type '1:n'
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesInventoryExtraInfosType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.VesInventoryExtraInfoFields.MlaIdType, null, ComparisonOperator.Equal, this.MlaId));

			return bucket;
		}

		/// <summary>
		/// Creates and returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are necessary to 
		/// fetch the related entity of type 'VesInventoryValue' using a relation of type '1:n'
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesInventoryValues()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// VesInventoryValue refers to this lookup through three columns: condition (here),
			// source (the underscore variant) and report type (the "1" variant). Each method
			// returns only the rows linked through its own column.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.VesInventoryValueFields.MlaIdCondition, null, ComparisonOperator.Equal, this.MlaId));

			return bucket;
		}

		/// <summary>
		/// Creates and returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are necessary to 
		/// fetch the related entity of type 'VesInventoryValue' using a relation of type '1:n'
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesInventoryValues_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This is the source-column relation to VesInventoryValue, kept apart from the
			// condition variant by the trailing underscore in its name.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.VesInventoryValueFields.MlaIdSource, null, ComparisonOperator.Equal, this.MlaId));

			return bucket;
		}

		/// <summary>
		/// Creates and returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are necessary to 
		/// fetch the related entity of type 'VesInventoryValue' using a relation of type '1:n'
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesInventoryValues1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This is the report-type relation to VesInventoryValue. Its rows are not combined
			// with those from the condition or source variants.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.VesInventoryValueFields.MlaIdReportType, null, ComparisonOperator.Equal, this.MlaId));

			return bucket;
		}

		/// <summary>
		/// Creates and returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are necessary to 
		/// fetch the related entity of type 'VesparticularAlternateDetail' using a relation of type '1:n'
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticularAlternateDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.VesparticularAlternateDetailFields.MlaIdAlternativeNumber, null, ComparisonOperator.Equal, this.MlaId));

			return bucket;
		}

		/// <summary>
		/// Creates and returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are necessary to 
		/// fetch the related entity of type 'VesParticularAttributeDetail' using a relation of type '1:n'
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesParticularAttributeDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.VesParticularAttributeDetailFields.MlaIdAttribute, null, ComparisonOperator.Equal, this.MlaId));

			return bucket;
		}

		/// <summary>
		/// Creates and returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are necessary to 
		/// fetch the related entity of type 'VesParticularExtraInfo' using a relation of type '1:n'
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesParticularExtraInfos()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// VesParticularExtraInfo is linked through the landing-status column here and through
			// the meter-mode column in the underscore variant below.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.VesParticularExtraInfoFields.MlaIdLandingStatus, null, ComparisonOperator.Equal, this.MlaId));

			return bucket;
		}

		/// <summary>
		/// Creates and returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are necessary to 
		/// fetch the related entity of type 'VesParticularExtraInfo' using a relation of type '1:n'
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesParticularExtraInfos_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This is the meter-mode relation to VesParticularExtraInfo.
			// PPMVesselParticularFuelTypeReadingHistory also has a MlaIdMeterMode column, but that
			// is a separate entity with its own method.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.VesParticularExtraInfoFields.MlaIdMeterMode, null, ComparisonOperator.Equal, this.MlaId));

			return bucket;
		}

		/// <summary>
		/// Creates and returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are necessary to 
		/// fetch the related entity of type 'VesselPurchaseBasket' using a relation of type '1:n'
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselPurchaseBaskets()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.VesselPurchaseBasketFields.MlaIdSource, null, ComparisonOperator.Equal, this.MlaId));

			return bucket;
		}

		/// <summary>
		/// Creates and returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are necessary to 
		/// fetch the related entity of type 'WorkOrder' using a relation of type '1:n'
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// WorkOrder and WorkOrderHistory both filter on a column named MlaIdIndicationType.
			// Each method reads the field from its own Fields class, so the two filters apply to
			// different tables.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.WorkOrderFields.MlaIdIndicationType, null, ComparisonOperator.Equal, this.MlaId));

			return bucket;
		}

		/// <summary>
		/// Creates and returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are necessary to 
		/// fetch the related entity of type 'WorkOrderHistory' using a relation of type '1:n'
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrderHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This uses WorkOrderHistoryFields, not WorkOrderFields. Copying the line from
			// GetRelationInfoWorkOrders without changing the class would filter the wrong entity.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.WorkOrderHistoryFields.MlaIdIndicationType, null, ComparisonOperator.Equal, this.MlaId));

			return bucket;
		}
	}

}
