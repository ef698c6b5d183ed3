using System.Security.Permissions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;





namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    // __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
    // __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'VesParticular'.<br/><br/>
	/// </summary>
	public partial class VesparticularEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{ 
		#region Class Member Declarations

		#endregion

	
		#region Custom Properties
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityProperties

		/// <summary>
		/// Gets the RelationInfo which represents a relation to 'HotelDefectWorkOrder'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrders__()
		{
			// Each call builds a new bucket, so a caller can add its own predicates or relations
			// to the result without changing what any other caller gets. The PtrId value is read
			// when the method runs. A bucket built before PtrId is set or changed keeps the value
			// it had then.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Two methods target HotelDefectWorkOrder. This one matches on PmsPtrId and the one
			// below matches on PtrIdParent. Swapping the fields would return a different set of
			// work orders under the same method name. The null argument passes no field
			// persistence info, so the adapter that runs the bucket must resolve the column
			// mapping.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectWorkOrderFields.PmsPtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>
		/// Gets the RelationInfo which represents a relation to 'HotelDefectWorkOrder'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrders_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches rows whose PtrIdParent holds this record's PtrId. Both HotelDefectWorkOrder
			// filters compare against the same key on this side and differ only in the field on
			// the work order.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectWorkOrderFields.PtrIdParent, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>
		/// Gets the RelationInfo which represents a relation to 'InspectionTypeComponentMapping'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionTypeComponentMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionTypeComponentMappingFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>
		/// Gets the RelationInfo which represents a relation to 'VesInspectionSection'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesInspectionSections()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesInspectionSectionFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>
		/// Gets the RelationInfo which represents a relation to 'JsaComponentDetail'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoJsaComponentDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaComponentDetailFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>
		/// Gets the RelationInfo which represents a relation to 'HierarchyExplorerMapping'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoHierarchyExplorerMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HierarchyExplorerMappingFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>
		/// Gets the RelationInfo which represents a relation to 'PPMComponentHierarchyCount'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPPMComponentHierarchyCounts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMComponentHierarchyCountFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>
		/// Gets the RelationInfo which represents a relation to 'PpmVesParticRunTime'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmVesParticRunTimes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmVesParticRunTimeFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>
		/// Gets the RelationInfo which represents a relation to 'PpmVesParticRuntimeHistory'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmVesParticRuntimeHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmVesParticRuntimeHistoryFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>
		/// Gets the RelationInfo which represents a relation to 'ScheduleTask'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoScheduleTasks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ScheduleTaskFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>
		/// Gets the RelationInfo which represents a relation to 'VesparticularAlternateDetail'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticularAlternateDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesparticularAlternateDetailFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>
		/// Gets the RelationInfo which represents a relation to 'VesParticularAttributeDetail'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesParticularAttributeDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesParticularAttributeDetailFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>
		/// Gets the RelationInfo which represents a relation to 'VesParticularCatalogueMapping'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesParticularCatalogueMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesParticularCatalogueMappingFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>
		/// Gets the RelationInfo which represents a relation to 'VesselPurchaseBasket'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselPurchaseBaskets()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches baskets on PtrId. The next method matches the same table on PtrIdMain
			// instead.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselPurchaseBasketFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>
		/// Gets the RelationInfo which represents a relation to 'VesselPurchaseBasket'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselPurchaseBaskets1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// A basket whose PtrId and PtrIdMain both hold this record's PtrId is returned by this
			// method and by the one above. Results merged from the two can therefore contain the
			// same basket twice.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselPurchaseBasketFields.PtrIdMain, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>
		/// Gets the RelationInfo which represents a relation to 'WorkOrder'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkOrderFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>
		/// Gets the RelationInfo which represents a relation to 'OrderLine'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoOrderLines()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderLineFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>
		/// Gets the RelationInfo which represents a relation to 'OrderServiceComponentMapping'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoOrderServiceComponentMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches mappings on PtrId. The next method matches the same table on
			// PtrIdPurchOrder.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderServiceComponentMappingFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>
		/// Gets the RelationInfo which represents a relation to 'OrderServiceComponentMapping'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoOrderServiceComponentMappings1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// PtrIdPurchOrder is the field matched here, compared with this record's PtrId. A
			// mapping holding this PtrId in both fields appears in the results of both methods.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderServiceComponentMappingFields.PtrIdPurchOrder, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>
		/// Gets the RelationInfo which represents a relation to 'Purchorder'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPurchorders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PurchorderFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>
		/// Gets the RelationInfo which represents a relation to 'InspectionFinding'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionFindings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionFindingFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>
		/// Gets the RelationInfo which represents a relation to 'ParticularSpecificValue'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoParticularSpecificValue()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ParticularSpecificValueFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>
		/// Gets the RelationInfo which represents a relation to 'VesInventoryEquip'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesInventoryEquip()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesInventoryEquipFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>
		/// Gets the RelationInfo which represents a relation to 'VesPerformance'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesPerformances()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesPerformanceFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>
		/// Gets the RelationInfo which represents a relation to 'VesPerformanceAirCooler'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesPerformanceAirCoolers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The performance child tables link through PtrIdMainEngine, not PtrId. These filters
			// only find rows recorded against this record in the main engine field. The cylinder,
			// engine reading and turbocharger filters below follow the same rule.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesPerformanceAirCoolerFields.PtrIdMainEngine, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>
		/// Gets the RelationInfo which represents a relation to 'VesPerformanceCylinder'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesPerformanceCylinders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesPerformanceCylinderFields.PtrIdMainEngine, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>
		/// Gets the RelationInfo which represents a relation to 'VesPerformanceEngineReading'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesPerformanceEngineReadings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesPerformanceEngineReadingFields.PtrIdMainEngine, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>
		/// Gets the RelationInfo which represents a relation to 'VesPerformanceTurboCharger'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesPerformanceTurboChargers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesPerformanceTurboChargerFields.PtrIdMainEngine, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>
		/// Gets the RelationInfo which represents a relation to 'VesselPerformanceTrial'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselPerformanceTrials()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Trial rows link through PtrId, unlike the engine performance tables above, which use
			// PtrIdMainEngine.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselPerformanceTrialFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>
		/// Gets the RelationInfo which represents a relation to 'VesselPerformanceTrialEngineParameterDetail'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselPerformanceTrialEngineParameterDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselPerformanceTrialEngineParameterDetailFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>
		/// Gets the RelationInfo which represents a relation to 'POSCorrectionCargoDischargeSetupAttribute'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPOSCorrectionCargoDischargeSetupAttributes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(POSCorrectionCargoDischargeSetupAttributeFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>
		/// Gets the RelationInfo which represents a relation to 'Acccompany'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Unlike the filters above, this one runs in the other direction. The value comes from
			// this record's CoyId, so the bucket selects the company this record points to, not
			// rows that point back at it.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}

		/// <summary>
		/// Gets the RelationInfo which represents a relation to 'AccountMaster'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Also a lookup from this record outward. AccountMaster.AccId is compared with this
			// record's AccIdServiceAccountCode, not with PtrId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.AccIdServiceAccountCode));
			return bucket;
		}


		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		#region Custom Methods
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityMethods

		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		#region Custom Event Handlers 
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEventHandlers

		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion

		#region Included code

		#endregion
	}
}
