using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Crewrank'.<br/><br/></summary>
	public partial class CrewRankEntity : CommonEntityBase
	{		
		/// <summary>Creates a filter bucket selecting the entities of type 'CrewTrainingMatrixExcludeRankMappingEntity' which refer to this rank.</summary>
		/// <returns>Returns result</returns>		
		
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingMatricesExcludeRankMapping()
		{
			// Each call builds a new bucket, so a caller may add further predicates or relations
			// to it without affecting buckets returned by earlier or later calls. The same holds
			// for every method in this class.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The null argument is the persistence info, which the adapter fills in when it runs
			// the query. The value is this.RnkId as read at the moment the method runs. If RnkId
			// changes afterwards, the filter already built does not follow the change. For an
			// entity whose RnkId has not been set yet, the filter compares against whatever value
			// the field holds at that moment.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTrainingMatrixExcludeRankMappingFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));

			// The bucket carries only the predicate and no relations, so the query it drives reads
			// from the related entity's own table, filtered on its rank column.
			return bucket;
		}


		/// <summary>Creates a filter bucket selecting the entities of type 'CrewVesselListEntity' which refer to this rank.</summary>
		/// <returns>Returns result</returns>		
		
		
		public virtual IRelationPredicateBucket GetRelationInfoCrewVesselList()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter has the same shape as the others here: a single equality test between the
			// related table's rank column and this entity's RnkId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewVesselListFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));

			return bucket;
		}


		/// <summary>Creates a filter bucket selecting the entities of type 'CrwPromotionHeaderEntity' whose promotion rank is this rank.</summary>
		/// <returns>Returns result</returns>		
		
		public virtual IRelationPredicateBucket GetRelationInfoCrwPromotionHeaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Promotion headers hold this rank in two columns. This filter matches on the
			// promotion rank column, and GetRelationInfoCrwPromotionHeaders_ matches on the
			// current rank column. The two result sets can overlap, so they must be kept as
			// separate filters and not merged into one.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwPromotionHeaderFields.CprPromotionRank, null, ComparisonOperator.Equal, this.RnkId));

			return bucket;
		}


		/// <summary>Creates a filter bucket selecting the entities of type 'CrwPromotionHeaderEntity' whose current rank is this rank.</summary>
		/// <returns>Returns result</returns>		
		
		public virtual IRelationPredicateBucket GetRelationInfoCrwPromotionHeaders_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This matches on the current rank column, not the promotion rank column used by
			// GetRelationInfoCrwPromotionHeaders. A header whose current rank and promotion rank
			// are both this rank is returned by both methods.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwPromotionHeaderFields.CrwRnkId, null, ComparisonOperator.Equal, this.RnkId));

			return bucket;
		}


		/// <summary>Creates a filter bucket selecting the entities of type 'CrwrankIndustryTypesMappingEntity' which refer to this rank.</summary>
		/// <returns>Returns result</returns>		
		public virtual IRelationPredicateBucket GetRelationInfoCrwrankIndustryTypesMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwrankIndustryTypesMappingFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));

			return bucket;
		}


		/// <summary>Creates a filter bucket selecting the entities of type 'CrewAppraisalAttributeLookupEntity' which refer to this rank.</summary>
		/// <returns>Returns result</returns>		
		
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalAttributeLookups()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Appraisal attribute lookups are matched on their own RnkId column, with no join back
			// to the rank table.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalAttributeLookupFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));

			return bucket;
		}


		/// <summary>Creates a filter bucket selecting the entities of type 'CrewAppraisalItemRankEntity' which refer to this rank.</summary>
		/// <returns>Returns result</returns>		
		
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalItemRanks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalItemRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));

			return bucket;
		}


		/// <summary>Creates a filter bucket selecting the entities of type 'CRWOBAppraisalCommentsDetailEntity' which refer to this rank.</summary>
		/// <returns>Returns result</returns>		
		
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAppraisalCommentsDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAppraisalCommentsDetailFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));

			return bucket;
		}


		/// <summary>Creates a filter bucket selecting the entities of type 'CRWOBJoiningBriefEntity' briefed by this rank.</summary>
		/// <returns>Returns result</returns>		
		
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBJoiningBriefs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The match is on the briefing-by column, so the filter selects briefs given by this
			// rank and not briefs for crew holding it.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBJoiningBriefFields.RnkIdBriefingBy, null, ComparisonOperator.Equal, this.RnkId));

			return bucket;
		}


		/// <summary>Creates a filter bucket selecting the entities of type 'DefectReportWorkOrderHseassessmentEntity' which refer to this rank.</summary>
		/// <returns>Returns result</returns>		
		
		public virtual IRelationPredicateBucket GetRelationInfoDefectReportWorkOrderHseassessments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// HSE assessments for defect report work orders are matched directly on their RnkId
			// column.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectReportWorkOrderHseassessmentFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));

			return bucket;
		}


		/// <summary>Creates a filter bucket selecting the entities of type 'DefectReportWorkOrderRankEntity' which refer to this rank.</summary>
		/// <returns>Returns result</returns>		
		
		public virtual IRelationPredicateBucket GetRelationInfoDefectReportWorkOrderRanks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectReportWorkOrderRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));

			return bucket;
		}


		/// <summary>Creates a filter bucket selecting the entities of type 'DefectWorkOrderEntity' which refer to this rank.</summary>
		/// <returns>Returns result</returns>		
		
		public virtual IRelationPredicateBucket GetRelationInfoDefectWorkOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Defect work orders are matched only on RnkId. Unlike the hotel defect work orders,
			// they have just one rank filter here.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectWorkOrderFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));

			return bucket;
		}


		/// <summary>Creates a filter bucket selecting the entities of type 'VesDrillCampaignCrewListEntity' which refer to this rank.</summary>
		/// <returns>Returns result</returns>		
		
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignCrewLists()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignCrewListFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));

			return bucket;
		}


		/// <summary>Creates a filter bucket selecting the entities of type 'VesDrillCampaignDetailEntity' for which this rank is responsible.</summary>
		/// <returns>Returns result</returns>		
		
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Drill campaign details, histories and maintainers all match on a responsibility
			// column and not on a plain rank column.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignDetailFields.RnkIdResponsibility, null, ComparisonOperator.Equal, this.RnkId));

			return bucket;
		}


		/// <summary>Creates a filter bucket selecting the entities of type 'VesDrillCampaignHistoryEntity' for which this rank is responsible.</summary>
		/// <returns>Returns result</returns>		
		
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignHistoryFields.RnkIdResponsibility, null, ComparisonOperator.Equal, this.RnkId));

			return bucket;
		}


		/// <summary>Creates a filter bucket selecting the entities of type 'VesDrillCampaignMaintainerEntity' for which this rank is responsible.</summary>
		/// <returns>Returns result</returns>		
		
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignMaintainers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignMaintainerFields.RnkIdResponsibility, null, ComparisonOperator.Equal, this.RnkId));

			return bucket;
		}


		/// <summary>Creates a filter bucket selecting the entities of type 'ElbComponentTestDetailEntity' for which this rank is responsible.</summary>
		/// <returns>Returns result</returns>		
		
		public virtual IRelationPredicateBucket GetRelationInfoElbComponentTestDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Component test details are also matched through their responsibility column.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ElbComponentTestDetailFields.RnkIdResponsibility, null, ComparisonOperator.Equal, this.RnkId));

			return bucket;
		}


		/// <summary>Creates a filter bucket selecting the entities of type 'HotelDefectCrewListEntity' which refer to this rank.</summary>
		/// <returns>Returns result</returns>	
		
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectCrewLists()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectCrewListFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));

			return bucket;
		}


		/// <summary>Creates a filter bucket selecting the entities of type 'HotelDefectMappedRankEntity' which refer to this rank.</summary>
		/// <returns>Returns result</returns>		
		
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectMappedRanks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectMappedRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));

			return bucket;
		}


		/// <summary>Creates a filter bucket selecting the entities of type 'HotelDefectReportWorkOrderEntity' approved by this rank.</summary>
		/// <returns>Returns result</returns>		
		
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectReportWorkOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Hotel defect report work orders refer to a rank both as approver and as responsible
			// rank. This filter uses only the approver column, and
			// GetRelationInfoHotelDefectReportWorkOrders_ covers the responsible rank column.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectReportWorkOrderFields.RnkIdApprover, null, ComparisonOperator.Equal, this.RnkId));

			return bucket;
		}


		/// <summary>Creates a filter bucket selecting the entities of type 'HotelDefectReportWorkOrderEntity' for which this rank is responsible.</summary>
		/// <returns>Returns result</returns>		
		
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectReportWorkOrders_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This uses the responsible rank column only. Any change to the column here must keep
			// it distinct from the approver filter above, or both methods would return the same
			// set.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectReportWorkOrderFields.RnkIdResponsibleRank, null, ComparisonOperator.Equal, this.RnkId));

			return bucket;
		}


		/// <summary>Creates a filter bucket selecting the entities of type 'HotelDefectReportWorkOrderRankEntity' which refer to this rank.</summary>
		/// <returns>Returns result</returns>		
		
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectReportWorkOrderRanks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectReportWorkOrderRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));

			return bucket;
		}


		/// <summary>Creates a filter bucket selecting the entities of type 'HotelDefectTaskBreakDownEntity' which refer to this rank.</summary>
		/// <returns>Returns result</returns>		
		
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectTaskBreakDowns()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Hotel defect task breakdowns are matched on their RnkId column. Breakdowns in the
			// Jsa and Moc tables have their own methods below.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectTaskBreakDownFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));

			return bucket;
		}


		/// <summary>Creates a filter bucket selecting the entities of type 'HotelDefectWorkOrderEntity' approved by this rank.</summary>
		/// <returns>Returns result</returns>		
		
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrders_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Hotel defect work orders are reached through three different rank columns: approver
			// here, plain rank in GetRelationInfoHotelDefectWorkOrders, and responsible rank in
			// GetRelationInfoHotelDefectWorkOrders__. The trailing underscores are the only thing
			// telling these methods apart, so callers must pick by name with care.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectWorkOrderFields.RnkIdApprover, null, ComparisonOperator.Equal, this.RnkId));

			return bucket;
		}


		/// <summary>Creates a filter bucket selecting the entities of type 'HotelDefectWorkOrderEntity' which refer to this rank.</summary>
		/// <returns>Returns result</returns>		
		
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This filter compares the plain rank column, not the approver or responsible rank
			// columns used by the two neighbouring methods.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectWorkOrderFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));

			return bucket;
		}


		/// <summary>Creates a filter bucket selecting the entities of type 'HotelDefectWorkOrderEntity' for which this rank is responsible.</summary>
		/// <returns>Returns result</returns>		
		
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrders__()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This filter compares the responsible rank column, which is the third of the three
			// ways a hotel defect work order refers to a rank.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectWorkOrderFields.RnkIdResponsibleRank, null, ComparisonOperator.Equal, this.RnkId));

			return bucket;
		}


		/// <summary>Creates a filter bucket selecting the entities of type 'JsaCrewListEntity' which refer to this rank.</summary>
		/// <returns>Returns result</returns>		
		
		public virtual IRelationPredicateBucket GetRelationInfoJsaCrewLists()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Job safety analysis crew lists are matched on RnkId, which is separate from the job
			// detail filters below.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaCrewListFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));

			return bucket;
		}


		/// <summary>Creates a filter bucket selecting the entities of type 'JsaJobDetailEntity' which refer to this rank.</summary>
		/// <returns>Returns result</returns>		
		
		public virtual IRelationPredicateBucket GetRelationInfoJsaJobDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Job detail rows refer to a rank in two columns. This filter uses the plain rank
			// column, and GetRelationInfoJsaJobDetailsWorkAuthority uses the work authority
			// column.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaJobDetailFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));

			return bucket;
		}


		/// <summary>Creates a filter bucket selecting the entities of type 'JsaJobDetailEntity' whose work authority is this rank.</summary>
		/// <returns>Returns result</returns>		
		
		public virtual IRelationPredicateBucket GetRelationInfoJsaJobDetailsWorkAuthority()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This filter uses the work authority column only, so a job detail appears here when
			// this rank authorises the work, whatever its plain rank column holds.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaJobDetailFields.RnkIdWorkAuthority, null, ComparisonOperator.Equal, this.RnkId));

			return bucket;
		}


		/// <summary>Creates a filter bucket selecting the entities of type 'JsaTaskBreakDownEntity' which refer to this rank.</summary>
		/// <returns>Returns result</returns>		
		
		public virtual IRelationPredicateBucket GetRelationInfoJsaTaskBreakDowns()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaTaskBreakDownFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));

			return bucket;
		}


		/// <summary>Creates a filter bucket selecting the entities of type 'MocCrewListEntity' which refer to this rank.</summary>
		/// <returns>Returns result</returns>		
		
		public virtual IRelationPredicateBucket GetRelationInfoMocCrewLists()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocCrewListFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));

			return bucket;
		}


		/// <summary>Creates a filter bucket selecting the entities of type 'MocTaskBreakDownEntity' which refer to this rank.</summary>
		/// <returns>Returns result</returns>		
		
		public virtual IRelationPredicateBucket GetRelationInfoMocTaskBreakDowns()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Moc task breakdowns are matched on RnkId, in the same way as the Jsa and hotel
			// defect breakdowns.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocTaskBreakDownFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));

			return bucket;
		}


		/// <summary>Creates a filter bucket selecting the entities of type 'PayAllowanceDetailEntity' whose default rank is this rank.</summary>
		/// <returns>Returns result</returns>		
		
		public virtual IRelationPredicateBucket GetRelationInfoPayAllowanceDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Allowance details store the rank in a column named AdtDefRank and not RnkId. The
			// comparison value is still this rank's RnkId, so that column has to hold rank ids for
			// the filter to select anything.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PayAllowanceDetailFields.AdtDefRank, null, ComparisonOperator.Equal, this.RnkId));

			return bucket;
		}
	}
}
