using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
/// <summary>Implements the relations factory for the entity: BudgetBudgetOption. </summary>
public class BudgetBudgetOptionRelations
{
	/// <summary>Returns all IEntityRelation objects, for all relations defined in this factory.  Usefull for utilities or other generic code.</summary>
	public virtual List<IEntityRelation> GetAllRelations()
	{
		// A new list and new relation objects are built on every call, so callers may change what
		// they get back without affecting later calls. The list holds the one-to-many relations
		// first, where BudgetBudgetOption is the primary key side. The many-to-one relations,
		// where it holds the foreign key, come after them.
		List<IEntityRelation> toReturn  = new List<IEntityRelation>();
		// The child field is BgcBudId rather than BudId, so this join goes through a prefixed
		// column name and must be kept apart from the plain BudId relations below.
		toReturn.Add(this.BudgetCrwGenericNodeCostEntityUsingBgcBudId);
		// This is one of two self relations over the same pair, BudId and BudIdRef. This one goes
		// from a referenced option to the options that point at it. Both entries are kept, because
		// each side of the self reference has its own navigator name.
		toReturn.Add(this.BudgetBudgetOptionEntityUsingBudIdRef);
		toReturn.Add(this.BudgetChartTmplCostSplitUpInclusionEntityUsingBudId);
		toReturn.Add(this.BudgetCompletionStatusEntityUsingBudId);
		toReturn.Add(this.BudgetConsolidatedCrewCostEntityUsingBudId);
		toReturn.Add(this.BudgetCrewCostEntityUsingBudId);
		toReturn.Add(this.BudgetCrewOtherCrewCostEntityUsingBudId);
		toReturn.Add(this.BudgetCrewProjectedBudgetEntityUsingBudId);
		// The child field here is BtcBudId, a prefixed column like BgcBudId above.
		toReturn.Add(this.BudgetCrewTrainingCostsEntityUsingBtcBudId);
		toReturn.Add(this.BudgetCrwcomplementEntityUsingBudId);
		toReturn.Add(this.BudgetDistributionDetailEntityUsingBudId);
		toReturn.Add(this.BudgetMasterVsOperationalCostDiffEntityUsingBudId);
		toReturn.Add(this.BudgetMgmtServicesIncludedEntityUsingBudId);
		toReturn.Add(this.BudgetNoteEntityUsingBudId);
		toReturn.Add(this.BudgetOptionStatusHistoryEntityUsingBudId);
		toReturn.Add(this.BudgetSfDocumentUploadLogEntityUsingBudId);
		toReturn.Add(this.BudgetSummaryOperationalTotalEntityUsingBudId);
		toReturn.Add(this.BudgetSummaryTotalEntityUsingBudId);
		toReturn.Add(this.BudgetSupportingDocEntityUsingBudId);
		toReturn.Add(this.BudgetTechnicalCostEntityUsingBudId);
		toReturn.Add(this.BudgetTechnicalLubeOilEntityUsingBudId);
		toReturn.Add(this.BudgetTechnicalProjectedBudgetEntityUsingBudId);
		toReturn.Add(this.BudgetVictualingCostEntityUsingBudId);
		// From here on, BudgetBudgetOption is the foreign key side. Each relation joins one of its
		// reference columns to the primary key of the referenced table.
		toReturn.Add(this.BudgetHeaderEntityUsingBghId);
		toReturn.Add(this.ChartHeaderEntityUsingChhId);
		toReturn.Add(this.BudgetBidRequestEntityUsingBidId);
		toReturn.Add(this.BudgetBidRequestsCrwoptionEntityUsingCopId);
		// This is the reverse of the self relation added above. It has the same field pair, but it
		// goes from an option to the single option named by its own BudIdRef.
		toReturn.Add(this.BudgetBudgetOptionEntityUsingBudIdBudIdRef);
		toReturn.Add(this.BudgetBudgetOptionStatuEntityUsingBosId);
		toReturn.Add(this.BudgetBudgetTypeEntityUsingBdtId);
		// This relation uses the CoaId column of the option, but the key it matches on the
		// template header is BchId. The two names differ, so match on the field pair and not on
		// the names.
		toReturn.Add(this.BudgetChartTemplateHdrEntityUsingCoaId);
		toReturn.Add(this.BudgetCrwAssumpWageScaleTypesHdrEntityUsingWthId);
		toReturn.Add(this.CrewWageAgreementTypeEntityUsingWatId);
		toReturn.Add(this.CurrencyEntityUsingCurId);
		toReturn.Add(this.VesselWageGroupTypeEntityUsingVwgId);
		return toReturn;
	}
	

	#region Class Property Declarations
	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and BudgetCrwGenericNodeCostEntity over the 1:n relation they have, using the relation between the fields: BudgetBudgetOption.BudId - BudgetCrwGenericNodeCost.BgcBudId</summary>
	public virtual IEntityRelation BudgetCrwGenericNodeCostEntityUsingBgcBudId
	{
		// Each call builds a new relation instead of returning a cached one. Relation objects
		// added to a query can therefore be changed there without touching other queries.
		get
		{
			// The string is the mapped field name for this relation on the start entity, and it
			// must match the navigator of that name on BudgetBudgetOptionEntity. The true flag
			// marks BudgetBudgetOption as the primary key side, which agrees with the field pair
			// below where BudId comes first.
			IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrwGenericNodeCosts", true);
			// The primary key field comes first and the foreign key field second. Swapping them
			// would reverse the join direction the relation type states.
			relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetCrwGenericNodeCostFields.BgcBudId);
			// The inheritance info for each side is looked up by entity name. The flag passed for
			// BudgetBudgetOption is true here and false for the child, the same way round as in
			// every other one-to-many relation in this class.
			relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", true);
			relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwGenericNodeCostEntity", false);
			return relation;
		}
	}
	
	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and BudgetBudgetOptionEntity over the 1:n relation they have, using the relation between the fields: BudgetBudgetOption.BudId - BudgetBudgetOption.BudIdRef</summary>
	public virtual IEntityRelation BudgetBudgetOptionEntityUsingBudIdRef
	{
		get
		{
			// The self relation is named "BudgetBudgetOptions", plural, as a collection navigator.
			// This sets it apart from the singular "BudgetBudgetOption" used by the many-to-one
			// self relation further down.
			IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetBudgetOptions", true);
			// Both fields belong to BudgetBudgetOptionFields. BudId is the referenced key and
			// BudIdRef is the column that points at it, in the same order as the many-to-one self
			// relation.
			relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetBudgetOptionFields.BudIdRef);
			// Both sides name BudgetBudgetOptionEntity, so only the flags tell the two ends apart:
			// true for the primary key end and false for the foreign key end.
			relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", true);
			relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", false);
			return relation;
		}
	}
	
	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and BudgetChartTmplCostSplitUpInclusionEntity over the 1:n relation they have, using the relation between the fields: BudgetBudgetOption.BudId - BudgetChartTmplCostSplitUpInclusion.BudId</summary>
	public virtual IEntityRelation BudgetChartTmplCostSplitUpInclusionEntityUsingBudId
	{
		get
		{
			IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetChartTmplCostSplitUpInclusions", true);
			relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetChartTmplCostSplitUpInclusionFields.BudId);
			relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", true);
			relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTmplCostSplitUpInclusionEntity", false);
			return relation;
		}
	}
	
	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and BudgetCompletionStatusEntity over the 1:n relation they have, using the relation between the fields: BudgetBudgetOption.BudId - BudgetCompletionStatus.BudId</summary>
	public virtual IEntityRelation BudgetCompletionStatusEntityUsingBudId
	{
		get
		{
			IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCompletionStatuses", true);
			relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetCompletionStatusFields.BudId);
			relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", true);
			relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCompletionStatusEntity", false);
			return relation;
		}
	}
	
	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and BudgetConsolidatedCrewCostEntity over the 1:n relation they have, using the relation between the fields: BudgetBudgetOption.BudId - BudgetConsolidatedCrewCost.BudId</summary>
	public virtual IEntityRelation BudgetConsolidatedCrewCostEntityUsingBudId
	{
		get
		{
			IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetConsolidatedCrewCosts", true);
			relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetConsolidatedCrewCostFields.BudId);
			relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", true);
			relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetConsolidatedCrewCostEntity", false);
			return relation;
		}
	}
	
	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and BudgetCrewCostEntity over the 1:n relation they have, using the relation between the fields: BudgetBudgetOption.BudId - BudgetCrewCost.BudId</summary>
	public virtual IEntityRelation BudgetCrewCostEntityUsingBudId
	{
		get
		{
			IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrewCosts", true);
			relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetCrewCostFields.BudId);
			relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", true);
			relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewCostEntity", false);
			return relation;
		}
	}
	
	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and BudgetCrewOtherCrewCostEntity over the 1:n relation they have, using the relation between the fields: BudgetBudgetOption.BudId - BudgetCrewOtherCrewCost.BudId</summary>
	public virtual IEntityRelation BudgetCrewOtherCrewCostEntityUsingBudId
	{
		get
		{
			IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrewOtherCrewCosts", true);
			relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetCrewOtherCrewCostFields.BudId);
			relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", true);
			relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewOtherCrewCostEntity", false);
			return relation;
		}
	}
	
	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and BudgetCrewProjectedBudgetEntity over the 1:n relation they have, using the relation between the fields: BudgetBudgetOption.BudId - BudgetCrewProjectedBudget.BudId</summary>
	public virtual IEntityRelation BudgetCrewProjectedBudgetEntityUsingBudId
	{
		get
		{
			// The mapped name here is "BudgetCrewProjectedBudgetEntities" and not the plain plural
			// used by the other children. The navigator on the entity must carry the same name.
			IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrewProjectedBudgetEntities", true);
			relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetCrewProjectedBudgetFields.BudId);
			relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", true);
			relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewProjectedBudgetEntity", false);
			return relation;
		}
	}
	
	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and BudgetCrewTrainingCostsEntity over the 1:n relation they have, using the relation between the fields: BudgetBudgetOption.BudId - BudgetCrewTrainingCosts.BtcBudId</summary>
	public virtual IEntityRelation BudgetCrewTrainingCostsEntityUsingBtcBudId
	{
		get
		{
			// The mapped name "BudgetCrewTrainingCosts" is the same as the entity name without the
			// Entity suffix, because that name is already plural.
			IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrewTrainingCosts", true);
			relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetCrewTrainingCostsFields.BtcBudId);
			relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", true);
			relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewTrainingCostsEntity", false);
			return relation;
		}
	}
	
	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and BudgetCrwcomplementEntity over the 1:n relation they have, using the relation between the fields: BudgetBudgetOption.BudId - BudgetCrwcomplement.BudId</summary>
	public virtual IEntityRelation BudgetCrwcomplementEntityUsingBudId
	{
		get
		{
			IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrwcomplements", true);
			relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetCrwcomplementFields.BudId);
			relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", true);
			relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwcomplementEntity", false);
			return relation;
		}
	}
	
	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and BudgetDistributionDetailEntity over the 1:n relation they have, using the relation between the fields: BudgetBudgetOption.BudId - BudgetDistributionDetail.BudId</summary>
	public virtual IEntityRelation BudgetDistributionDetailEntityUsingBudId
	{
		get
		{
			IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetDistributionDetails", true);
			relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetDistributionDetailFields.BudId);
			relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", true);
			relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetDistributionDetailEntity", false);
			return relation;
		}
	}
	
	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and BudgetMasterVsOperationalCostDiffEntity over the 1:n relation they have, using the relation between the fields: BudgetBudgetOption.BudId - BudgetMasterVsOperationalCostDiff.BudId</summary>
	public virtual IEntityRelation BudgetMasterVsOperationalCostDiffEntityUsingBudId
	{
		get
		{
			IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetMasterVsOperationalCostDiffs", true);
			relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetMasterVsOperationalCostDiffFields.BudId);
			relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", true);
			relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetMasterVsOperationalCostDiffEntity", false);
			return relation;
		}
	}
	
	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and BudgetMgmtServicesIncludedEntity over the 1:n relation they have, using the relation between the fields: BudgetBudgetOption.BudId - BudgetMgmtServicesIncluded.BudId</summary>
	public virtual IEntityRelation BudgetMgmtServicesIncludedEntityUsingBudId
	{
		get
		{
			// The mapped name adds an s to a name that already ends in Included, giving
			// "BudgetMgmtServicesIncludeds". It has to stay spelled this way to match the
			// navigator.
			IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetMgmtServicesIncludeds", true);
			relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetMgmtServicesIncludedFields.BudId);
			relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", true);
			relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetMgmtServicesIncludedEntity", false);
			return relation;
		}
	}
	
	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and BudgetNoteEntity over the 1:n relation they have, using the relation between the fields: BudgetBudgetOption.BudId - BudgetNote.BudId</summary>
	public virtual IEntityRelation BudgetNoteEntityUsingBudId
	{
		get
		{
			IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetNotes", true);
			relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetNoteFields.BudId);
			relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", true);
			relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetNoteEntity", false);
			return relation;
		}
	}
	
	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and BudgetOptionStatusHistoryEntity over the 1:n relation they have, using the relation between the fields: BudgetBudgetOption.BudId - BudgetOptionStatusHistory.BudId</summary>
	public virtual IEntityRelation BudgetOptionStatusHistoryEntityUsingBudId
	{
		get
		{
			// The status history is a collection of entries, one-to-many from the option. The
			// current status is a separate many-to-one relation through BosId further down.
			IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetOptionStatusHistories", true);
			relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetOptionStatusHistoryFields.BudId);
			relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", true);
			relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetOptionStatusHistoryEntity", false);
			return relation;
		}
	}
	
	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and BudgetSfDocumentUploadLogEntity over the 1:n relation they have, using the relation between the fields: BudgetBudgetOption.BudId - BudgetSfDocumentUploadLog.BudId</summary>
	public virtual IEntityRelation BudgetSfDocumentUploadLogEntityUsingBudId
	{
		get
		{
			IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetSfDocumentUploadLogs", true);
			relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetSfDocumentUploadLogFields.BudId);
			relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", true);
			relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfDocumentUploadLogEntity", false);
			return relation;
		}
	}
	
	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and BudgetSummaryOperationalTotalEntity over the 1:n relation they have, using the relation between the fields: BudgetBudgetOption.BudId - BudgetSummaryOperationalTotal.BudId</summary>
	public virtual IEntityRelation BudgetSummaryOperationalTotalEntityUsingBudId
	{
		get
		{
			IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetSummaryOperationalTotals", true);
			relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetSummaryOperationalTotalFields.BudId);
			relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", true);
			relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSummaryOperationalTotalEntity", false);
			return relation;
		}
	}
	
	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and BudgetSummaryTotalEntity over the 1:n relation they have, using the relation between the fields: BudgetBudgetOption.BudId - BudgetSummaryTotal.BudId</summary>
	public virtual IEntityRelation BudgetSummaryTotalEntityUsingBudId
	{
		get
		{
			IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetSummaryTotals", true);
			relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetSummaryTotalFields.BudId);
			relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", true);
			relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSummaryTotalEntity", false);
			return relation;
		}
	}
	
	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and BudgetSupportingDocEntity over the 1:n relation they have, using the relation between the fields: BudgetBudgetOption.BudId - BudgetSupportingDoc.BudId</summary>
	public virtual IEntityRelation BudgetSupportingDocEntityUsingBudId
	{
		get
		{
			IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetSupportingDocs", true);
			relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetSupportingDocFields.BudId);
			relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", true);
			relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSupportingDocEntity", false);
			return relation;
		}
	}
	
	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and BudgetTechnicalCostEntity over the 1:n relation they have, using the relation between the fields: BudgetBudgetOption.BudId - BudgetTechnicalCost.BudId</summary>
	public virtual IEntityRelation BudgetTechnicalCostEntityUsingBudId
	{
		get
		{
			IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetTechnicalCosts", true);
			relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetTechnicalCostFields.BudId);
			relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", true);
			relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetTechnicalCostEntity", false);
			return relation;
		}
	}
	
	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and BudgetTechnicalLubeOilEntity over the 1:n relation they have, using the relation between the fields: BudgetBudgetOption.BudId - BudgetTechnicalLubeOil.BudId</summary>
	public virtual IEntityRelation BudgetTechnicalLubeOilEntityUsingBudId
	{
		get
		{
			IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetTechnicalLubeOils", true);
			relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetTechnicalLubeOilFields.BudId);
			relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", true);
			relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetTechnicalLubeOilEntity", false);
			return relation;
		}
	}
	
	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and BudgetTechnicalProjectedBudgetEntity over the 1:n relation they have, using the relation between the fields: BudgetBudgetOption.BudId - BudgetTechnicalProjectedBudget.BudId</summary>
	public virtual IEntityRelation BudgetTechnicalProjectedBudgetEntityUsingBudId
	{
		get
		{
			IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetTechnicalProjectedBudgets", true);
			relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetTechnicalProjectedBudgetFields.BudId);
			relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", true);
			relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetTechnicalProjectedBudgetEntity", false);
			return relation;
		}
	}
	
	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and BudgetVictualingCostEntity over the 1:n relation they have, using the relation between the fields: BudgetBudgetOption.BudId - BudgetVictualingCost.BudId</summary>
	public virtual IEntityRelation BudgetVictualingCostEntityUsingBudId
	{
		get
		{
			IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetVictualingCosts", true);
			relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetVictualingCostFields.BudId);
			relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", true);
			relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetVictualingCostEntity", false);
			return relation;
		}
	}
	
	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and BudgetHeaderEntity over the m:1 relation they have, using the relation between the fields: BudgetHeader.BghId - BudgetBudgetOption.BghId</summary>
	public virtual IEntityRelation BudgetHeaderEntityUsingBghId
	{
		get
		{
			// Many-to-one relations pass false as the flag, because BudgetBudgetOption is not the
			// primary key side. The field pair still puts the primary key, BudgetHeader.BghId,
			// first.
			IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetHeader", false);
			// The foreign key BghId on the option joins to the header key of the same name. An
			// option whose BghId is null has no header row to join to.
			relation.AddEntityFieldPair(BudgetHeaderFields.BghId, BudgetBudgetOptionFields.BghId);
			relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetHeaderEntity", false);
			// The flags are the other way round from the one-to-many relations: false for the
			// header on the primary key side and true for BudgetBudgetOption on the foreign key
			// side.
			relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", true);
			return relation;
		}
	}
	
	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and ChartHeaderEntity over the m:1 relation they have, using the relation between the fields: ChartHeader.ChhId - BudgetBudgetOption.ChhId</summary>
	public virtual IEntityRelation ChartHeaderEntityUsingChhId
	{
		get
		{
			// The mapped name is singular, "ChartHeader", as a single reference navigator, not a
			// collection.
			IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ChartHeader", false);
			relation.AddEntityFieldPair(ChartHeaderFields.ChhId, BudgetBudgetOptionFields.ChhId);
			relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
			relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", true);
			return relation;
		}
	}
	
	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and BudgetBidRequestEntity over the m:1 relation they have, using the relation between the fields: BudgetBidRequest.BidId - BudgetBudgetOption.BidId</summary>
	public virtual IEntityRelation BudgetBidRequestEntityUsingBidId
	{
		get
		{
			// BidId on the option refers to the bid request. Each option points at no more than
			// one request, while one request may have many options.
			IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetBidRequest", false);
			relation.AddEntityFieldPair(BudgetBidRequestFields.BidId, BudgetBudgetOptionFields.BidId);
			relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", false);
			relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", true);
			return relation;
		}
	}
	
	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and BudgetBidRequestsCrwoptionEntity over the m:1 relation they have, using the relation between the fields: BudgetBidRequestsCrwoption.CopId - BudgetBudgetOption.CopId</summary>
	public virtual IEntityRelation BudgetBidRequestsCrwoptionEntityUsingCopId
	{
		get
		{
			// CopId links the option to a crew option row of the bid request. This reference is
			// separate from the BidId relation above, so the two can be joined apart from each
			// other.
			IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetBidRequestsCrwoption", false);
			relation.AddEntityFieldPair(BudgetBidRequestsCrwoptionFields.CopId, BudgetBudgetOptionFields.CopId);
			relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestsCrwoptionEntity", false);
			relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", true);
			return relation;
		}
	}
	
	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and BudgetBudgetOptionEntity over the m:1 relation they have, using the relation between the fields: BudgetBudgetOption.BudId - BudgetBudgetOption.BudIdRef</summary>
	public virtual IEntityRelation BudgetBudgetOptionEntityUsingBudIdBudIdRef
	{
		get
		{
			// The mapped name is singular, "BudgetBudgetOption", for the single option referenced
			// through BudIdRef. It must not be confused with the plural collection navigator of
			// the reverse relation.
			IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetBudgetOption", false);
			// The field pair is the same as in the one-to-many self relation, with BudId as the
			// key and BudIdRef as the reference. Only the relation type, the name and the flags
			// differ between the two.
			relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetBudgetOptionFields.BudIdRef);
			// Here false marks the primary key end and true the foreign key end, the reverse of
			// the one-to-many self relation. Both ends are the same entity, so these flags are
			// what tell the two roles apart.
			relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", false);
			relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", true);
			return relation;
		}
	}
	
	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and BudgetBudgetOptionStatuEntity over the m:1 relation they have, using the relation between the fields: BudgetBudgetOptionStatu.BosId - BudgetBudgetOption.BosId</summary>
	public virtual IEntityRelation BudgetBudgetOptionStatuEntityUsingBosId
	{
		get
		{
			// The name "BudgetBudgetOptionStatu" is used as it stands, and the mapped name and the
			// entity lookup below must both keep that exact spelling.
			IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetBudgetOptionStatu", false);
			// BosId holds the current status of the option. Earlier statuses are kept through the
			// status history relation.
			relation.AddEntityFieldPair(BudgetBudgetOptionStatuFields.BosId, BudgetBudgetOptionFields.BosId);
			relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionStatuEntity", false);
			relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", true);
			return relation;
		}
	}
	
	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and BudgetBudgetTypeEntity over the m:1 relation they have, using the relation between the fields: BudgetBudgetType.BdtId - BudgetBudgetOption.BdtId</summary>
	public virtual IEntityRelation BudgetBudgetTypeEntityUsingBdtId
	{
		get
		{
			// BdtId selects the budget type of the option.
			IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetBudgetType", false);
			relation.AddEntityFieldPair(BudgetBudgetTypeFields.BdtId, BudgetBudgetOptionFields.BdtId);
			relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetTypeEntity", false);
			relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", true);
			return relation;
		}
	}
	
	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and BudgetChartTemplateHdrEntity over the m:1 relation they have, using the relation between the fields: BudgetChartTemplateHdr.BchId - BudgetBudgetOption.CoaId</summary>
	public virtual IEntityRelation BudgetChartTemplateHdrEntityUsingCoaId
	{
		get
		{
			// The mapped name is the template header, but the option column joined is CoaId and
			// the header column is BchId.
			IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetChartTemplateHdr", false);
			relation.AddEntityFieldPair(BudgetChartTemplateHdrFields.BchId, BudgetBudgetOptionFields.CoaId);
			relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateHdrEntity", false);
			relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", true);
			return relation;
		}
	}
	
	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and BudgetCrwAssumpWageScaleTypesHdrEntity over the m:1 relation they have, using the relation between the fields: BudgetCrwAssumpWageScaleTypesHdr.WthId - BudgetBudgetOption.WthId</summary>
	public virtual IEntityRelation BudgetCrwAssumpWageScaleTypesHdrEntityUsingWthId
	{
		get
		{
			// WthId joins the option to the header of its wage scale types.
			IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetCrwAssumpWageScaleTypesHdr", false);
			relation.AddEntityFieldPair(BudgetCrwAssumpWageScaleTypesHdrFields.WthId, BudgetBudgetOptionFields.WthId);
			relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpWageScaleTypesHdrEntity", false);
			relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", true);
			return relation;
		}
	}
	
	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and CrewWageAgreementTypeEntity over the m:1 relation they have, using the relation between the fields: CrewWageAgreementType.WatId - BudgetBudgetOption.WatId</summary>
	public virtual IEntityRelation CrewWageAgreementTypeEntityUsingWatId
	{
		get
		{
			// WatId joins the option to a crew wage agreement type.
			IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewWageAgreementType", false);
			relation.AddEntityFieldPair(CrewWageAgreementTypeFields.WatId, BudgetBudgetOptionFields.WatId);
			relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewWageAgreementTypeEntity", false);
			relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", true);
			return relation;
		}
	}
	
	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and CurrencyEntity over the m:1 relation they have, using the relation between the fields: Currency.CurId - BudgetBudgetOption.CurId</summary>
	public virtual IEntityRelation CurrencyEntityUsingCurId
	{
		get
		{
			// CurId gives the currency the option is expressed in. Each option references one
			// currency, which many options may share.
			IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Currency", false);
			relation.AddEntityFieldPair(CurrencyFields.CurId, BudgetBudgetOptionFields.CurId);
			relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", false);
			relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", true);
			return relation;
		}
	}
	
	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and VesselWageGroupTypeEntity over the m:1 relation they have, using the relation between the fields: VesselWageGroupType.VwgId - BudgetBudgetOption.VwgId</summary>
	public virtual IEntityRelation VesselWageGroupTypeEntityUsingVwgId
	{
		get
		{
			// VwgId joins the option to a vessel wage group type.
			IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselWageGroupType", false);
			relation.AddEntityFieldPair(VesselWageGroupTypeFields.VwgId, BudgetBudgetOptionFields.VwgId);
			relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselWageGroupTypeEntity", false);
			relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", true);
			return relation;
		}
	}

	
	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and the specified sub type entity named first parameter over the super/sub type relation</summary>
	public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
	{
		// No case is listed, so every subtype name ends in default and the method always returns
		// null. Callers must handle null.
		IEntityRelation toReturn = null;
		// The match on the name is exact and case sensitive, as with any switch on a string. A
		// null name also goes to default and does not throw.
		switch(subTypeEntityName)
		{
			default:
				break;
		}
		return toReturn;
	}

	/// <summary>Returns a new IEntityRelation object, between BudgetBudgetOptionEntity and the super type entity (if applicable)</summary>
	public virtual IEntityRelation GetSuperTypeRelation()
	{
		// This always returns null, because the code defines no supertype for
		// BudgetBudgetOptionEntity and there is no supertype join to build.
		return null;
	}
	#endregion


}
}
