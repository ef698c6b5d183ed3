using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Vessel'.<br/><br/></summary>
	public partial class VesselEntity : CommonEntityBase
	{
		/// <summary> Retrieves a SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PPMRescheduleLinkedWorkOrderEntity' using a relation of type '1:n' </summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMRescheduleLinkedWorkOrders()
		{
			// Every call makes a new bucket, so a caller may add more predicates or relations to
			// it without affecting buckets from other calls or from the other methods here.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The value of VesId is read once, when this line runs, and is stored in the
			// predicate. If VesId changes after this method returns, the bucket still filters on
			// the old value, so build a new bucket after any change to the key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMRescheduleLinkedWorkOrderFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Retrieves a SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PPMRiskAssessmentEntity' using a relation of type '1:n' </summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMRiskAssessments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The second argument is null, so the field is compared under its own name with no
			// alias. If this bucket is later joined to a relation that uses an alias for this
			// entity, the predicate will not refer to that alias.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMRiskAssessmentFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Retrieves a SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PPMRiskHazardEntity' using a relation of type '1:n' </summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMRiskHazards()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Only a predicate is added and the relation collection stays empty, so the query
			// reads the related table directly by its VesId column and needs no join back to
			// Vessel.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMRiskHazardFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Retrieves a SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PPMRoundJobHistoryEntity' using a relation of type '1:n' </summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMRoundJobHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The comparison is strict equality on VesId. Rows whose VesId differs from this
			// vessel's, including rows with no vessel set, are never selected by this filter.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMRoundJobHistoryFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Retrieves a SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PPMRoundJobParameterEntity' using a relation of type '1:n' </summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMRoundJobParameters()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter matches the vessel id and nothing else. Every row for this vessel is
			// returned, whatever its state, unless the caller adds more predicates to the bucket.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMRoundJobParameterFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Retrieves a SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PPMRoundJobScheduleTaskEntity' using a relation of type '1:n' </summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMRoundJobScheduleTasks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The related table must carry its own VesId column that holds the same kind of key as
			// this entity's VesId, because the value is compared directly with no conversion here.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMRoundJobScheduleTaskFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Retrieves a SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PPMSpareSerialNumberDetailEntity' using a relation of type '1:n' </summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMSpareSerialNumberDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Serial number details for spare parts are selected only by vessel, so details for
			// every spare on this vessel come back together. Narrow the results by adding
			// predicates to the returned bucket.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMSpareSerialNumberDetailFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Retrieves a SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PPMSpareSerialNumberHistoryEntity' using a relation of type '1:n' </summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMSpareSerialNumberHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// History rows are matched on the vessel id stored in each history row, not on the
			// spare's current vessel. A row keeps matching the vessel it was recorded against.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMSpareSerialNumberHistoryFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Retrieves a SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PPMVesPMSRequestEntity' using a relation of type '1:n' </summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMVesPMSRequests()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The method is virtual, so a subclass may replace this filter. Callers that need
			// exactly a vessel-id match should not assume every override keeps it.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMVesPMSRequestFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Retrieves a SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PPMWorkOrderBlockDetailEntity' using a relation of type '1:n' </summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMWorkOrderBlockDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Work order block details are filtered on their own VesId column and not through the
			// work order, so rows are matched only by the vessel id stored in each detail row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMWorkOrderBlockDetailFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Retrieves a SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PPMWorkOrderBlockedInventoryDetailEntity' using a relation of type '1:n' </summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMWorkOrderBlockedInventoryDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// As with the block details above, blocked inventory rows are matched only on their
			// stored VesId. No join to the work order or inventory tables is added.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMWorkOrderBlockedInventoryDetailFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Retrieves a SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'ScheduleTaskAttributeDetailEntity' using a relation of type '1:n' </summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoScheduleTaskAttributeDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Schedule task attribute details use the same single-column equality filter. An empty
			// result means no rows hold this VesId, not that the query failed.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ScheduleTaskAttributeDetailFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Retrieves a SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VesInventoryExtraInfoEntity' using a relation of type '1:n' </summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesInventoryExtraInfos()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Extra inventory info is matched on this vessel's id alone. If the entity is new and
			// its key is not yet assigned, the filter uses whatever VesId holds at this moment.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesInventoryExtraInfoFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Retrieves a SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VesInventoryValueEntity' using a relation of type '1:n' </summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesInventoryValues()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Inventory values for the vessel are all selected. Any grouping or date filtering has
			// to be added by the caller to the returned bucket.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesInventoryValueFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Retrieves a SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VesParticularAttributeDetailEntity' using a relation of type '1:n' </summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesParticularAttributeDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Particular attribute details are matched by vessel id in the same way as the other
			// methods in this class.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesParticularAttributeDetailFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Retrieves a SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VesParticularCatalogueMappingEntity' using a relation of type '1:n' </summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesParticularCatalogueMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Catalogue mappings are selected by the vessel id alone. Mappings that are shared
			// across vessels are only returned if their row stores this VesId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesParticularCatalogueMappingFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Retrieves a SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VesselPurchaseBasketEntity' using a relation of type '1:n' </summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselPurchaseBaskets()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Purchase baskets for the vessel are matched only on the VesId column of the basket
			// table.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselPurchaseBasketFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Retrieves a SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'OrderNoteTypeEntity' using a relation of type '1:n' </summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderNoteTypes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Order note types are treated as belonging to a vessel and are matched by VesId. Rows
			// with no vessel set are not returned by this filter.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderNoteTypeFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Retrieves a SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PurchorderEntity' using a relation of type '1:n' </summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPurchorders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Purchase orders are filtered on the order's own VesId column. No relation is added,
			// so the bucket can be passed straight to a fetch of purchase orders.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PurchorderFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Retrieves a SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PURCHSmartSplitApplicableVesselEntity' using a relation of type '1:n' </summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPURCHSmartSplitApplicableVessels()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate selects the applicable-vessel rows recorded for this vessel id.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PURCHSmartSplitApplicableVesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Retrieves a SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PURCHVesselInsuranceEntity' using a relation of type '1:n' </summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPURCHVesselInsurances()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Insurance rows are matched on their stored VesId only. Any date or status condition
			// has to be added by the caller.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PURCHVesselInsuranceFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Retrieves a SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'UserIdExtEntity' using a relation of type '1:n' </summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserIdExts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// User extension rows that hold this VesId are selected. Users with no vessel set in
			// that row are not matched.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserIdExtFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Retrieves a SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VesInventoryValueHistoryEntity' using a relation of type '1:n' </summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesInventoryValueHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Inventory value history uses the VesId stored in each history row, so it matches the
			// vessel that was recorded at the time the row was written.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesInventoryValueHistoryFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Retrieves a SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CharterEntity' using a relation of type '1:n' </summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCharters()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Charters are matched on their VesId column by equality, the same way as the other
			// related entities here.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CharterFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Retrieves a SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'EUMRVCalculationEntity' using a relation of type '1:n' </summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEUMRVCalculations()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Emissions calculation rows are selected by vessel id alone. Reporting-period filters
			// have to be added to the returned bucket.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EUMRVCalculationFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Retrieves a SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'EUMRVEmissionSourceEntity' using a relation of type '1:n' </summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEUMRVEmissionSources()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Emission sources are matched on the vessel id stored in each source row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EUMRVEmissionSourceFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Retrieves a SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'EUMRVFuelTankEntity' using a relation of type '1:n' </summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEUMRVFuelTanks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Fuel tanks are matched on their stored VesId by equality.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EUMRVFuelTankFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Retrieves a SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'EUMRVFuelTypeEmissionFactorEntity' using a relation of type '1:n' </summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEUMRVFuelTypeEmissionFactors()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Fuel type emission factors are stored per vessel and matched by VesId. Factors held
			// without a vessel id are not returned.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EUMRVFuelTypeEmissionFactorFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Retrieves a SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'EUMRVMeasuringEquipmentEntity' using a relation of type '1:n' </summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEUMRVMeasuringEquipments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Measuring equipment is matched by the vessel id stored in each equipment row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EUMRVMeasuringEquipmentFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Retrieves a SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'EUMRVMeasuringEquipmentEntryEntity' using a relation of type '1:n' </summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEUMRVMeasuringEquipmentEntries()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Equipment entries carry their own VesId and are matched on it directly, without a
			// join through the equipment table.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EUMRVMeasuringEquipmentEntryFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Retrieves a SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'EUMRVMonitoringMethodEntity' using a relation of type '1:n' </summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEUMRVMonitoringMethods()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Monitoring methods are matched on their stored VesId by equality.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EUMRVMonitoringMethodFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Retrieves a SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'EUMRVProcedureAnnexEntity' using a relation of type '1:n' </summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEUMRVProcedureAnnices()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Procedure annex rows are matched by VesId. The method name uses the plural form
			// shown here.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EUMRVProcedureAnnexFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Retrieves a SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'EUMRVVerifierInformationEntity' using a relation of type '1:n' </summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEUMRVVerifierInformations()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Verifier information rows are matched on this vessel's id in the same way as the
			// other emissions data.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EUMRVVerifierInformationFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
	}
}
