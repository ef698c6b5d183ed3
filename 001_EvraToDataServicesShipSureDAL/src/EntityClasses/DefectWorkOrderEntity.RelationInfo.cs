/*
 * Builds LLBLGen Pro filters that select the rows linked to one DefectWorkOrder, for use when
 * fetching related data. Every method creates a fresh RelationPredicateBucket holding one equality
 * predicate and returns it without running a query. There are two shapes of filter. For child
 * collections, the child table's DwoId must equal this entity's DwoId. For parent or lookup rows,
 * the target table's key must equal a foreign-key property on this entity. No state is shared
 * between calls, but each filter takes the current value of a property on this entity.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DefectWorkOrder'.<br/><br/></summary>
	public partial class DefectWorkOrderEntity : CommonEntityBase
	{
		/// <summary>
		/// Returns a filter on DefectActionTaken rows whose DwoId equals this work order's DwoId.
		/// This is the child-collection pattern that most methods below repeat with a different
		/// target table. Being virtual, a subclass can override it to return a narrower or
		/// different bucket.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDefectActionTakens()
		{
			// A new bucket is made on every call, so a caller can add more predicates or relations
			// to the result without changing what later calls return.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The DwoId value is read once, when this line runs, and stored in the predicate. Set
			// or load the key before calling; changing DwoId afterwards does not change a bucket
			// already built. The null argument is the persistence-info slot of the predicate.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectActionTakenFields.DwoId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DwoId));
			// The bucket is only a description of a filter; no database call has been made yet.
			return bucket;
		}

		/// <summary>
		/// Filter for DefectAuditLog rows that belong to this work order, matched on DwoId in the
		/// same way as the action-taken filter.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDefectAuditLogs()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectAuditLogFields.DwoId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DwoId));
			return bucket;
		}

		/// <summary>
		/// Filter for DefectTaskWorkOrder rows whose DwoId equals this entity's DwoId.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDefectTaskWorkOrders()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectTaskWorkOrderFields.DwoId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DwoId));
			return bucket;
		}

		/// <summary>
		/// Filter for DefectWorkOrderAccessoryWork rows linked through DwoId. For example, when
		/// DwoId holds 42, the bucket matches accessory-work rows with DwoId = 42.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDefectWorkOrderAccessoryWorks()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectWorkOrderAccessoryWorkFields.DwoId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DwoId));
			return bucket;
		}

		/// <summary>
		/// Filter for DefectWorkOrderCocDetail rows of this work order, keyed by DwoId.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDefectWorkOrderCocDetails()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectWorkOrderCocDetailFields.DwoId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DwoId));
			return bucket;
		}

		/// <summary>
		/// Filter for DefectWorkOrderDocument rows whose DwoId equals this entity's DwoId.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDefectWorkOrderDocuments()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectWorkOrderDocumentFields.DwoId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DwoId));
			return bucket;
		}

		/// <summary>
		/// Filter for DefectWorkOrderRelatedJob rows of this work order, compared on DwoId.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDefectWorkOrderRelatedJobs()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectWorkOrderRelatedJobFields.DwoId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DwoId));
			return bucket;
		}

		/// <summary>
		/// Filter for DefectWorkOrderRequisition rows carrying this work order's DwoId.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDefectWorkOrderRequisitions()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectWorkOrderRequisitionFields.DwoId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DwoId));
			return bucket;
		}

		/// <summary>
		/// Filter for DefectWorkOrderRescheduled rows that carry this work order's DwoId.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDefectWorkOrderRescheduleds()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectWorkOrderRescheduledFields.DwoId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DwoId));
			return bucket;
		}

		/// <summary>
		/// Filter for DefectWorkOrderSpecificationDetail rows whose DwoId matches this entity.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDefectWorkOrderSpecificationDetails()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectWorkOrderSpecificationDetailFields.DwoId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DwoId));
			return bucket;
		}

		/// <summary>
		/// Filter for HotelDefectWorkOrder rows linked through DwoId.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrders()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.DwoId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DwoId));
			return bucket;
		}

		/// <summary>
		/// Filter for FindingAction rows whose DwoId equals this entity's DwoId.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFindingActions()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FindingActionFields.DwoId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DwoId));
			return bucket;
		}

		/// <summary>
		/// Filter for InspectionActionLog rows whose DwoId equals this work order's DwoId.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInspectionActionLogs()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionActionLogFields.DwoId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DwoId));
			return bucket;
		}

		/// <summary>
		/// Filter for InspectionFinding rows keyed on this entity's DwoId. This is the last
		/// child-collection filter before the parent lookups.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInspectionFindings()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionFindingFields.DwoId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DwoId));
			return bucket;
		}

		/// <summary>
		/// Here the direction turns around: the filter selects the single AccountMaster row whose
		/// AccId equals this entity's AccId foreign key. The methods that follow use the same
		/// many-to-one pattern.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AccountMasterFields.AccId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));
			return bucket;
		}

		/// <summary>
		/// Selects the CrewRank row whose RnkId equals this entity's RnkId.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucket;
		}

		/// <summary>
		/// Selects the Currency row whose CurId matches this entity's CurId.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCurrency()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CurrencyFields.CurId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CurId));
			return bucket;
		}

		/// <summary>
		/// Selects a DefectAttributeLookup row through DalIdCategory. Several methods below target
		/// the same DalId column, and each one compares it with a different foreign-key property of
		/// this entity. The method name alone does not show which property is used, so check the
		/// value argument before picking one.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDefectAttributeLookup()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectAttributeLookupFields.DalId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DalIdCategory));
			return bucket;
		}

		/// <summary>
		/// Same target field as the previous method, DefectAttributeLookup.DalId, but compared with
		/// DalIdImpactOfDefect.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDefectAttributeLookup_()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectAttributeLookupFields.DalId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DalIdImpactOfDefect));
			return bucket;
		}

		/// <summary>
		/// DefectAttributeLookup filter that is compared with DalIdOffhirePeriod.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDefectAttributeLookup__()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectAttributeLookupFields.DalId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DalIdOffhirePeriod));
			return bucket;
		}

		/// <summary>
		/// DefectAttributeLookup filter on DalIdPriority. For example, when DalIdPriority is 7, the
		/// bucket matches the lookup row with DalId = 7, whatever the other DalId properties hold.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDefectAttributeLookup1()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectAttributeLookupFields.DalId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DalIdPriority));
			return bucket;
		}

		/// <summary>
		/// DefectAttributeLookup filter on DalIdSiteType.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDefectAttributeLookup2()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectAttributeLookupFields.DalId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DalIdSiteType));
			return bucket;
		}

		/// <summary>
		/// DefectAttributeLookup filter on DalIdStaffType.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDefectAttributeLookup3()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectAttributeLookupFields.DalId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DalIdStaffType));
			return bucket;
		}

		/// <summary>
		/// DefectAttributeLookup filter on DalIdStatus, the last of the lookup variants.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDefectAttributeLookup4()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectAttributeLookupFields.DalId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DalIdStatus));
			return bucket;
		}

		/// <summary>
		/// Selects the PpmJobLayout row whose PjlId equals this entity's PjlId.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmJobLayout()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobLayoutFields.PjlId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PjlId));
			return bucket;
		}

		/// <summary>
		/// Selects the Project row whose PrjId equals this entity's PrjId.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoProject()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ProjectFields.PrjId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PrjId));
			return bucket;
		}

		/// <summary>
		/// Selects the RiskAssessmentArea row by comparing its NtyId field with this entity's
		/// NtyId.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoRiskAssessmentArea()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentAreaFields.NtyId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.NtyId));
			return bucket;
		}

		/// <summary>
		/// Selects a PosAttributeLookup row. Its PlkId is compared with PlkIdOffHireType, not with
		/// a property named PlkId.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPosAttributeLookup()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PlkIdOffHireType));
			return bucket;
		}

		/// <summary>
		/// Selects the SystemAreaSubCategory row whose VsaId equals this entity's VsaId.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoSystemAreaSubCategory()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SystemAreaSubCategoryFields.VsaId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VsaId));
			return bucket;
		}

		/// <summary>
		/// Selects the Vesparticular row whose PtrId matches this entity's PtrId.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesparticular()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularFields.PtrId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>
		/// Selects the Vessel row whose VesId equals this entity's VesId.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVessel()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>
		/// Selects the VesselComponent row whose PgrId equals this entity's PgrId.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselComponent()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselComponentFields.PgrId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}

		/// <summary>
		/// Filter for DefectReportWorkOrder rows linked by DwoId. It has the child-collection
		/// shape, although it is placed among the parent lookups.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDefectReportWorkOrders()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectReportWorkOrderFields.DwoId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DwoId));
			return bucket;
		}

		/// <summary>
		/// Selects the WorkOrder row whose PwoId equals this entity's PwoId. It is the only filter
		/// here keyed on PwoId.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoWorkOrder()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderFields.PwoId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PwoId));
			return bucket;
		}
	}
}
