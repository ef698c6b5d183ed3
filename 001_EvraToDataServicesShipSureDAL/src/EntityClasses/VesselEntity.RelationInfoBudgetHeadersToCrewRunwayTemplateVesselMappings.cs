using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Vessel'.<br/><br/></summary>
	public partial class VesselEntity : CommonEntityBase
	{
		#region Methods
		/// <summary>Gets all relations of the VesselEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh set of relations, so a caller can change the returned list
			// without affecting any later call or any other instance of this entity.
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselRelations().GetAllRelations();
		}
	
		/// <summary>Creates a new IRelationPredicateBucket with a predicateexpression which filters the related BudgetHeader entities
		/// on this entity's VesId value.</summary>
		/// <returns>a new IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBudgetHeaders()
		{
			// Every GetRelationInfo method returns a new bucket on each call. A caller can add
			// further predicates or relations to it without changing the filter that other callers
			// receive.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket relationInfo = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// VesId is read when this method runs, not when the query executes. If VesId changes
			// after the bucket is built, for example when a new entity gets its key on save, the
			// bucket still holds the old value and must be rebuilt. No persistence info is passed
			// here; the adapter resolves table and column mapping when the query runs.
			relationInfo.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetHeaderFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return relationInfo;
		}

		/// <summary>Creates a new IRelationPredicateBucket with a predicateexpression which filters the related FNHobBillingInput entities
		/// on this entity's VesId value.</summary>
		/// <returns>a new IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFNHobBillingInputs()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket relationInfo = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This has the same single-equality shape as the other methods. It adds no relations
			// to the bucket, so the filter applies directly to the FNHobBillingInput table without
			// a join back to Vessel.
			relationInfo.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHobBillingInputFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return relationInfo;
		}

		/// <summary>Creates a new IRelationPredicateBucket with a predicateexpression which filters the related Vessaccomp entities
		/// on this entity's VesId value.</summary>
		/// <returns>a new IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVessaccomps()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket relationInfo = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This uses an equality filter only. If Vessaccomp holds several rows for this vessel,
			// all of them are returned.
			relationInfo.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VessaccompFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return relationInfo;
		}

		/// <summary>Creates a new IRelationPredicateBucket with a predicateexpression which filters the related VesselProductAccount entities
		/// on this entity's VesId value.</summary>
		/// <returns>a new IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselProductAccounts()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket relationInfo = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter is built on the VesselProductAccount side. Fetching through this bucket
			// selects account rows whose VesId equals this vessel's key.
			relationInfo.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselProductAccountFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return relationInfo;
		}

		/// <summary>Creates a new IRelationPredicateBucket with a predicateexpression which filters the related ApsVesselData entities
		/// on this entity's VesId value.</summary>
		/// <returns>a new IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApsVesselDatas()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket relationInfo = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The foreign key on ApsVesselData is named VesIdVessel, not VesId. This vessel's
			// VesId is compared against that column, so renaming either field breaks the match.
			relationInfo.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsVesselDataFields.VesIdVessel, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return relationInfo;
		}

		/// <summary>Creates a new IRelationPredicateBucket with a predicateexpression which filters the related BudgetBidRequest entities
		/// on this entity's VesId value.</summary>
		/// <returns>a new IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBudgetBidRequests()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket relationInfo = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The bucket holds one predicate and no sort or limit. Callers that need ordering or
			// paging must add it to the fetch call themselves.
			relationInfo.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBidRequestFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return relationInfo;
		}

		/// <summary>Creates a new IRelationPredicateBucket with a predicateexpression which filters the related CatalogueVessel entities
		/// on this entity's VesId value.</summary>
		/// <returns>a new IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCatalogueVessels()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket relationInfo = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// CatalogueVessel and CatalogVessel (below) are separate entities with separate field
			// classes. Each has its own method, and the two filters are not interchangeable.
			relationInfo.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CatalogueVesselFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return relationInfo;
		}

		/// <summary>Creates a new IRelationPredicateBucket with a predicateexpression which filters the related CatalogVessel entities
		/// on this entity's VesId value.</summary>
		/// <returns>a new IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCatalogVessels()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket relationInfo = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This compares CatalogVesselFields.VesId, not CatalogueVesselFields.VesId. Swapping
			// the field class would silently query the other table.
			relationInfo.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CatalogVesselFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return relationInfo;
		}

		/// <summary>Creates a new IRelationPredicateBucket with a predicateexpression which filters the related CrewTrainingMatrixHeader entities
		/// on this entity's VesId value.</summary>
		/// <returns>a new IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewTrainingMatricesHeader()
		{
			// The method name says Matrices where the entity is CrewTrainingMatrixHeader. Callers
			// depend on this exact name, so keep it as it stands.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket relationInfo = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// CrewTrainingMatrixHeader stores the vessel key in a column named VesselId. It is
			// still compared with this entity's VesId.
			relationInfo.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixHeaderFields.VesselId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return relationInfo;
		}

		/// <summary>Creates a new IRelationPredicateBucket with a predicateexpression which filters the related CmoUserVesselFleetEntity entities
		/// on this entity's VesId value.</summary>
		/// <returns>a new IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCmoUserVesselFleetEntities()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket relationInfo = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The related entity's name ends in Entity, so its field class is
			// CmoUserVesselFleetEntityFields. The filter column is VesId as in most other methods.
			relationInfo.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CmoUserVesselFleetEntityFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return relationInfo;
		}

		/// <summary>Creates a new IRelationPredicateBucket with a predicateexpression which filters the related CrewAppraisal entities
		/// on this entity's VesId value.</summary>
		/// <returns>a new IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewAppraisals()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket relationInfo = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This has the usual equality filter on VesId. Appraisals tied to another vessel are
			// excluded even if they belong to the same crew member.
			relationInfo.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return relationInfo;
		}

		/// <summary>Creates a new IRelationPredicateBucket with a predicateexpression which filters the related CrewCostCentreVesselMapping entities
		/// on this entity's VesId value.</summary>
		/// <returns>a new IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewCostCentreVesselMappings()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket relationInfo = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Mapping rows are matched only on VesId. A cost centre mapped to several vessels
			// appears in each of those vessels' results.
			relationInfo.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewCostCentreVesselMappingFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return relationInfo;
		}

		/// <summary>Creates a new IRelationPredicateBucket with a predicateexpression which filters the related CrewFormTemplateVesselMapping entities
		/// on this entity's VesId value.</summary>
		/// <returns>a new IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewFormTemplateVesselMappings()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket relationInfo = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This follows the same pattern as the other mapping tables. The bucket selects
			// template mappings for this vessel only.
			relationInfo.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewFormTemplateVesselMappingFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return relationInfo;
		}

		/// <summary>Creates a new IRelationPredicateBucket with a predicateexpression which filters the related CrewHOBReportInvoiceTracking entities
		/// on this entity's VesId value.</summary>
		/// <returns>a new IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewHOBReportInvoiceTrackings()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket relationInfo = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter is on the tracking table's own VesId column. No join to invoice or report
			// headers is added.
			relationInfo.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewHOBReportInvoiceTrackingFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return relationInfo;
		}

		/// <summary>Creates a new IRelationPredicateBucket with a predicateexpression which filters the related CrewHOBReportRule entities
		/// on this entity's VesId value.</summary>
		/// <returns>a new IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewHOBReportRules()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket relationInfo = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Rules are matched by VesId equality only. Rules with no vessel set are not returned
			// by this filter.
			relationInfo.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewHOBReportRuleFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return relationInfo;
		}

		/// <summary>Creates a new IRelationPredicateBucket with a predicateexpression which filters the related CrewHobreportVesCrewSummary entities
		/// on this entity's VesId value.</summary>
		/// <returns>a new IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrwhobReportVesCrewSummaries()
		{
			// The method name spells Crwhob and Summaries, while the entity is
			// CrewHobreportVesCrewSummary. The mismatch is part of the public surface, so keep it
			// as it stands.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket relationInfo = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The field class is CrewHobreportVesCrewSummaryFields, with lowercase r in report.
			// This differs from CrewHOBReport… elsewhere in this file.
			relationInfo.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewHobreportVesCrewSummaryFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return relationInfo;
		}

		/// <summary>Creates a new IRelationPredicateBucket with a predicateexpression which filters the related CrewIncompatibleVessel entities
		/// on this entity's VesId value.</summary>
		/// <returns>a new IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewIncompatibleVessels()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket relationInfo = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This selects incompatibility rows recorded against this vessel by VesId equality.
			relationInfo.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewIncompatibleVesselFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return relationInfo;
		}

		/// <summary>Creates a new IRelationPredicateBucket with a predicateexpression which filters the related CrewInterviewDetail entities
		/// on this entity's VesId value.</summary>
		/// <returns>a new IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewInterviewDetails()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket relationInfo = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Interview details are matched on their VesId column. Rows without a vessel are
			// excluded.
			relationInfo.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewInterviewDetailFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return relationInfo;
		}

		/// <summary>Creates a new IRelationPredicateBucket with a predicateexpression which filters the related CrewLineup entities
		/// on this entity's VesId value.</summary>
		/// <returns>a new IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrwLineUps()
		{
			// The method name uses CrwLineUps, while the entity is CrewLineup. Both spellings
			// stand as the generated API.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket relationInfo = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Line-up rows whose VesId equals this vessel's key are selected.
			relationInfo.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewLineupFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return relationInfo;
		}

		/// <summary>Creates a new IRelationPredicateBucket with a predicateexpression which filters the related CrewMedicalHistory entities
		/// on this entity's VesId value.</summary>
		/// <returns>a new IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewMedicalHistories()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket relationInfo = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Medical history rows are matched on VesId. Only entries recorded against this vessel
			// are returned.
			relationInfo.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMedicalHistoryFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return relationInfo;
		}

		/// <summary>Creates a new IRelationPredicateBucket with a predicateexpression which filters the related CrewMemo entities
		/// on this entity's VesId value.</summary>
		/// <returns>a new IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewMemos()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket relationInfo = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This is an equality filter on CrewMemoFields.VesId.
			relationInfo.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMemoFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return relationInfo;
		}

		/// <summary>Creates a new IRelationPredicateBucket with a predicateexpression which filters the related CrewMobCheckListVesselTemplateMapping entities
		/// on this entity's VesId value.</summary>
		/// <returns>a new IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewMobCheckListVesselTemplateMappings()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket relationInfo = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Template mappings for the mobilisation checklist are selected by this vessel's key.
			relationInfo.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMobCheckListVesselTemplateMappingFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return relationInfo;
		}

		/// <summary>Creates a new IRelationPredicateBucket with a predicateexpression which filters the related CrewOptimiserResponseBerth entities
		/// on this entity's VesId value.</summary>
		/// <returns>a new IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewOptimiserResponseBerths()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket relationInfo = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Optimiser response berths are matched on VesId. Each call produces an independent
			// bucket.
			relationInfo.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewOptimiserResponseBerthFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return relationInfo;
		}

		/// <summary>Creates a new IRelationPredicateBucket with a predicateexpression which filters the related CrewPersonalDetail entities
		/// on this entity's VesId value.</summary>
		/// <returns>a new IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPersonalDetails()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket relationInfo = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// CrewPersonalDetail is matched on CrwNextVesId, not on any current-vessel column. The
			// result is crew whose next vessel is this one, not crew currently aboard.
			relationInfo.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwNextVesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return relationInfo;
		}

		/// <summary>Creates a new IRelationPredicateBucket with a predicateexpression which filters the related CrewPlanningData entities
		/// on this entity's VesId value.</summary>
		/// <returns>a new IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrwplanningDatas()
		{
			// The method name spells Crwplanning, while the entity is CrewPlanningData.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket relationInfo = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Planning rows are matched on VesId by equality.
			relationInfo.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPlanningDataFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return relationInfo;
		}

		/// <summary>Creates a new IRelationPredicateBucket with a predicateexpression which filters the related CrewPlanningPoolVesselRule entities
		/// on this entity's VesId value.</summary>
		/// <returns>a new IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPlanningPoolVesselRules()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket relationInfo = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Pool rules are selected by this vessel's key. Pool-wide rules without a vessel value
			// do not match.
			relationInfo.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPlanningPoolVesselRuleFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return relationInfo;
		}

		/// <summary>Creates a new IRelationPredicateBucket with a predicateexpression which filters the related CrewPoolVesBerthUserAssignment entities
		/// on this entity's VesId value.</summary>
		/// <returns>a new IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPoolVesBerthUserAssignments()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket relationInfo = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Berth user assignments are filtered on VesId alone. Berth and user are not
			// constrained here.
			relationInfo.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolVesBerthUserAssignmentFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return relationInfo;
		}

		/// <summary>Creates a new IRelationPredicateBucket with a predicateexpression which filters the related CrewPreviousExperience entities
		/// on this entity's VesId value.</summary>
		/// <returns>a new IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPreviousExperience()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket relationInfo = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Previous experience rows are matched on VesId. Only experience recorded against this
			// vessel is selected.
			relationInfo.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPreviousExperienceFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return relationInfo;
		}

		/// <summary>Creates a new IRelationPredicateBucket with a predicateexpression which filters the related CrewProcessed entities
		/// on their current vessel matching this entity's VesId value.</summary>
		/// <returns>a new IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewProcesseds()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket relationInfo = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// CrewProcessed links to Vessel twice. This method uses VesIdCurrent, and
			// GetRelationInfoCrewProcesseds1 uses VesIdLast. A crew row can appear in both results
			// when the two columns hold the same vessel.
			relationInfo.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewProcessedFields.VesIdCurrent, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return relationInfo;
		}

		/// <summary>Creates a new IRelationPredicateBucket with a predicateexpression which filters the related CrewProcessed entities
		/// on their last vessel matching this entity's VesId value.</summary>
		/// <returns>a new IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewProcesseds1()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket relationInfo = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This filters on VesIdLast, not VesIdCurrent. The suffix 1 only tells the two
			// CrewProcessed relations apart, so callers must pick the method by the column they
			// need.
			relationInfo.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewProcessedFields.VesIdLast, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return relationInfo;
		}

		/// <summary>Creates a new IRelationPredicateBucket with a predicateexpression which filters the related CrewRequirement entities
		/// on this entity's VesId value.</summary>
		/// <returns>a new IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewRequirements()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket relationInfo = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Requirements are matched on VesId. The bucket carries no rank or date condition.
			relationInfo.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRequirementFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return relationInfo;
		}

		/// <summary>Creates a new IRelationPredicateBucket with a predicateexpression which filters the related CrewRestrictedFleetMapping entities
		/// on this entity's VesId value.</summary>
		/// <returns>a new IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewRestrictedFleetMappings()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket relationInfo = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Restricted fleet mappings are selected by this vessel's key, not by a fleet key.
			relationInfo.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRestrictedFleetMappingFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return relationInfo;
		}

		/// <summary>Creates a new IRelationPredicateBucket with a predicateexpression which filters the related CrewRunwayTemplateVesselMapping entities
		/// on this entity's VesId value.</summary>
		/// <returns>a new IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewRunwayTemplateVesselMappings()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket relationInfo = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Runway template mappings are matched on VesId, following the same single-predicate
			// pattern as the other mapping methods.
			relationInfo.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRunwayTemplateVesselMappingFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return relationInfo;
		}
		#endregion
	}
}
