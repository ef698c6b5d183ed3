using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.ComponentModel;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Runtime.Serialization;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetBudgetOption'.<br/><br/></summary>
	public partial class BudgetBudgetOptionEntity : CommonEntityBase
	{
		/// <summary>Gets the related entities this entity depends on, which are the entities on the 1-side of the m:1 and 1:1 relations of this entity.</summary>
		/// <returns>A list of all the entities this entity depends on</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Only references that are set are returned, so the list may be empty. The order is
			// fixed by the sequence of checks below.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_budgetHeader != null)
			{
				toReturn.Add(_budgetHeader);
			}
			if(_chartHeader != null)
			{
				toReturn.Add(_chartHeader);
			}
			if(_budgetBidRequest != null)
			{
				toReturn.Add(_budgetBidRequest);
			}
			if(_budgetBidRequestsCrwoption != null)
			{
				toReturn.Add(_budgetBidRequestsCrwoption);
			}
			if(_budgetBudgetOption != null)
			{
				// This is the self-referencing parent option, the m:1 side of the relation that
				// GetRelationInfoBudgetBudgetOptions filters on BudIdRef.
				toReturn.Add(_budgetBudgetOption);
			}
			if(_budgetBudgetOptionStatu != null)
			{
				toReturn.Add(_budgetBudgetOptionStatu);
			}
			if(_budgetBudgetType != null)
			{
				toReturn.Add(_budgetBudgetType);
			}
			if(_budgetChartTemplateHdr != null)
			{
				toReturn.Add(_budgetChartTemplateHdr);
			}
			if(_budgetCrwAssumpWageScaleTypesHdr != null)
			{
				toReturn.Add(_budgetCrwAssumpWageScaleTypesHdr);
			}
			if(_crewWageAgreementType != null)
			{
				toReturn.Add(_crewWageAgreementType);
			}
			if(_currency != null)
			{
				toReturn.Add(_currency);
			}
			if(_vesselWageGroupType != null)
			{
				toReturn.Add(_vesselWageGroupType);
			}
			return toReturn;
		}

		/// <summary>returns a list of all the related entities, which are entities related to this entity through a 1:n relation, thus all entities which sit on the n-side of the relation with this entity.</summary>
		/// <returns>A list of all related entities, using 1:n relations, thus all entities which sit on the n-side of the relation with this entity</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			// The list is built from the public properties, not the backing fields that
			// GetObjectData reads. It always holds one entry per 1:n relation, 23 in all, in this
			// order, and a collection is added even when it is empty.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(BudgetCrwGenericNodeCosts);
			// This is the self relation: other options whose BudIdRef points at this option.
			toReturn.Add(BudgetBudgetOptions);
			toReturn.Add(BudgetChartTmplCostSplitUpInclusions);
			toReturn.Add(BudgetCompletionStatuses);
			toReturn.Add(BudgetConsolidatedCrewCosts);
			toReturn.Add(BudgetCrewCosts);
			toReturn.Add(BudgetCrewOtherCrewCosts);
			toReturn.Add(BudgetCrewProjectedBudgetEntities);
			toReturn.Add(BudgetCrewTrainingCosts);
			toReturn.Add(BudgetCrwcomplements);
			toReturn.Add(BudgetDistributionDetails);
			toReturn.Add(BudgetMasterVsOperationalCostDiffs);
			toReturn.Add(BudgetMgmtServicesIncludeds);
			toReturn.Add(BudgetNotes);
			toReturn.Add(BudgetOptionStatusHistories);
			toReturn.Add(BudgetSfDocumentUploadLogs);
			toReturn.Add(BudgetSummaryOperationalTotals);
			toReturn.Add(BudgetSummaryTotals);
			toReturn.Add(BudgetSupportingDocs);
			toReturn.Add(BudgetTechnicalCosts);
			toReturn.Add(BudgetTechnicalLubeOils);
			toReturn.Add(BudgetTechnicalProjectedBudgets);
			toReturn.Add(BudgetVictualingCosts);
			return toReturn;
		}

		/// <summary>Gets the ObjectData for serialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[SuppressMessage("ReSharper", "RedundantNameQualifier")]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Related data is written under these keys only when serialization optimization is not
			// Fast. In Fast mode none of these keys are added, so the reader must not expect them.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A collection goes out as null when it is missing, empty, or this entity is
				// marked for deletion. A reader therefore sees no difference between "never
				// loaded" and "loaded but empty". The same rule repeats for every collection
				// below.
				info.AddValue("_budgetCrwGenericNodeCosts", ((_budgetCrwGenericNodeCosts!=null) && (_budgetCrwGenericNodeCosts.Count>0) && !this.MarkedForDeletion)?_budgetCrwGenericNodeCosts:null);
				info.AddValue("_budgetBudgetOptions", ((_budgetBudgetOptions!=null) && (_budgetBudgetOptions.Count>0) && !this.MarkedForDeletion)?_budgetBudgetOptions:null);
				info.AddValue("_budgetChartTmplCostSplitUpInclusions", ((_budgetChartTmplCostSplitUpInclusions!=null) && (_budgetChartTmplCostSplitUpInclusions.Count>0) && !this.MarkedForDeletion)?_budgetChartTmplCostSplitUpInclusions:null);
				info.AddValue("_budgetCompletionStatuses", ((_budgetCompletionStatuses!=null) && (_budgetCompletionStatuses.Count>0) && !this.MarkedForDeletion)?_budgetCompletionStatuses:null);
				info.AddValue("_budgetConsolidatedCrewCosts", ((_budgetConsolidatedCrewCosts!=null) && (_budgetConsolidatedCrewCosts.Count>0) && !this.MarkedForDeletion)?_budgetConsolidatedCrewCosts:null);
				info.AddValue("_budgetCrewCosts", ((_budgetCrewCosts!=null) && (_budgetCrewCosts.Count>0) && !this.MarkedForDeletion)?_budgetCrewCosts:null);
				info.AddValue("_budgetCrewOtherCrewCosts", ((_budgetCrewOtherCrewCosts!=null) && (_budgetCrewOtherCrewCosts.Count>0) && !this.MarkedForDeletion)?_budgetCrewOtherCrewCosts:null);
				info.AddValue("_budgetCrewProjectedBudgetEntities", ((_budgetCrewProjectedBudgetEntities!=null) && (_budgetCrewProjectedBudgetEntities.Count>0) && !this.MarkedForDeletion)?_budgetCrewProjectedBudgetEntities:null);
				info.AddValue("_budgetCrewTrainingCosts", ((_budgetCrewTrainingCosts!=null) && (_budgetCrewTrainingCosts.Count>0) && !this.MarkedForDeletion)?_budgetCrewTrainingCosts:null);
				info.AddValue("_budgetCrwcomplements", ((_budgetCrwcomplements!=null) && (_budgetCrwcomplements.Count>0) && !this.MarkedForDeletion)?_budgetCrwcomplements:null);
				info.AddValue("_budgetDistributionDetails", ((_budgetDistributionDetails!=null) && (_budgetDistributionDetails.Count>0) && !this.MarkedForDeletion)?_budgetDistributionDetails:null);
				info.AddValue("_budgetMasterVsOperationalCostDiffs", ((_budgetMasterVsOperationalCostDiffs!=null) && (_budgetMasterVsOperationalCostDiffs.Count>0) && !this.MarkedForDeletion)?_budgetMasterVsOperationalCostDiffs:null);
				info.AddValue("_budgetMgmtServicesIncludeds", ((_budgetMgmtServicesIncludeds!=null) && (_budgetMgmtServicesIncludeds.Count>0) && !this.MarkedForDeletion)?_budgetMgmtServicesIncludeds:null);
				info.AddValue("_budgetNotes", ((_budgetNotes!=null) && (_budgetNotes.Count>0) && !this.MarkedForDeletion)?_budgetNotes:null);
				info.AddValue("_budgetOptionStatusHistories", ((_budgetOptionStatusHistories!=null) && (_budgetOptionStatusHistories.Count>0) && !this.MarkedForDeletion)?_budgetOptionStatusHistories:null);
				info.AddValue("_budgetSfDocumentUploadLogs", ((_budgetSfDocumentUploadLogs!=null) && (_budgetSfDocumentUploadLogs.Count>0) && !this.MarkedForDeletion)?_budgetSfDocumentUploadLogs:null);
				info.AddValue("_budgetSummaryOperationalTotals", ((_budgetSummaryOperationalTotals!=null) && (_budgetSummaryOperationalTotals.Count>0) && !this.MarkedForDeletion)?_budgetSummaryOperationalTotals:null);
				info.AddValue("_budgetSummaryTotals", ((_budgetSummaryTotals!=null) && (_budgetSummaryTotals.Count>0) && !this.MarkedForDeletion)?_budgetSummaryTotals:null);
				info.AddValue("_budgetSupportingDocs", ((_budgetSupportingDocs!=null) && (_budgetSupportingDocs.Count>0) && !this.MarkedForDeletion)?_budgetSupportingDocs:null);
				info.AddValue("_budgetTechnicalCosts", ((_budgetTechnicalCosts!=null) && (_budgetTechnicalCosts.Count>0) && !this.MarkedForDeletion)?_budgetTechnicalCosts:null);
				info.AddValue("_budgetTechnicalLubeOils", ((_budgetTechnicalLubeOils!=null) && (_budgetTechnicalLubeOils.Count>0) && !this.MarkedForDeletion)?_budgetTechnicalLubeOils:null);
				info.AddValue("_budgetTechnicalProjectedBudgets", ((_budgetTechnicalProjectedBudgets!=null) && (_budgetTechnicalProjectedBudgets.Count>0) && !this.MarkedForDeletion)?_budgetTechnicalProjectedBudgets:null);
				info.AddValue("_budgetVictualingCosts", ((_budgetVictualingCosts!=null) && (_budgetVictualingCosts.Count>0) && !this.MarkedForDeletion)?_budgetVictualingCosts:null);
				// Unlike the collections, single references are not checked for null here. They
				// are written as they are unless this entity is marked for deletion, and then
				// every reference is written as null. A deleted entity keeps none of its related
				// graph once serialized.
				info.AddValue("_budgetHeader", (!this.MarkedForDeletion?_budgetHeader:null));
				info.AddValue("_chartHeader", (!this.MarkedForDeletion?_chartHeader:null));
				info.AddValue("_budgetBidRequest", (!this.MarkedForDeletion?_budgetBidRequest:null));
				info.AddValue("_budgetBidRequestsCrwoption", (!this.MarkedForDeletion?_budgetBidRequestsCrwoption:null));
				info.AddValue("_budgetBudgetOption", (!this.MarkedForDeletion?_budgetBudgetOption:null));
				info.AddValue("_budgetBudgetOptionStatu", (!this.MarkedForDeletion?_budgetBudgetOptionStatu:null));
				info.AddValue("_budgetBudgetType", (!this.MarkedForDeletion?_budgetBudgetType:null));
				info.AddValue("_budgetChartTemplateHdr", (!this.MarkedForDeletion?_budgetChartTemplateHdr:null));
				info.AddValue("_budgetCrwAssumpWageScaleTypesHdr", (!this.MarkedForDeletion?_budgetCrwAssumpWageScaleTypesHdr:null));
				info.AddValue("_crewWageAgreementType", (!this.MarkedForDeletion?_crewWageAgreementType:null));
				info.AddValue("_currency", (!this.MarkedForDeletion?_currency:null));
				info.AddValue("_vesselWageGroupType", (!this.MarkedForDeletion?_vesselWageGroupType:null));
			}

			// The base call runs in both modes and after the related data is added, so its own
			// values go into the same SerializationInfo.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call, so the returned list is not shared
			// between calls.
			return new BudgetBudgetOptionRelations().GetAllRelations();
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related BudgetCrwGenericNodeCostEntity objects using a relation of type 1:n</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwGenericNodeCosts()
		{
			// Each GetRelationInfo method returns a fresh bucket holding one equality predicate on
			// this option's BudId. Callers may add to it without affecting other calls.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The child key here is BgcBudId, not BudId. For example, with BudId = 42 the bucket
			// filters on BgcBudId = 42.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwGenericNodeCostFields.BgcBudId, null, ComparisonOperator.Equal, this.BudId));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related BudgetBudgetOptionEntity objects using a relation of type 1:n</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBudgetOptions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filters on BudIdRef, the self-reference column, so it fetches the options whose
			// parent is this one, not this option itself. For example, with BudId = 7 it matches
			// rows with BudIdRef = 7.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBudgetOptionFields.BudIdRef, null, ComparisonOperator.Equal, this.BudId));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related BudgetChartTmplCostSplitUpInclusionEntity objects using a relation of type 1:n</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTmplCostSplitUpInclusions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the child's BudId column, which shares its name with this entity's
			// key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartTmplCostSplitUpInclusionFields.BudId, null, ComparisonOperator.Equal, this.BudId));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related BudgetCompletionStatusEntity objects using a relation of type 1:n</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCompletionStatuses()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCompletionStatusFields.BudId, null, ComparisonOperator.Equal, this.BudId));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related BudgetConsolidatedCrewCostEntity objects using a relation of type 1:n</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetConsolidatedCrewCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetConsolidatedCrewCostFields.BudId, null, ComparisonOperator.Equal, this.BudId));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related BudgetCrewCostEntity objects using a relation of type 1:n</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrewCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrewCostFields.BudId, null, ComparisonOperator.Equal, this.BudId));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related BudgetCrewOtherCrewCostEntity objects using a relation of type 1:n</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrewOtherCrewCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrewOtherCrewCostFields.BudId, null, ComparisonOperator.Equal, this.BudId));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related BudgetCrewProjectedBudgetEntity objects using a relation of type 1:n</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrewProjectedBudgetEntities()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The field set is BudgetCrewProjectedBudgetFields, while the collection and method
			// names end in Entities.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrewProjectedBudgetFields.BudId, null, ComparisonOperator.Equal, this.BudId));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related BudgetCrewTrainingCostsEntity objects using a relation of type 1:n</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrewTrainingCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The child key here is BtcBudId, not BudId, unlike most of the other relations.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrewTrainingCostsFields.BtcBudId, null, ComparisonOperator.Equal, this.BudId));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related BudgetCrwcomplementEntity objects using a relation of type 1:n</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwcomplements()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The value compared is this.BudId as it is when the call is made. A later key change
			// is not reflected in a bucket that was already built.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwcomplementFields.BudId, null, ComparisonOperator.Equal, this.BudId));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related BudgetDistributionDetailEntity objects using a relation of type 1:n</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetDistributionDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetDistributionDetailFields.BudId, null, ComparisonOperator.Equal, this.BudId));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related BudgetMasterVsOperationalCostDiffEntity objects using a relation of type 1:n</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetMasterVsOperationalCostDiffs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetMasterVsOperationalCostDiffFields.BudId, null, ComparisonOperator.Equal, this.BudId));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related BudgetMgmtServicesIncludedEntity objects using a relation of type 1:n</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetMgmtServicesIncludeds()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetMgmtServicesIncludedFields.BudId, null, ComparisonOperator.Equal, this.BudId));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related BudgetNoteEntity objects using a relation of type 1:n</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetNotes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetNoteFields.BudId, null, ComparisonOperator.Equal, this.BudId));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related BudgetOptionStatusHistoryEntity objects using a relation of type 1:n</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetOptionStatusHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// As with the other filters, only rows whose BudId equals this option's BudId match.
			// Nothing else about the status history is filtered here.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetOptionStatusHistoryFields.BudId, null, ComparisonOperator.Equal, this.BudId));
			return bucket;
		}
	}
}
