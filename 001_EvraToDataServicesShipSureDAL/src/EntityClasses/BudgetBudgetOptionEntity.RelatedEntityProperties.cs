///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetBudgetOption'.<br/><br/></summary>
	public partial class BudgetBudgetOptionEntity : CommonEntityBase
	{
		/// <summary>The BudSerialNumber property of the Entity BudgetBudgetOption<br/><br/></summary>
		public virtual Nullable<System.Int32> BudSerialNumber
		{
			// Nullable, so a missing serial number reads as null rather than zero.
			get { return (Nullable<System.Int32>)GetValue((int)BudgetBudgetOptionFieldIndex.BudSerialNumber, false); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.BudSerialNumber, value); }
		}

		/// <summary>The BudUpdatedBy property of the Entity BudgetBudgetOption<br/><br/></summary>
		public virtual System.String BudUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetBudgetOptionFieldIndex.BudUpdatedBy, true); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.BudUpdatedBy, value); }
		}

		/// <summary>The BudUpdatedOn property of the Entity BudgetBudgetOption<br/><br/></summary>
		public virtual Nullable<System.DateTime> BudUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetBudgetOptionFieldIndex.BudUpdatedOn, false); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.BudUpdatedOn, value); }
		}

		/// <summary>The ChhId property of the Entity BudgetBudgetOption<br/><br/></summary>
		public virtual System.String ChhId
		{
			get { return (System.String)GetValue((int)BudgetBudgetOptionFieldIndex.ChhId, true); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.ChhId, value); }
		}

		/// <summary>The CoaId property of the Entity BudgetBudgetOption<br/><br/></summary>
		public virtual System.String CoaId
		{
			get { return (System.String)GetValue((int)BudgetBudgetOptionFieldIndex.CoaId, true); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.CoaId, value); }
		}

		/// <summary>The CopId property of the Entity BudgetBudgetOption<br/><br/></summary>
		public virtual System.String CopId
		{
			get { return (System.String)GetValue((int)BudgetBudgetOptionFieldIndex.CopId, true); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.CopId, value); }
		}

		/// <summary>The CurId property of the Entity BudgetBudgetOption<br/><br/></summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)BudgetBudgetOptionFieldIndex.CurId, true); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.CurId, value); }
		}

		/// <summary>The Rowguid property of the Entity BudgetBudgetOption<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			// Rowguid is a non-nullable Guid; reading it when the field holds no value relies on
			// the base GetValue returning a default for the type.
			get { return (System.Guid)GetValue((int)BudgetBudgetOptionFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.Rowguid, value); }
		}

		/// <summary>The VwgId property of the Entity BudgetBudgetOption<br/><br/></summary>
		public virtual System.String VwgId
		{
			get { return (System.String)GetValue((int)BudgetBudgetOptionFieldIndex.VwgId, true); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.VwgId, value); }
		}

		/// <summary>The WatId property of the Entity BudgetBudgetOption<br/><br/></summary>
		public virtual System.String WatId
		{
			get { return (System.String)GetValue((int)BudgetBudgetOptionFieldIndex.WatId, true); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.WatId, value); }
		}

		/// <summary>The WstId property of the Entity BudgetBudgetOption<br/><br/></summary>
		public virtual System.String WstId
		{
			get { return (System.String)GetValue((int)BudgetBudgetOptionFieldIndex.WstId, true); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.WstId, value); }
		}

		/// <summary>The WthId property of the Entity BudgetBudgetOption<br/><br/></summary>
		public virtual System.String WthId
		{
			get { return (System.String)GetValue((int)BudgetBudgetOptionFieldIndex.WthId, true); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.WthId, value); }
		}

		/// <summary>Gets / sets the value of the BudgetCrwGenericNodeCost collection<br/><br/>This collection represents the navigator of the (1:n) relation for the Generic Node Cost entity.<br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetCrwGenericNodeCostEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwGenericNodeCostEntity> BudgetCrwGenericNodeCosts
		{
			// The collection is created on first access and then cached in its field, so the
			// getter never returns null. "BudgetBudgetOption" names the navigator on the child
			// entity that points back to this option.
			get { return GetOrCreateEntityCollection<BudgetCrwGenericNodeCostEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwGenericNodeCostEntityFactory>("BudgetBudgetOption", true, false, ref _budgetCrwGenericNodeCosts); }
		}

		/// <summary>Gets / sets the value of the BudgetBudgetOption collection<br/><br/>This collection represents the navigator of the (1:n) relation for the Full Budget Option entity.<br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetBudgetOptionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBudgetOptionEntity> BudgetBudgetOptions
		{
			// Child options whose BudgetBudgetOption navigator points back at this option; this is
			// the reverse side of the self reference above.
			get { return GetOrCreateEntityCollection<BudgetBudgetOptionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBudgetOptionEntityFactory>("BudgetBudgetOption", true, false, ref _budgetBudgetOptions); }
		}

		/// <summary>Gets / sets the value of the BudgetChartTmplCostSplitUpInclusion collection<br/><br/>This collection represents the navigator of the (1:n) relation for the Crew Cost Template Distribution (up/in)/ Cost Splits entity.<br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetChartTmplCostSplitUpInclusionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartTmplCostSplitUpInclusionEntity> BudgetChartTmplCostSplitUpInclusions
		{
			get { return GetOrCreateEntityCollection<BudgetChartTmplCostSplitUpInclusionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetChartTmplCostSplitUpInclusionEntityFactory>("BudgetBudgetOption", true, false, ref _budgetChartTmplCostSplitUpInclusions); }
		}

		/// <summary>Gets / sets the value of the BudgetCompletionStatus collection<br/><br/>This collection represents the navigator of the (1:n) relation for the BudgetCompletionStatus entity.<br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetCompletionStatusEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCompletionStatusEntity> BudgetCompletionStatuses
		{
			get { return GetOrCreateEntityCollection<BudgetCompletionStatusEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCompletionStatusEntityFactory>("BudgetBudgetOption", true, false, ref _budgetCompletionStatuses); }
		}

		/// <summary>Gets / sets the value of the BudgetConsolidatedCrewCost collection<br/><br/>This collection represents the navigator of the (1:n) relation for the Crew Cost Summary entity.<br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetConsolidatedCrewCostEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetConsolidatedCrewCostEntity> BudgetConsolidatedCrewCosts
		{
			get { return GetOrCreateEntityCollection<BudgetConsolidatedCrewCostEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetConsolidatedCrewCostEntityFactory>("BudgetBudgetOption", true, false, ref _budgetConsolidatedCrewCosts); }
		}

		/// <summary>Gets / sets the value of the BudgetCrewCost collection<br/><br/>This collection represents the navigator of the (1:n) relation for the Crew Cost entity.<br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetCrewCostEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewCostEntity> BudgetCrewCosts
		{
			get { return GetOrCreateEntityCollection<BudgetCrewCostEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrewCostEntityFactory>("BudgetBudgetOption", true, false, ref _budgetCrewCosts); }
		}

		/// <summary>Gets / sets the value of the BudgetCrewOtherCrewCost collection<br/><br/>This collection represents the navigator of the (1:n) relation for the Other Crew Cost Template entity.<br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetCrewOtherCrewCostEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewOtherCrewCostEntity> BudgetCrewOtherCrewCosts
		{
			get { return GetOrCreateEntityCollection<BudgetCrewOtherCrewCostEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrewOtherCrewCostEntityFactory>("BudgetBudgetOption", true, false, ref _budgetCrewOtherCrewCosts); }
		}

		/// <summary>Gets / sets the value of the BudgetCrewProjectedBudget collection<br/><br/>This collection represents the navigator of the (1:n) relation for the Crew Project Budget Estimate entity.<br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetCrewProjectedBudgetEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewProjectedBudgetEntity> BudgetCrewProjectedBudgetEntities
		{
			get { return GetOrCreateEntityCollection<BudgetCrewProjectedBudgetEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrewProjectedBudgetEntityFactory>("BudgetBudgetOption", true, false, ref _budgetCrewProjectedBudgetEntities); }
		}

		/// <summary>Gets / sets the value of the BudgetCrewTrainingCosts collection<br/><br/>This collection represents the navigator of the (1:n) relation for the Crew Training cost entity.<br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetCrewTrainingCostsEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewTrainingCostsEntity> BudgetCrewTrainingCosts
		{
			get { return GetOrCreateEntityCollection<BudgetCrewTrainingCostsEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrewTrainingCostsEntityFactory>("BudgetBudgetOption", true, false, ref _budgetCrewTrainingCosts); }
		}

		/// <summary>Gets / sets the value of the BudgetCrwcomplement collection<br/><br/>This collection represents the navigator of the (1:n) relation for the Crewing Matrix entity.<br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetCrwcomplementEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwcomplementEntity> BudgetCrwcomplements
		{
			get { return GetOrCreateEntityCollection<BudgetCrwcomplementEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwcomplementEntityFactory>("BudgetBudgetOption", true, false, ref _budgetCrwcomplements); }
		}

		/// <summary>Gets / sets the value of the BudgetDistributionDetail collection<br/><br/>This collection represents the navigator of the (1:n) relation for the Budget Cost Distribution entity.<br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetDistributionDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetDistributionDetailEntity> BudgetDistributionDetails
		{
			get { return GetOrCreateEntityCollection<BudgetDistributionDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetDistributionDetailEntityFactory>("BudgetBudgetOption", true, false, ref _budgetDistributionDetails); }
		}

		/// <summary>Gets / sets the value of the BudgetMasterVsOperationalCostDiff collection<br/><br/>This collection represents the navigator of the (1:n) relation for the BudgetMasterVsOperationalCostDiff entity.<br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetMasterVsOperationalCostDiffEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetMasterVsOperationalCostDiffEntity> BudgetMasterVsOperationalCostDiffs
		{
			get { return GetOrCreateEntityCollection<BudgetMasterVsOperationalCostDiffEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetMasterVsOperationalCostDiffEntityFactory>("BudgetBudgetOption", true, false, ref _budgetMasterVsOperationalCostDiffs); }
		}

		/// <summary>Gets / sets the value of the BudgetMgmtServicesIncluded collection<br/><br/>This collection represents the navigator of the (1:n) relation for the Management Services entity.<br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetMgmtServicesIncludedEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetMgmtServicesIncludedEntity> BudgetMgmtServicesIncludeds
		{
			get { return GetOrCreateEntityCollection<BudgetMgmtServicesIncludedEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetMgmtServicesIncludedEntityFactory>("BudgetBudgetOption", true, false, ref _budgetMgmtServicesIncludeds); }
		}

		/// <summary>Gets / sets the value of the BudgetNote collection<br/><br/>This collection represents the navigator of the (1:n) relation for the Budget Notes entity.<br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetNoteEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetNoteEntity> BudgetNotes
		{
			get { return GetOrCreateEntityCollection<BudgetNoteEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetNoteEntityFactory>("BudgetBudgetOption", true, false, ref _budgetNotes); }
		}

		/// <summary>Gets / sets the value of the BudgetOptionStatusHistory collection<br/><br/>This collection represents the navigator of the (1:n) relation for the BudgetOptionStatusHistory entity.<br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetOptionStatusHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetOptionStatusHistoryEntity> BudgetOptionStatusHistories
		{
			get { return GetOrCreateEntityCollection<BudgetOptionStatusHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetOptionStatusHistoryEntityFactory>("BudgetBudgetOption", true, false, ref _budgetOptionStatusHistories); }
		}

		/// <summary>Gets / sets the value of the BudgetSfDocumentUploadLog collection<br/><br/>This collection represents the navigator of the (1:n) relation for the BudgetSfDocumentUploadLog entity.<br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetSfDocumentUploadLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfDocumentUploadLogEntity> BudgetSfDocumentUploadLogs
		{
			get { return GetOrCreateEntityCollection<BudgetSfDocumentUploadLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSfDocumentUploadLogEntityFactory>("BudgetBudgetOption", true, false, ref _budgetSfDocumentUploadLogs); }
		}

		/// <summary>Gets / sets the value of the BudgetSummaryOperationalTotal collection<br/><br/>This collection represents the navigator of the (1:n) relation for the BudgetSummaryOperationalTotal entity.<br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetSummaryOperationalTotalEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSummaryOperationalTotalEntity> BudgetSummaryOperationalTotals
		{
			get { return GetOrCreateEntityCollection<BudgetSummaryOperationalTotalEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSummaryOperationalTotalEntityFactory>("BudgetBudgetOption", true, false, ref _budgetSummaryOperationalTotals); }
		}

		/// <summary>Gets / sets the value of the BudgetSummaryTotal collection<br/><br/>This collection represents the navigator of the (1:n) relation for the Budget Summary entity.<br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetSummaryTotalEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSummaryTotalEntity> BudgetSummaryTotals
		{
			get { return GetOrCreateEntityCollection<BudgetSummaryTotalEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSummaryTotalEntityFactory>("BudgetBudgetOption", true, false, ref _budgetSummaryTotals); }
		}

		/// <summary>Gets / sets the value of the BudgetSupportingDoc collection<br/><br/>This collection represents the navigator of the (1:n) relation for the BudgetSupportingDoc entity.<br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetSupportingDocEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSupportingDocEntity> BudgetSupportingDocs
		{
			get { return GetOrCreateEntityCollection<BudgetSupportingDocEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSupportingDocEntityFactory>("BudgetBudgetOption", true, false, ref _budgetSupportingDocs); }
		}

		/// <summary>Gets / sets the value of the BudgetTechnicalCost collection<br/><br/>This collection represents the navigator of the (1:n) relation for the Technical Cost entity.<br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetTechnicalCostEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetTechnicalCostEntity> BudgetTechnicalCosts
		{
			get { return GetOrCreateEntityCollection<BudgetTechnicalCostEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetTechnicalCostEntityFactory>("BudgetBudgetOption", true, false, ref _budgetTechnicalCosts); }
		}

		/// <summary>Gets / sets the value of the BudgetTechnicalLubeOil collection<br/><br/>This collection represents the navigator of the (1:n) relation for the Technical Lube Oil entity.<br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetTechnicalLubeOilEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetTechnicalLubeOilEntity> BudgetTechnicalLubeOils
		{
			get { return GetOrCreateEntityCollection<BudgetTechnicalLubeOilEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetTechnicalLubeOilEntityFactory>("BudgetBudgetOption", true, false, ref _budgetTechnicalLubeOils); }
		}

		/// <summary>Gets / sets the value of the BudgetTechnicalProjectedBudget collection<br/><br/>This collection represents the navigator of the (1:n) relation for the Technical Project Budget Estimate entity.<br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetTechnicalProjectedBudgetEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetTechnicalProjectedBudgetEntity> BudgetTechnicalProjectedBudgets
		{
			get { return GetOrCreateEntityCollection<BudgetTechnicalProjectedBudgetEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetTechnicalProjectedBudgetEntityFactory>("BudgetBudgetOption", true, false, ref _budgetTechnicalProjectedBudgets); }
		}

		/// <summary>Gets / sets the value of the BudgetVictualingCost collection<br/><br/>This collection represents the navigator of the (1:n) relation for the Victualling Cost entity.<br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetVictualingCostEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetVictualingCostEntity> BudgetVictualingCosts
		{
			get { return GetOrCreateEntityCollection<BudgetVictualingCostEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetVictualingCostEntityFactory>("BudgetBudgetOption", true, false, ref _budgetVictualingCosts); }
		}

		/// <summary>Gets / sets related entity of type 'BudgetHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual BudgetHeaderEntity BudgetHeader
		{
			get { return _budgetHeader; }
			set
			{
				// While the entity is being deserialized, the related entity is linked directly
				// and no change notification is raised. Otherwise the navigator setter also keeps
				// the reverse BudgetBudgetOptions collection in step.
				if(this.IsDeserializing)
				{
					SetupSyncBudgetHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetBudgetOptions", "BudgetHeader", _budgetHeader, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ChartHeaderEntity ChartHeader
		{
			get { return _chartHeader; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncChartHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetBudgetOptions", "ChartHeader", _chartHeader, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'BudgetBidRequestEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual BudgetBidRequestEntity BudgetBidRequest
		{
			get { return _budgetBidRequest; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBudgetBidRequest(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetBudgetOptions", "BudgetBidRequest", _budgetBidRequest, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'BudgetBidRequestsCrwoptionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual BudgetBidRequestsCrwoptionEntity BudgetBidRequestsCrwoption
		{
			get { return _budgetBidRequestsCrwoption; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBudgetBidRequestsCrwoption(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetBudgetOptions", "BudgetBidRequestsCrwoption", _budgetBidRequestsCrwoption, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'BudgetBudgetOptionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual BudgetBudgetOptionEntity BudgetBudgetOption
		{
			get { return _budgetBudgetOption; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBudgetBudgetOption(value);
				}
				else
				{
					// Self reference: an option can point to another option as its parent, and
					// that parent lists it in its own BudgetBudgetOptions collection.
					SetSingleRelatedEntityNavigator(value, "BudgetBudgetOptions", "BudgetBudgetOption", _budgetBudgetOption, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'BudgetBudgetOptionStatuEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual BudgetBudgetOptionStatuEntity BudgetBudgetOptionStatu
		{
			get { return _budgetBudgetOptionStatu; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBudgetBudgetOptionStatu(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetBudgetOptions", "BudgetBudgetOptionStatu", _budgetBudgetOptionStatu, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'BudgetBudgetTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual BudgetBudgetTypeEntity BudgetBudgetType
		{
			get { return _budgetBudgetType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBudgetBudgetType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetBudgetOptions", "BudgetBudgetType", _budgetBudgetType, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'BudgetChartTemplateHdrEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual BudgetChartTemplateHdrEntity BudgetChartTemplateHdr
		{
			get { return _budgetChartTemplateHdr; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBudgetChartTemplateHdr(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetBudgetOptions", "BudgetChartTemplateHdr", _budgetChartTemplateHdr, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'BudgetCrwAssumpWageScaleTypesHdrEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual BudgetCrwAssumpWageScaleTypesHdrEntity BudgetCrwAssumpWageScaleTypesHdr
		{
			get { return _budgetCrwAssumpWageScaleTypesHdr; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBudgetCrwAssumpWageScaleTypesHdr(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetBudgetOptions", "BudgetCrwAssumpWageScaleTypesHdr", _budgetCrwAssumpWageScaleTypesHdr, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewWageAgreementTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewWageAgreementTypeEntity CrewWageAgreementType
		{
			get { return _crewWageAgreementType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewWageAgreementType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetBudgetOptions", "CrewWageAgreementType", _crewWageAgreementType, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CurrencyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CurrencyEntity Currency
		{
			get { return _currency; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCurrency(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetBudgetOptions", "Currency", _currency, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselWageGroupTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselWageGroupTypeEntity VesselWageGroupType
		{
			get { return _vesselWageGroupType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselWageGroupType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetBudgetOptions", "VesselWageGroupType", _vesselWageGroupType, true); 
				}
			}
		}

		/// <summary>The InheritanceHierarchyType value for the entity represented by this object instance. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// This entity is not part of an inheritance hierarchy, so it maps to a single table
			// and has no supertype.
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary>
		/// Returns true or false whether this entity is a subtype or not. If this entity is a subtype, it means that this entity points with his PK to the PK of a supertype, and can be cast to that supertype.
		/// </summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>The active EntityInheritance based Type enum value for the entity represented by this object instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity; } 
		}

		/// <summary>Method which is called when the entity is initialized. Is called from all constructors</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START InitializedHandler
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Used for easier exposing the IDataErrorInfo implementations for easier databinding. </summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// Gets the entity is valid
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only when the value actually changes, so repeated
				// validations with the same outcome raise nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}
		/// <summary>
		/// Returns true if entity passes business rules
		/// </summary>
		public bool ValidateThis()
		{
			// Each rule returns an error message for its field, or null or empty when it passes.
			// Errors are added and never cleared here, so an error set earlier stays until
			// something else removes it, and IsValidEntity stays false.
			foreach (var rule in _validationRules)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The final false argument is passed through unchanged. The property change is
					// then raised so bound controls read the new field error.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Valid means no field errors at all, including errors set through
			// SetRelatedEntityFieldError and not only by the rules run here. A null error
			// dictionary counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit fields by name suffix over every field of the entity, not by fixed field
		/// names. Any field whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is
		/// written, so renaming a field to such a suffix changes what gets stamped.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on each save. Saving fails
			// if no IContextUserService is registered, unless ByPassAutoAuditing is set.
			var context = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var field in Fields.GetFieldNames())
			{
				// Creation fields are written only while the entity is new. Update fields are
				// written on every save, so a new record gets the same user and time for both.
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the CreatedBy and UpdatedBy fields
						// keep whatever value they had; they are not cleared. The user is looked
						// up again for each matching field.
						if (context.GetCurrentUser().UserId != null)
						{
							this.Fields[field].CurrentValue = context.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn"))
					{
						// Local server time from DateTime.Now, not UTC. Each field reads the clock
						// separately, so CreatedOn and UpdatedOn can differ by a small amount.
						this.Fields[field].CurrentValue = DateTime.Now; 
					}
				}
				if (field.EndsWith("UpdatedBy"))
				{
					if (context.GetCurrentUser().UserId != null)
					{
						this.Fields[field].CurrentValue = context.GetCurrentUser().UserId;
					}
				}
				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Defaults to false, so audit fields are stamped on every save unless a caller turns this
		/// off. The flag is not reset after a save.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Method which is called on before entity save
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Base handling runs first, before audit stamping, validation and key generation.
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing keeps any audit values the caller set, such as when
			// copying or importing records. Validation and key generation still run.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}		
			// Validation runs after audit stamping, so rules see the stamped user and time values.
			// Any rule that reports an error stops the save with an exception before a key is
			// generated.
			if (!ValidateThis())
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}
				// Thrown after any audit stamping has already run, so a failed save leaves the
				// UpdatedBy and UpdatedOn values (and CreatedBy and CreatedOn on new entities)
				// changed in memory. Each error message is placed on its own line after the fixed
				// heading.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}
			// A key is generated only for a new entity with exactly one primary key field, of type
			// string, whose value is still null. Composite keys, non-string keys and keys already
			// set by the caller are left alone.
			if(this.IsNew == true)
			{
				if(this.PrimaryKeyFields.Count == 1)
				{
					if(this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved only when a key is actually needed, so
							// entities with preset keys save without IPrimaryKeyGenerator being
							// registered.
							var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. When it says no, the key stays null and the save
							// goes on without one.
							if(pkGenerator.IsEvraToStandardIdentifier(this))
							{
								// The key is generated after validation has passed, so an entity
								// that fails validation never uses up a generated key.
								var newPk = pkGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newPk;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets other code put an error on a field of this entity and refresh bound controls. The
		/// error blocks the next save, because ValidateThis counts every field error.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		}
}
