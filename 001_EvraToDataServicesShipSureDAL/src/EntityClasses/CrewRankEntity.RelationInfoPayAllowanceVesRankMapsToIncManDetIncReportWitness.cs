/*
 * Builds, for one crew rank entity, the filter buckets that select rows linked to it through
 * foreign keys. Most methods compare a rank column in another table with this entity's RnkId,
 * which gives the rows that point at this rank. The five methods near the end go the other way:
 * they compare a parent table's key with one of this entity's own foreign-key values, which gives
 * the single row this rank points at. Each method reads the field value when it is called and
 * returns a new bucket. The last method links the entity to its factory type.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class CrewRankEntity : CommonEntityBase
	{
		/// <summary>
		/// Returns a bucket whose single predicate is PayAllowanceVesRankMap.RnkId = this.RnkId.
		/// The method is virtual, so a subclass can replace the filter.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPayAllowanceVesRankMaps()
		{
			// A new bucket is created on every call. A caller can therefore add predicates or
			// relations to it without changing what any other caller receives.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket=new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The value is read from RnkId at this moment, not when the query runs. If RnkId is
			// changed in memory before saving, the filter uses the changed value. For example, if
			// RnkId is 12, the predicate is RnkId = 12. The null argument gives no persistence
			// info for the field.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PayAllowanceVesRankMapFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, RnkId));
			return bucket;
		}

		/// <summary>
		/// PrlPayscaleEquivalent refers to a rank in two columns. This method matches the RnkIdCore
		/// column.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPrlPayscaleEquivalents()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket=new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// With RnkId 5, this selects equivalence rows whose core rank is 5, whatever their
			// equivalent rank is.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlPayscaleEquivalentFields.RnkIdCore, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, RnkId));
			return bucket;
		}

		/// <summary>
		/// This is the second link to PrlPayscaleEquivalent, matched on RnkIdEquivalent. A row
		/// whose core and equivalent ranks are both 5 is returned by both this method and the one
		/// above.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPrlPayscaleEquivalents1()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket=new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlPayscaleEquivalentFields.RnkIdEquivalent, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, RnkId));
			return bucket;
		}

		/// <summary>
		/// Filters PRLPeriodCrewAllowanceDetail rows on their RnkId column.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPRLPeriodCrewAllowanceDetails()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket=new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLPeriodCrewAllowanceDetailFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, RnkId));
			return bucket;
		}

		/// <summary>
		/// Filters PrlSeniorityRate rows that carry this rank's id.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPrlSeniorityRates()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket=new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlSeniorityRateFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, RnkId));
			return bucket;
		}

		/// <summary>
		/// The MastRank column is named RnkIdCrew, not RnkId. The bucket compares that column with
		/// this rank's RnkId.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMastRanks()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket=new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Only MastRankFields.RnkIdCrew is compared. No other MastRank column takes part in
			// the filter.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MastRankFields.RnkIdCrew, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, RnkId));
			return bucket;
		}

		/// <summary>
		/// Filters PpmHseVesTaskRisk on its RnkIdCrewRank column.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmHseVesTaskRisks()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket=new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmHseVesTaskRiskFields.RnkIdCrewRank, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, RnkId));
			return bucket;
		}

		/// <summary>
		/// Filters PPMLandingFormDetail rows on RnkId.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPPMLandingFormDetails()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket=new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMLandingFormDetailFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, RnkId));
			return bucket;
		}

		/// <summary>
		/// Filters the PpmTaskMappedRank mapping rows that name this rank.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmTaskMappedRanks()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket=new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmTaskMappedRankFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, RnkId));
			return bucket;
		}

		/// <summary>
		/// Filters PpmVesDepartment rows whose RnkId equals this rank's id.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmVesDepartments()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket=new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmVesDepartmentFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, RnkId));
			return bucket;
		}

		/// <summary>
		/// Filters PpmWorkOrderHistoryRank on its RnkIdCrewRank column.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmWorkOrderHistoryRanks()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket=new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmWorkOrderHistoryRankFields.RnkIdCrewRank, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, RnkId));
			return bucket;
		}

		/// <summary>
		/// ScheduleTask refers to a rank in two roles, approver and responsible. This method
		/// selects tasks where this rank is the approver.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoScheduleTasksApprover()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket=new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// With RnkId 3, the predicate is ScheduleTask.RnkIdApprover = 3. A task whose
			// responsible rank is 3 but whose approver is another rank is not matched here.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.RnkIdApprover, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, RnkId));
			return bucket;
		}

		/// <summary>
		/// This is the responsible-rank counterpart of the approver filter above. A task that names
		/// rank 3 in both columns is returned by both methods.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoScheduleTasksResponsible()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket=new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.RnkIdResponsibleRank, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, RnkId));
			return bucket;
		}

		/// <summary>
		/// WorkOrder also has two rank columns. This method selects work orders where this rank is
		/// the approver.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoWorkOrdersApprover()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket=new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderFields.RnkIdApprover, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, RnkId));
			return bucket;
		}

		/// <summary>
		/// Selects work orders where this rank is the responsible rank, matched on
		/// RnkIdResponsibleRank.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoWorkOrdersResponsibleRank()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket=new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderFields.RnkIdResponsibleRank, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, RnkId));
			return bucket;
		}

		/// <summary>
		/// Uses the PMSLibraryScheduleTask approver column. The pattern matches the ScheduleTask
		/// pair, but it is applied to a different table.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPmslibraryScheduleTasksApproverRank()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket=new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryScheduleTaskFields.RnkIdApprover, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, RnkId));
			return bucket;
		}

		/// <summary>
		/// Uses the responsible column of PMSLibraryScheduleTask.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPmslibraryScheduleTasksResponsibleRank()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket=new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryScheduleTaskFields.RnkIdResponsibleRank, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, RnkId));
			return bucket;
		}

		/// <summary>
		/// Filters PMSLibraryScheduleTaskMappedRank rows that map to this rank.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPMSLibraryScheduleTaskMappedRanks()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket=new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryScheduleTaskMappedRankFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, RnkId));
			return bucket;
		}

		/// <summary>
		/// Filters RiskAssessmentVesselChecklistCrew rows on RnkId.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoRiskAssessmentVesselChecklistCrews()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket=new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentVesselChecklistCrewFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, RnkId));
			return bucket;
		}

		/// <summary>
		/// Filters SecRoleCrwRankMappings whose RnkId is this rank's id.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoSecRoleCrwRankMappings()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket=new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SecRoleCrwRankMappingFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, RnkId));
			return bucket;
		}

		/// <summary>
		/// The UserIdExt column that holds a rank is UstManagerRank. The method name does not show
		/// this column.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoUserIdExts()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket=new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// UserIdExtFields.UstManagerRank is the only UserIdExt column compared. It is compared
			// with this entity's RnkId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserIdExtFields.UstManagerRank, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, RnkId));
			return bucket;
		}

		/// <summary>
		/// Filters POSPortPlanningActivity rows on RnkId.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPOSPortPlanningActivities()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket=new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSPortPlanningActivityFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, RnkId));
			return bucket;
		}

		/// <summary>
		/// The matched column is RnkIdVerifiedBy. Only responses whose verifying rank is this rank
		/// are selected.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPOSDigitalNoonVerificationResponses()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket=new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSDigitalNoonVerificationResponseFields.RnkIdVerifiedBy, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, RnkId));
			return bucket;
		}

		/// <summary>
		/// Filters WkrRankDefaultHour rows for this rank.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoWkrRankDefaultHours()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket=new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WkrRankDefaultHourFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, RnkId));
			return bucket;
		}

		/// <summary>
		/// Filters WorkAndRestMasterList rows on RnkId.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoWorkAndRestMasterLists()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket=new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkAndRestMasterListFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, RnkId));
			return bucket;
		}

		/// <summary>
		/// Filters WorkAndRestTransactionsComment rows on RnkId.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoWorkAndRestTransactionsComments()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket=new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkAndRestTransactionsCommentFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, RnkId));
			return bucket;
		}

		/// <summary>
		/// This is a self-reference in the other direction from the methods above. It selects the
		/// CrewRank row whose primary key equals this entity's RnkIdOneUp, so it yields at most one
		/// rank.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket=new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// With RnkIdOneUp 4, the bucket is CrewRank.RnkId = 4. The field compared belongs to
			// the target row, and the value comes from this row's foreign key.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, RnkIdOneUp));
			return bucket;
		}

		/// <summary>
		/// This is the second self-reference, driven by RnkIdOneDown. The trailing underscore in
		/// the name separates it from the RnkIdOneUp method above.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewRank_()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket=new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The target column is CrewRankFields.RnkId, the same as in the method above. Only the
			// source value changes, to RnkIdOneDown.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, RnkIdOneDown));
			return bucket;
		}

		/// <summary>
		/// Selects the parent CrewRankCategory by comparing its CcaId with this entity's CcaId.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewRankCategory()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket=new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankCategoryFields.CcaId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, CcaId));
			return bucket;
		}

		/// <summary>
		/// Selects the parent CrewRanksSeagull row whose CrsId matches this entity's CrsId.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewRanksSeagull()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket=new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRanksSeagullFields.CrsId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, CrsId));
			return bucket;
		}

		/// <summary>
		/// Selects the parent Department whose DepId matches this entity's DepId.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDepartment()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket=new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, DepId));
			return bucket;
		}

		/// <summary>
		/// IncManDetIncReportWitness stores the rank in IcwRank. Witness rows whose IcwRank equals
		/// this RnkId are selected.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoIncManDetIncReportWitness()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket=new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Like the collection filters earlier, this compares a child column (IcwRank) with
			// this entity's primary key, not a foreign key of this entity.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManDetIncReportWitnessFields.IcwRank, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, RnkId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory instance which is the correct factory to produce entities of this type.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory() {
			// The library's factory cache is asked for the CrewRankEntityFactory instance by its
			// type, rather than building a new factory in this override.
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankEntityFactory));
		}

	}
}
