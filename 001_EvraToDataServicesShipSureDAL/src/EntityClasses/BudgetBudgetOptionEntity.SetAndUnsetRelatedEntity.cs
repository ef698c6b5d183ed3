using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Serialization;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'BudgetBudgetOption'.<br/><br/>
	/// </summary>
	public partial class BudgetBudgetOptionEntity : CommonEntityBase
	{
		/// <summary>Method which will set the SyncTarget (a property in this entity with the same type as this entity). It will also
		/// set it's inverse entity collection or entity field, so that the entity can be properly removed later. </summary>
		/// <remarks>Method is called from the contained related entity (param: entity) during a set action for
		/// that property in that entity. This method implements the reverse part of the synchronization.
		/// Do not call this method directly.</remarks>
		/// <param name="propertyName">The name of the property with which the sync target should be identified.</param>
		/// <param name="entity">The new entity which should function as sync target.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Each case name must match the navigator property name exactly, because a name that
			// is not listed falls through to OnSetRelatedEntityProperty and is not synced here.
			switch(propertyName)
			{
				case "BudgetHeader":
					// Single-valued relations are assigned through the property setter, so
					// assigning here also replaces the foreign key sync set up for any entity held
					// before.
					this.BudgetHeader = (BudgetHeaderEntity)entity;
					break;
				case "ChartHeader":
					this.ChartHeader = (ChartHeaderEntity)entity;
					break;
				case "BudgetBidRequest":
					this.BudgetBidRequest = (BudgetBidRequestEntity)entity;
					break;
				case "BudgetBidRequestsCrwoption":
					this.BudgetBidRequestsCrwoption = (BudgetBidRequestsCrwoptionEntity)entity;
					break;
				// BudgetBudgetOption is this entity's own type: this case sets the referenced
				// parent option (BudIdRef), while BudgetBudgetOptions below holds the options that
				// point back at this one.
				case "BudgetBudgetOption":
					this.BudgetBudgetOption = (BudgetBudgetOptionEntity)entity;
					break;
				case "BudgetBudgetOptionStatu":
					this.BudgetBudgetOptionStatu = (BudgetBudgetOptionStatuEntity)entity;
					break;
				case "BudgetBudgetType":
					this.BudgetBudgetType = (BudgetBudgetTypeEntity)entity;
					break;
				case "BudgetChartTemplateHdr":
					this.BudgetChartTemplateHdr = (BudgetChartTemplateHdrEntity)entity;
					break;
				case "BudgetCrwAssumpWageScaleTypesHdr":
					this.BudgetCrwAssumpWageScaleTypesHdr = (BudgetCrwAssumpWageScaleTypesHdrEntity)entity;
					break;
				case "CrewWageAgreementType":
					this.CrewWageAgreementType = (CrewWageAgreementTypeEntity)entity;
					break;
				case "Currency":
					this.Currency = (CurrencyEntity)entity;
					break;
				case "VesselWageGroupType":
					this.VesselWageGroupType = (VesselWageGroupTypeEntity)entity;
					break;
				// From here on each case is a one-to-many collection, so the entity is appended
				// rather than assigned. A wrong runtime type throws InvalidCastException at the
				// cast.
				case "BudgetCrwGenericNodeCosts":
					this.BudgetCrwGenericNodeCosts.Add((BudgetCrwGenericNodeCostEntity)entity);
					break;
				case "BudgetBudgetOptions":
					this.BudgetBudgetOptions.Add((BudgetBudgetOptionEntity)entity);
					break;
				case "BudgetChartTmplCostSplitUpInclusions":
					this.BudgetChartTmplCostSplitUpInclusions.Add((BudgetChartTmplCostSplitUpInclusionEntity)entity);
					break;
				case "BudgetCompletionStatuses":
					this.BudgetCompletionStatuses.Add((BudgetCompletionStatusEntity)entity);
					break;
				case "BudgetConsolidatedCrewCosts":
					this.BudgetConsolidatedCrewCosts.Add((BudgetConsolidatedCrewCostEntity)entity);
					break;
				case "BudgetCrewCosts":
					this.BudgetCrewCosts.Add((BudgetCrewCostEntity)entity);
					break;
				case "BudgetCrewOtherCrewCosts":
					this.BudgetCrewOtherCrewCosts.Add((BudgetCrewOtherCrewCostEntity)entity);
					break;
				case "BudgetCrewProjectedBudgetEntities":
					this.BudgetCrewProjectedBudgetEntities.Add((BudgetCrewProjectedBudgetEntity)entity);
					break;
				case "BudgetCrewTrainingCosts":
					this.BudgetCrewTrainingCosts.Add((BudgetCrewTrainingCostsEntity)entity);
					break;
				case "BudgetCrwcomplements":
					this.BudgetCrwcomplements.Add((BudgetCrwcomplementEntity)entity);
					break;
				case "BudgetDistributionDetails":
					this.BudgetDistributionDetails.Add((BudgetDistributionDetailEntity)entity);
					break;
				case "BudgetMasterVsOperationalCostDiffs":
					this.BudgetMasterVsOperationalCostDiffs.Add((BudgetMasterVsOperationalCostDiffEntity)entity);
					break;
				case "BudgetMgmtServicesIncludeds":
					this.BudgetMgmtServicesIncludeds.Add((BudgetMgmtServicesIncludedEntity)entity);
					break;
				case "BudgetNotes":
					this.BudgetNotes.Add((BudgetNoteEntity)entity);
					break;
				case "BudgetOptionStatusHistories":
					this.BudgetOptionStatusHistories.Add((BudgetOptionStatusHistoryEntity)entity);
					break;
				case "BudgetSfDocumentUploadLogs":
					this.BudgetSfDocumentUploadLogs.Add((BudgetSfDocumentUploadLogEntity)entity);
					break;
				case "BudgetSummaryOperationalTotals":
					this.BudgetSummaryOperationalTotals.Add((BudgetSummaryOperationalTotalEntity)entity);
					break;
				case "BudgetSummaryTotals":
					this.BudgetSummaryTotals.Add((BudgetSummaryTotalEntity)entity);
					break;
				case "BudgetSupportingDocs":
					this.BudgetSupportingDocs.Add((BudgetSupportingDocEntity)entity);
					break;
				case "BudgetTechnicalCosts":
					this.BudgetTechnicalCosts.Add((BudgetTechnicalCostEntity)entity);
					break;
				case "BudgetTechnicalLubeOils":
					this.BudgetTechnicalLubeOils.Add((BudgetTechnicalLubeOilEntity)entity);
					break;
				case "BudgetTechnicalProjectedBudgets":
					this.BudgetTechnicalProjectedBudgets.Add((BudgetTechnicalProjectedBudgetEntity)entity);
					break;
				case "BudgetVictualingCosts":
					this.BudgetVictualingCosts.Add((BudgetVictualingCostEntity)entity);
					break;
				// Names that are not listed go to the partial OnSetRelatedEntityProperty hook, so
				// custom relations added in the partial class can still be synced.
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		
		/// <summary>Gets the relations collection for a particular field and type. Which we're then going to use to check if the entity
		/// has a relation to the entity of type T, of the field fieldName</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection instance</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// This simply forwards to the static lookup, so one switch serves both the instance
			// path and callers that have no entity instance.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is created for every call, so callers may change it without
			// affecting later lookups.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetHeader":
					toReturn.Add(Relations.BudgetHeaderEntityUsingBghId);
					break;
				case "ChartHeader":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhId);
					break;
				case "BudgetBidRequest":
					toReturn.Add(Relations.BudgetBidRequestEntityUsingBidId);
					break;
				case "BudgetBidRequestsCrwoption":
					toReturn.Add(Relations.BudgetBidRequestsCrwoptionEntityUsingCopId);
					break;
				// The self-relation maps BudId to BudIdRef: this option is the child that points
				// at its parent option.
				case "BudgetBudgetOption":
					toReturn.Add(Relations.BudgetBudgetOptionEntityUsingBudIdBudIdRef);
					break;
				case "BudgetBudgetOptionStatu":
					toReturn.Add(Relations.BudgetBudgetOptionStatuEntityUsingBosId);
					break;
				case "BudgetBudgetType":
					toReturn.Add(Relations.BudgetBudgetTypeEntityUsingBdtId);
					break;
				case "BudgetChartTemplateHdr":
					toReturn.Add(Relations.BudgetChartTemplateHdrEntityUsingCoaId);
					break;
				case "BudgetCrwAssumpWageScaleTypesHdr":
					toReturn.Add(Relations.BudgetCrwAssumpWageScaleTypesHdrEntityUsingWthId);
					break;
				case "CrewWageAgreementType":
					toReturn.Add(Relations.CrewWageAgreementTypeEntityUsingWatId);
					break;
				case "Currency":
					toReturn.Add(Relations.CurrencyEntityUsingCurId);
					break;
				case "VesselWageGroupType":
					toReturn.Add(Relations.VesselWageGroupTypeEntityUsingVwgId);
					break;
				case "BudgetCrwGenericNodeCosts":
					toReturn.Add(Relations.BudgetCrwGenericNodeCostEntityUsingBgcBudId);
					break;
				// The reverse side of the self-relation: this option is the parent, and the
				// related options hold its BudId in their BudIdRef.
				case "BudgetBudgetOptions":
					toReturn.Add(Relations.BudgetBudgetOptionEntityUsingBudIdRef);
					break;
				case "BudgetChartTmplCostSplitUpInclusions":
					toReturn.Add(Relations.BudgetChartTmplCostSplitUpInclusionEntityUsingBudId);
					break;
				case "BudgetCompletionStatuses":
					toReturn.Add(Relations.BudgetCompletionStatusEntityUsingBudId);
					break;
				case "BudgetConsolidatedCrewCosts":
					toReturn.Add(Relations.BudgetConsolidatedCrewCostEntityUsingBudId);
					break;
				case "BudgetCrewCosts":
					toReturn.Add(Relations.BudgetCrewCostEntityUsingBudId);
					break;
				case "BudgetCrewOtherCrewCosts":
					toReturn.Add(Relations.BudgetCrewOtherCrewCostEntityUsingBudId);
					break;
				case "BudgetCrewProjectedBudgetEntities":
					toReturn.Add(Relations.BudgetCrewProjectedBudgetEntityUsingBudId);
					break;
				case "BudgetCrewTrainingCosts":
					toReturn.Add(Relations.BudgetCrewTrainingCostsEntityUsingBtcBudId);
					break;
				case "BudgetCrwcomplements":
					toReturn.Add(Relations.BudgetCrwcomplementEntityUsingBudId);
					break;
				case "BudgetDistributionDetails":
					toReturn.Add(Relations.BudgetDistributionDetailEntityUsingBudId);
					break;
				case "BudgetMasterVsOperationalCostDiffs":
					toReturn.Add(Relations.BudgetMasterVsOperationalCostDiffEntityUsingBudId);
					break;
				case "BudgetMgmtServicesIncludeds":
					toReturn.Add(Relations.BudgetMgmtServicesIncludedEntityUsingBudId);
					break;
				case "BudgetNotes":
					toReturn.Add(Relations.BudgetNoteEntityUsingBudId);
					break;
				case "BudgetOptionStatusHistories":
					toReturn.Add(Relations.BudgetOptionStatusHistoryEntityUsingBudId);
					break;
				case "BudgetSfDocumentUploadLogs":
					toReturn.Add(Relations.BudgetSfDocumentUploadLogEntityUsingBudId);
					break;
				case "BudgetSummaryOperationalTotals":
					toReturn.Add(Relations.BudgetSummaryOperationalTotalEntityUsingBudId);
					break;
				case "BudgetSummaryTotals":
					toReturn.Add(Relations.BudgetSummaryTotalEntityUsingBudId);
					break;
				case "BudgetSupportingDocs":
					toReturn.Add(Relations.BudgetSupportingDocEntityUsingBudId);
					break;
				case "BudgetTechnicalCosts":
					toReturn.Add(Relations.BudgetTechnicalCostEntityUsingBudId);
					break;
				case "BudgetTechnicalLubeOils":
					toReturn.Add(Relations.BudgetTechnicalLubeOilEntityUsingBudId);
					break;
				case "BudgetTechnicalProjectedBudgets":
					toReturn.Add(Relations.BudgetTechnicalProjectedBudgetEntityUsingBudId);
					break;
				case "BudgetVictualingCosts":
					toReturn.Add(Relations.BudgetVictualingCostEntityUsingBudId);
					break;
				// An unknown field name adds nothing, so the caller gets an empty collection
				// rather than an exception.
				default:
					break;
			}
			// For any known field the collection holds exactly one relation, because every case
			// adds a single relation object.
			return toReturn;
		}
		
		/// <summary>CheckOneWayRelations gets called from the property system. When a new entity is set to a particular property, this method
		/// is used to check if the new entity is dependent on another property which is already set, but which doesn't know about the new entity
		/// yet. In that scenario we have to sync the new value back into the field which is the foreign key field. See also the comment below.
		/// <remarks>Usually this is for relations like targetentity.sourceentity.sourcefield. When a new sourceentity object is assigned to
		/// targetentity.sourceentity, we have to query another collection for the related entity (two-way field entity setup). This method performs
		/// this action, so SetRelatedEntity can be used to perform a pure field to field sync.</remarks></summary>
		/// <param name="propertyName">Name of the property to check for</param>
		/// <returns>True if this entity has now updated fields and it has to be refetched, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relation scenarios exist for this entity, so the switch below has only a
			// default and the count always stays zero.
			int numberOfScenariosHandled = 0;
			switch(propertyName)
			{
				default:
					break;
			}

			// With the count at zero this always defers to the base implementation, so the result
			// comes only from the base class.
			return numberOfScenariosHandled > 0 ? true : base.CheckOneWayRelations(propertyName);
		}

		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="fieldName">Name of the field to set the related entity to.</param>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// These names must stay the same as those in SetRelatedEntityProperty and
			// GetRelationsForField, because prefetch paths look up fields by these strings.
			switch(fieldName)
			{
				case "BudgetHeader":
					// The SetupSync methods also subscribe to change events and copy the foreign
					// key fields. A plain property assignment is not used here, so prefetch
					// loading does not mark this entity dirty through its setter.
					this.SetupSyncBudgetHeader(relatedEntity);
					break;
				case "ChartHeader":
					this.SetupSyncChartHeader(relatedEntity);
					break;
				case "BudgetBidRequest":
					this.SetupSyncBudgetBidRequest(relatedEntity);
					break;
				case "BudgetBidRequestsCrwoption":
					this.SetupSyncBudgetBidRequestsCrwoption(relatedEntity);
					break;
				case "BudgetBudgetOption":
					this.SetupSyncBudgetBudgetOption(relatedEntity);
					break;
				case "BudgetBudgetOptionStatu":
					this.SetupSyncBudgetBudgetOptionStatu(relatedEntity);
					break;
				case "BudgetBudgetType":
					this.SetupSyncBudgetBudgetType(relatedEntity);
					break;
				case "BudgetChartTemplateHdr":
					this.SetupSyncBudgetChartTemplateHdr(relatedEntity);
					break;
				case "BudgetCrwAssumpWageScaleTypesHdr":
					this.SetupSyncBudgetCrwAssumpWageScaleTypesHdr(relatedEntity);
					break;
				case "CrewWageAgreementType":
					this.SetupSyncCrewWageAgreementType(relatedEntity);
					break;
				case "Currency":
					this.SetupSyncCurrency(relatedEntity);
					break;
				case "VesselWageGroupType":
					this.SetupSyncVesselWageGroupType(relatedEntity);
					break;
				// Collection members are added directly. The collection is expected to set the
				// member's back-reference to this entity.
				case "BudgetCrwGenericNodeCosts":
					this.BudgetCrwGenericNodeCosts.Add((BudgetCrwGenericNodeCostEntity)relatedEntity);
					break;
				case "BudgetBudgetOptions":
					this.BudgetBudgetOptions.Add((BudgetBudgetOptionEntity)relatedEntity);
					break;
				case "BudgetChartTmplCostSplitUpInclusions":
					this.BudgetChartTmplCostSplitUpInclusions.Add((BudgetChartTmplCostSplitUpInclusionEntity)relatedEntity);
					break;
				case "BudgetCompletionStatuses":
					this.BudgetCompletionStatuses.Add((BudgetCompletionStatusEntity)relatedEntity);
					break;
				case "BudgetConsolidatedCrewCosts":
					this.BudgetConsolidatedCrewCosts.Add((BudgetConsolidatedCrewCostEntity)relatedEntity);
					break;
				case "BudgetCrewCosts":
					this.BudgetCrewCosts.Add((BudgetCrewCostEntity)relatedEntity);
					break;
				case "BudgetCrewOtherCrewCosts":
					this.BudgetCrewOtherCrewCosts.Add((BudgetCrewOtherCrewCostEntity)relatedEntity);
					break;
				case "BudgetCrewProjectedBudgetEntities":
					this.BudgetCrewProjectedBudgetEntities.Add((BudgetCrewProjectedBudgetEntity)relatedEntity);
					break;
				case "BudgetCrewTrainingCosts":
					this.BudgetCrewTrainingCosts.Add((BudgetCrewTrainingCostsEntity)relatedEntity);
					break;
				case "BudgetCrwcomplements":
					this.BudgetCrwcomplements.Add((BudgetCrwcomplementEntity)relatedEntity);
					break;
				case "BudgetDistributionDetails":
					this.BudgetDistributionDetails.Add((BudgetDistributionDetailEntity)relatedEntity);
					break;
				case "BudgetMasterVsOperationalCostDiffs":
					this.BudgetMasterVsOperationalCostDiffs.Add((BudgetMasterVsOperationalCostDiffEntity)relatedEntity);
					break;
				case "BudgetMgmtServicesIncludeds":
					this.BudgetMgmtServicesIncludeds.Add((BudgetMgmtServicesIncludedEntity)relatedEntity);
					break;
				case "BudgetNotes":
					this.BudgetNotes.Add((BudgetNoteEntity)relatedEntity);
					break;
				case "BudgetOptionStatusHistories":
					this.BudgetOptionStatusHistories.Add((BudgetOptionStatusHistoryEntity)relatedEntity);
					break;
				case "BudgetSfDocumentUploadLogs":
					this.BudgetSfDocumentUploadLogs.Add((BudgetSfDocumentUploadLogEntity)relatedEntity);
					break;
				case "BudgetSummaryOperationalTotals":
					this.BudgetSummaryOperationalTotals.Add((BudgetSummaryOperationalTotalEntity)relatedEntity);
					break;
				case "BudgetSummaryTotals":
					this.BudgetSummaryTotals.Add((BudgetSummaryTotalEntity)relatedEntity);
					break;
				case "BudgetSupportingDocs":
					this.BudgetSupportingDocs.Add((BudgetSupportingDocEntity)relatedEntity);
					break;
				case "BudgetTechnicalCosts":
					this.BudgetTechnicalCosts.Add((BudgetTechnicalCostEntity)relatedEntity);
					break;
				case "BudgetTechnicalLubeOils":
					this.BudgetTechnicalLubeOils.Add((BudgetTechnicalLubeOilEntity)relatedEntity);
					break;
				case "BudgetTechnicalProjectedBudgets":
					this.BudgetTechnicalProjectedBudgets.Add((BudgetTechnicalProjectedBudgetEntity)relatedEntity);
					break;
				case "BudgetVictualingCosts":
					this.BudgetVictualingCosts.Add((BudgetVictualingCostEntity)relatedEntity);
					break;
				// Unknown names are ignored silently, with no call to a partial hook, unlike
				// SetRelatedEntityProperty.
				default:
					break;
			}
		}
		
		
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection</summary>
		/// <param name="fieldName">Name of the field to unset the related entity of.</param>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if true it signals the related entity collection that it's current Entity instance it holds is to be removed</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Each case name must match the one used in SetRelatedEntity, or a removal will leave
			// the relation in place.
			switch(fieldName)
			{
				case "BudgetHeader":
					// The first argument is false, so the related entity is not signalled again.
					// This avoids a loop back into that entity during a removal it started. The
					// second argument, true, resets the foreign key fields on this entity.
					this.DesetupSyncBudgetHeader(false, true);
					break;
				case "ChartHeader":
					this.DesetupSyncChartHeader(false, true);
					break;
				case "BudgetBidRequest":
					this.DesetupSyncBudgetBidRequest(false, true);
					break;
				case "BudgetBidRequestsCrwoption":
					this.DesetupSyncBudgetBidRequestsCrwoption(false, true);
					break;
				case "BudgetBudgetOption":
					this.DesetupSyncBudgetBudgetOption(false, true);
					break;
				case "BudgetBudgetOptionStatu":
					this.DesetupSyncBudgetBudgetOptionStatu(false, true);
					break;
				case "BudgetBudgetType":
					this.DesetupSyncBudgetBudgetType(false, true);
					break;
				case "BudgetChartTemplateHdr":
					this.DesetupSyncBudgetChartTemplateHdr(false, true);
					break;
				case "BudgetCrwAssumpWageScaleTypesHdr":
					this.DesetupSyncBudgetCrwAssumpWageScaleTypesHdr(false, true);
					break;
				case "CrewWageAgreementType":
					this.DesetupSyncCrewWageAgreementType(false, true);
					break;
				case "Currency":
					this.DesetupSyncCurrency(false, true);
					break;
				case "VesselWageGroupType":
					this.DesetupSyncVesselWageGroupType(false, true);
					break;
				// For collections, signalRelatedEntityManyToOne is passed through unchanged, so
				// the caller decides whether the removed member is told to clear its reference to
				// this option.
				case "BudgetCrwGenericNodeCosts":
					this.PerformRelatedEntityRemoval(this.BudgetCrwGenericNodeCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetBudgetOptions":
					this.PerformRelatedEntityRemoval(this.BudgetBudgetOptions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetChartTmplCostSplitUpInclusions":
					this.PerformRelatedEntityRemoval(this.BudgetChartTmplCostSplitUpInclusions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCompletionStatuses":
					this.PerformRelatedEntityRemoval(this.BudgetCompletionStatuses, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetConsolidatedCrewCosts":
					this.PerformRelatedEntityRemoval(this.BudgetConsolidatedCrewCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrewCosts":
					this.PerformRelatedEntityRemoval(this.BudgetCrewCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrewOtherCrewCosts":
					this.PerformRelatedEntityRemoval(this.BudgetCrewOtherCrewCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrewProjectedBudgetEntities":
					this.PerformRelatedEntityRemoval(this.BudgetCrewProjectedBudgetEntities, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrewTrainingCosts":
					this.PerformRelatedEntityRemoval(this.BudgetCrewTrainingCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrwcomplements":
					this.PerformRelatedEntityRemoval(this.BudgetCrwcomplements, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetDistributionDetails":
					this.PerformRelatedEntityRemoval(this.BudgetDistributionDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetMasterVsOperationalCostDiffs":
					this.PerformRelatedEntityRemoval(this.BudgetMasterVsOperationalCostDiffs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetMgmtServicesIncludeds":
					this.PerformRelatedEntityRemoval(this.BudgetMgmtServicesIncludeds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetNotes":
					this.PerformRelatedEntityRemoval(this.BudgetNotes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetOptionStatusHistories":
					this.PerformRelatedEntityRemoval(this.BudgetOptionStatusHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetSfDocumentUploadLogs":
					this.PerformRelatedEntityRemoval(this.BudgetSfDocumentUploadLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetSummaryOperationalTotals":
					this.PerformRelatedEntityRemoval(this.BudgetSummaryOperationalTotals, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetSummaryTotals":
					this.PerformRelatedEntityRemoval(this.BudgetSummaryTotals, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetSupportingDocs":
					this.PerformRelatedEntityRemoval(this.BudgetSupportingDocs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetTechnicalCosts":
					this.PerformRelatedEntityRemoval(this.BudgetTechnicalCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetTechnicalLubeOils":
					this.PerformRelatedEntityRemoval(this.BudgetTechnicalLubeOils, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetTechnicalProjectedBudgets":
					this.PerformRelatedEntityRemoval(this.BudgetTechnicalProjectedBudgets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetVictualingCosts":
					this.PerformRelatedEntityRemoval(this.BudgetVictualingCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// Unknown names are a no-op, so removing through a misspelled field leaves every
				// relation untouched.
				default:
					break;
			}
		}

		/// <summary>Gets a collection of IEntity instances which represent the entities which depend on this Entity instance, <i>and</i> for
		/// which deleting this entity could result in a constraint violation in the persistent storage.</summary>
		/// <remarks>This method is meant to attemp to recover from a ObjectReferencedExceptionEntity when an attempt was made to delete
		/// this entity due to existing references in the persistent storage to this entity.</remarks>
		/// <returns>A collection 
		/// with zero or more entities which have to be removed before we can actually remove this entity,
		/// or an empty collection if the table(s) for this entity have no 'depending' relationships or the situation doesn't allow recovery <seealso cref="AttemptRecoveryFromObjectReferencedException"/></returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// The list is always empty, so recovery after a failed delete finds nothing to remove
			// first. Child rows such as BudgetNotes or BudgetCrewCosts that still reference this
			// option will keep blocking a delete.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// A new list is returned on every call, so callers may add to it without changing this
			// entity.
			return toReturn;
		}
	}
}
