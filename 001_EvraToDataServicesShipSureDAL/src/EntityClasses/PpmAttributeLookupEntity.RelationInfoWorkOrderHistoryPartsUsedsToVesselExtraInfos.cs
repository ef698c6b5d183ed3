namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PpmAttributeLookup'.<br/><br/>
	/// </summary>
	public partial class PpmAttributeLookupEntity : CommonEntityBase
	{
		/// <summary>Returns a IRelationPredicateBucket object which contains the information to retrieve the related queries.<br/><br/></summary>
		/// <returns>a IRelationPredicateBucket instance.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoWorkOrderHistoryPartsUseds()
		{
			// Every GetRelationInfo method below follows one pattern. It builds a fresh bucket
			// holding a single predicate: the named foreign-key field of the related entity must
			// equal this entity's MlaId. The null argument is the object alias, so the predicate
			// targets the field without an alias. No relations are added to the bucket, so the
			// filter works only against the related entity's own table.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// MlaId is read when this method runs. A bucket built before MlaId is set or changed
			// keeps the value it had at that moment, so build the bucket right before fetching.
			// The Comment field is matched here, and the Source field in the next method. Both sit
			// on WorkOrderHistoryPartsUsed, so keep each method tied to its own field.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryPartsUsedFields.MlaIdComment, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MlaId));
			return toReturn;
		}

		/// <summary>Returns a IRelationPredicateBucket object which contains the information to retrieve the related queries.<br/><br/></summary>
		/// <returns>a IRelationPredicateBucket instance.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoWorkOrderHistoryPartsUsedsSource()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This uses the same table as the method above, but the MlaIdSource column. The two
			// methods find different sets of rows and are not interchangeable.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryPartsUsedFields.MlaIdSource, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MlaId));
			return toReturn;
		}

		/// <summary>Returns a IRelationPredicateBucket object which contains the information to retrieve the related queries.<br/><br/></summary>
		/// <returns>a IRelationPredicateBucket instance.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPMSLibraryComponentAlternateDetails()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This matches rows whose alternative-number column points at this lookup value.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryComponentAlternateDetailFields.MlaIdAlternativeNumber, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MlaId));
			return toReturn;
		}

		/// <summary>Returns a IRelationPredicateBucket object which contains the information to retrieve the related queries.<br/><br/></summary>
		/// <returns>a IRelationPredicateBucket instance.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPMSLibraryJobs()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Only the indication-type column is tested. Jobs that refer to this value through any
			// other column are not returned.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryJobFields.MlaIdIndicationType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MlaId));
			return toReturn;
		}

		/// <summary>Returns a IRelationPredicateBucket object which contains the information to retrieve the related queries.<br/><br/></summary>
		/// <returns>a IRelationPredicateBucket instance.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPMSLibraryJobParameters()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Here the related field is named plain MlaId, with no role suffix.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryJobParameterFields.MlaId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MlaId));
			return toReturn;
		}

		/// <summary>Returns a IRelationPredicateBucket object which contains the information to retrieve the related queries.<br/><br/></summary>
		/// <returns>a IRelationPredicateBucket instance.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPmslibraryPartsConsumables()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This matches parts and consumables whose type column points at this lookup value.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PmslibraryPartsConsumableFields.MlaIdType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MlaId));
			return toReturn;
		}

		/// <summary>Returns a IRelationPredicateBucket object which contains the information to retrieve the related queries.<br/><br/></summary>
		/// <returns>a IRelationPredicateBucket instance.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPMSLibraryPartsConsumablesAlternativeNumbers()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Here the related field is named plain MlaId, with no role suffix.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryPartsConsumablesAlternativeNumberFields.MlaId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MlaId));
			return toReturn;
		}

		/// <summary>Returns a IRelationPredicateBucket object which contains the information to retrieve the related queries.<br/><br/></summary>
		/// <returns>a IRelationPredicateBucket instance.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPMSLibraryPartsConsumablesAttributeDetails()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This matches attribute details through the attribute column.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryPartsConsumablesAttributeDetailFields.MlaIdAttribute, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MlaId));
			return toReturn;
		}

		/// <summary>Returns a IRelationPredicateBucket object which contains the information to retrieve the related queries.<br/><br/></summary>
		/// <returns>a IRelationPredicateBucket instance.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPMSLibraryRoundJobParameters()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This matches round job parameters through their data-type column.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryRoundJobParameterFields.MlaIdDataType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MlaId));
			return toReturn;
		}

		/// <summary>Returns a IRelationPredicateBucket object which contains the information to retrieve the related queries.<br/><br/></summary>
		/// <returns>a IRelationPredicateBucket instance.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPMSLibraryScheduleTasks()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This matches schedule tasks through their source column.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryScheduleTaskFields.MlaIdSource, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MlaId));
			return toReturn;
		}

		/// <summary>Returns a IRelationPredicateBucket object which contains the information to retrieve the related queries.<br/><br/></summary>
		/// <returns>a IRelationPredicateBucket instance.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoENTPURCHINVENTORies()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This matches purchase inventory rows through their shelf-life-duration column.
			// VesInventories further down filters on a column of the same name in a different
			// table.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPURCHINVENTORYFields.MlaIdShelfLifeDuration, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MlaId));
			return toReturn;
		}

		/// <summary>Returns a IRelationPredicateBucket object which contains the information to retrieve the related queries.<br/><br/></summary>
		/// <returns>a IRelationPredicateBucket instance.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoENTPURCHPARTICULARs()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This matches purchase particulars through their alternative-number column.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPURCHPARTICULARFields.MlaIdAlternativeNumber, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MlaId));
			return toReturn;
		}

		/// <summary>Returns a IRelationPredicateBucket object which contains the information to retrieve the related queries.<br/><br/></summary>
		/// <returns>a IRelationPredicateBucket instance.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoOrderLinesDamagedGoodRejectReason()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// OrderLine has two columns that point at this lookup. This method uses the
			// damaged-goods column and the next one uses the incorrect-item column. The method
			// names say RejectReason while the fields say RejectLanding; go by the field when
			// changing either one.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineFields.MlaIdDamagedGoodRejectLanding, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MlaId));
			return toReturn;
		}

		/// <summary>Returns a IRelationPredicateBucket object which contains the information to retrieve the related queries.<br/><br/></summary>
		/// <returns>a IRelationPredicateBucket instance.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoOrderLinesIncorrectItemRejectReason()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This is the incorrect-item column of OrderLine. It is distinct from the
			// damaged-goods column used above.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineFields.MlaIdIncorrectItemRejectLanding, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MlaId));
			return toReturn;
		}

		/// <summary>Returns a IRelationPredicateBucket object which contains the information to retrieve the related queries.<br/><br/></summary>
		/// <returns>a IRelationPredicateBucket instance.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoProjects()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This matches projects through their type column.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ProjectFields.MlaIdType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MlaId));
			return toReturn;
		}

		/// <summary>Returns a IRelationPredicateBucket object which contains the information to retrieve the related queries.<br/><br/></summary>
		/// <returns>a IRelationPredicateBucket instance.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesInventoryValueHistories()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// VesInventoryValueHistory is filtered on two columns by two methods. This one uses
			// the condition column, and the method ending in "1" uses the source column. The
			// suffix alone does not tell them apart.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInventoryValueHistoryFields.MlaIdCondition, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MlaId));
			return toReturn;
		}

		/// <summary>Returns a IRelationPredicateBucket object which contains the information to retrieve the related queries.<br/><br/></summary>
		/// <returns>a IRelationPredicateBucket instance.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesInventoryValueHistories1()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This is the source column of VesInventoryValueHistory, not the condition column used
			// by the method without a suffix.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInventoryValueHistoryFields.MlaIdSource, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MlaId));
			return toReturn;
		}

		/// <summary>Returns a IRelationPredicateBucket object which contains the information to retrieve the related queries.<br/><br/></summary>
		/// <returns>a IRelationPredicateBucket instance.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoParticularSpecificValues()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This matches particular-specific values through their source column.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ParticularSpecificValueFields.MlaIdSource, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MlaId));
			return toReturn;
		}

		/// <summary>Returns a IRelationPredicateBucket object which contains the information to retrieve the related queries.<br/><br/></summary>
		/// <returns>a IRelationPredicateBucket instance.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesInventories()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This matches vessel inventories through their shelf-life-duration column.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInventoryFields.MlaIdShelfLifeDuration, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MlaId));
			return toReturn;
		}

		/// <summary>Returns a IRelationPredicateBucket object which contains the information to retrieve the related queries.<br/><br/></summary>
		/// <returns>a IRelationPredicateBucket instance.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesparticulars()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Vesparticular is filtered on three columns, and the methods are told apart only by
			// trailing underscores. No suffix uses the alternative-number column, one underscore
			// uses the icon-type column, and two underscores use the request-status column.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularFields.MlaIdAlternativeNumber, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MlaId));
			return toReturn;
		}

		/// <summary>Returns a IRelationPredicateBucket object which contains the information to retrieve the related queries.<br/><br/></summary>
		/// <returns>a IRelationPredicateBucket instance.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesparticulars_()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This is the icon-type column of Vesparticular, reached through the single-underscore
			// method.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularFields.MlaIdIconType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MlaId));
			return toReturn;
		}

		/// <summary>Returns a IRelationPredicateBucket object which contains the information to retrieve the related queries.<br/><br/></summary>
		/// <returns>a IRelationPredicateBucket instance.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesparticulars__()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This is the request-status column of Vesparticular, reached through the
			// double-underscore method.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularFields.MlaIdRequestStatus, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MlaId));
			return toReturn;
		}

		/// <summary>Returns a IRelationPredicateBucket object which contains the information to retrieve the related queries.<br/><br/></summary>
		/// <returns>a IRelationPredicateBucket instance.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselExtraInfos()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This matches extra-info rows through their report-type column.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselExtraInfoFields.MlaIdReportType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MlaId));
			return toReturn;
		}

		/// <summary> CreateEntityFactory, creates the entity factory for this entity.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from the shared EntityFactoryCache2, keyed by factory type, so
			// repeated calls use the cached factory rather than building a new one per entity.
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmAttributeLookupEntityFactory));
		}
	}
}
