using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewRankCategory'.<br/><br/></summary>
	[Serializable]
	public class CrewRankCategoryEntity : CommonEntityBase
	{
		private EntityCollection<FNHobBillingInputEntity>	_fNHobBillingInputs;
		private EntityCollection<InvSRDetailEntity>	_invSRDetails;
		private EntityCollection<BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity>	_budgetChartTmplCostSplitUpRankCategoryNatMappings;
		private EntityCollection<BudgetCrwAssumpFixedInvoicesDetEntity>	_budgetCrwAssumpFixedInvoicesDets;
		private EntityCollection<BudgetCrwcategoryMappingEntity>	_budgetCrwcategoryMappings;
		private EntityCollection<CrewPlanningPoolVesselRuleEntity>	_crewPlanningPoolVesselRules;
		private EntityCollection<CrewRankEntity>	_crewRanks;
		private EntityCollection<CRWHobReportDataEntity>	_cRWHobReportDatas;
		private EntityCollection<CrewAppraisalItemRankEntity>	_crewAppraisalItemRanks;
		private EntityCollection<PRLClientContributionRateEntity>	_pRLClientContributionRates;
		private EntityCollection<PrlContractItemNameEntity>	_prlContractItemNames;
		private EntityCollection<PRLUnionFeeEntity>	_pRLUnionFees;
		private ApsListItemEntity _apsListItem;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;

		/// <summary>A IsValidEntity</summary>
		private bool _isValid;

		/// <summary>
		/// The static custom-property tables are built once per type, before any instance exists.
		/// </summary>
		static CrewRankCategoryEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		private readonly Dictionary<string, Func<string>> _validationRules =                     new Dictionary<string, Func<string>>();


		/// <summary> Initializes a new instance of the <see cref="CrewRankCategoryEntity"/> class.</summary>
		public CrewRankCategoryEntity():base("CrewRankCategoryEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="CrewRankCategoryEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewRankCategoryEntity(IEntityFields2 fields):base("CrewRankCategoryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewRankCategoryEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewRankCategoryEntity</param>
		public CrewRankCategoryEntity(IValidator validator):base("CrewRankCategoryEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewRankCategoryEntity"/> class.</summary>
		/// <param name="ccaId">PK value for CrewRankCategory which data should be fetched into this CrewRankCategory object</param>
		public CrewRankCategoryEntity(System.String ccaId):base("CrewRankCategoryEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, so that it lands in the fields created by
			// InitClassEmpty.
			this.CcaId = ccaId;
		}

		/// <summary> Initializes a new instance of the <see cref="CrewRankCategoryEntity"/> class.</summary>
		/// <param name="ccaId">PK value for CrewRankCategory which data should be fetched into this CrewRankCategory object</param>
		/// <param name="validator">The custom validator object for this CrewRankCategoryEntity</param>
		public CrewRankCategoryEntity(System.String ccaId, IValidator validator):base("CrewRankCategoryEntity")
		{
			InitClassEmpty(validator, null);
			this.CcaId = ccaId;
		}

		/// <summary> Protected constructor, for (de)serialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewRankCategoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules       = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each name read here must match the name written in GetObjectData. A missing or
				// renamed entry makes GetValue throw.
				_fNHobBillingInputs = (EntityCollection<FNHobBillingInputEntity>)info.GetValue("_fNHobBillingInputs", typeof(EntityCollection<FNHobBillingInputEntity>));
				_invSRDetails = (EntityCollection<InvSRDetailEntity>)info.GetValue("_invSRDetails", typeof(EntityCollection<InvSRDetailEntity>));
				_budgetChartTmplCostSplitUpRankCategoryNatMappings = (EntityCollection<BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity>)info.GetValue("_budgetChartTmplCostSplitUpRankCategoryNatMappings", typeof(EntityCollection<BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity>));
				_budgetCrwAssumpFixedInvoicesDets = (EntityCollection<BudgetCrwAssumpFixedInvoicesDetEntity>)info.GetValue("_budgetCrwAssumpFixedInvoicesDets", typeof(EntityCollection<BudgetCrwAssumpFixedInvoicesDetEntity>));
				_budgetCrwcategoryMappings = (EntityCollection<BudgetCrwcategoryMappingEntity>)info.GetValue("_budgetCrwcategoryMappings", typeof(EntityCollection<BudgetCrwcategoryMappingEntity>));
				_crewPlanningPoolVesselRules = (EntityCollection<CrewPlanningPoolVesselRuleEntity>)info.GetValue("_crewPlanningPoolVesselRules", typeof(EntityCollection<CrewPlanningPoolVesselRuleEntity>));
				_crewRanks = (EntityCollection<CrewRankEntity>)info.GetValue("_crewRanks", typeof(EntityCollection<CrewRankEntity>));
				_cRWHobReportDatas = (EntityCollection<CRWHobReportDataEntity>)info.GetValue("_cRWHobReportDatas", typeof(EntityCollection<CRWHobReportDataEntity>));
				_crewAppraisalItemRanks = (EntityCollection<CrewAppraisalItemRankEntity>)info.GetValue("_crewAppraisalItemRanks", typeof(EntityCollection<CrewAppraisalItemRankEntity>));
				_pRLClientContributionRates = (EntityCollection<PRLClientContributionRateEntity>)info.GetValue("_pRLClientContributionRates", typeof(EntityCollection<PRLClientContributionRateEntity>));
				_prlContractItemNames = (EntityCollection<PrlContractItemNameEntity>)info.GetValue("_prlContractItemNames", typeof(EntityCollection<PrlContractItemNameEntity>));
				_pRLUnionFees = (EntityCollection<PRLUnionFeeEntity>)info.GetValue("_pRLUnionFees", typeof(EntityCollection<PRLUnionFeeEntity>));
				_apsListItem = (ApsListItemEntity)info.GetValue("_apsListItem", typeof(ApsListItemEntity));
				// The related list item may have been serialized as null, either because the
				// entity was marked for deletion or because none was set. The handler is attached
				// only when it exists.
				if(_apsListItem!=null)
				{
					// After deserialization, this entity is subscribed again to the related item's
					// save event, so it can pick up values the item gets when saved.
					_apsListItem.AfterSave+= new EventHandler(OnEntityAfterSave);
				}

				// Called after all members are restored, so the base class can rebuild field and
				// relation state that depends on them.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		

		/// <summary>Performs the desync setup when a FK field has been changed. This function will look up all references and will reset the relations so the entity objects stay in sync</summary>
		/// <param name="fieldIndex">The field which has been changed and is a foreign key field</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A change to AliId breaks the link to the cached list item, so it is detached without
			// resetting the field that was just set. Other fields are passed to the base class.
			switch((CrewRankCategoryFieldIndex)fieldIndex)
			{
				case CrewRankCategoryFieldIndex.AliId:
					// The item is signalled so it drops this entity from its collection, but the
					// foreign key is not reset, because the caller has just set it.
					DesetupSyncApsListItem(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Method which will set an entity which is related to this entity (progammer logic), so they stay in sync. For example, if this is EmployeeEntity it could be an OrderEntity
		/// with property name Order, the related entity, an OrderEntity instance, the OrderEntity instance to set related to this instance, FieldIndex EmployeeFieldIndex.EmployeeID
		/// and relatedentityFieldIndex OrderFieldIndex.EmployeeId</summary>
		/// <param name="propertyName">Name.</param>
		/// <param name="entity">Entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The property names must match the names in GetRelationsForField and MemberNames. An
			// unknown name falls through to OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "ApsListItem":
					// A single related item goes through the property setter so sync and the
					// foreign key update. Collection members are appended instead.
					ApsListItem = (ApsListItemEntity)entity;
					break;
				case "FNHobBillingInputs":
					this.FNHobBillingInputs.Add((FNHobBillingInputEntity)entity);
					break;
				case "InvSRDetails":
					this.InvSRDetails.Add((InvSRDetailEntity)entity);
					break;
				case "BudgetChartTmplCostSplitUpRankCategoryNatMappings":
					this.BudgetChartTmplCostSplitUpRankCategoryNatMappings.Add((BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity)entity);
					break;
				case "BudgetCrwAssumpFixedInvoicesDets":
					this.BudgetCrwAssumpFixedInvoicesDets.Add((BudgetCrwAssumpFixedInvoicesDetEntity)entity);
					break;
				case "BudgetCrwcategoryMappings":
					this.BudgetCrwcategoryMappings.Add((BudgetCrwcategoryMappingEntity)entity);
					break;
				case "CrewPlanningPoolVesselRules":
					this.CrewPlanningPoolVesselRules.Add((CrewPlanningPoolVesselRuleEntity)entity);
					break;
				case "CrewRanks":
					this.CrewRanks.Add((CrewRankEntity)entity);
					break;
				case "CRWHobReportDatas":
					this.CRWHobReportDatas.Add((CRWHobReportDataEntity)entity);
					break;
				case "CrewAppraisalItemRanks":
					this.CrewAppraisalItemRanks.Add((CrewAppraisalItemRankEntity)entity);
					break;
				case "PRLClientContributionRates":
					this.PRLClientContributionRates.Add((PRLClientContributionRateEntity)entity);
					break;
				case "PrlContractItemNames":
					this.PrlContractItemNames.Add((PrlContractItemNameEntity)entity);
					break;
				case "PRLUnionFees":
					this.PRLUnionFees.Add((PRLUnionFeeEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has for the field passed. Used by the EntityCollection so it knows how to determine a change in a field impacts another collection</summary>
		/// <param name="fieldName">Name of field.</param>
		/// <returns>the set of relations the passed in fieldname has with other entities</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(System.String fieldName)
		{
			return CrewRankCategoryEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Determines the relations for field.</summary>
		/// <param name="fieldName">Name of the field to load the relations for.</param>
		/// <returns>field relations</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection relations = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// Property names map to relation objects. Only ApsListItem goes through AliId.
			// BudgetCrwcategoryMappings joins on its RnkCcaId, and every other collection joins on
			// CcaId.
			switch(fieldName)
			{
				case "ApsListItem":
					relations.Add(CrewRankCategoryEntity.Relations.ApsListItemEntityUsingAliId);
					break;
				case "FNHobBillingInputs":
					relations.Add(CrewRankCategoryEntity.Relations.FNHobBillingInputEntityUsingCcaId);
					break;
				case "InvSRDetails":
					relations.Add(CrewRankCategoryEntity.Relations.InvSRDetailEntityUsingCcaId);
					break;
				case "BudgetChartTmplCostSplitUpRankCategoryNatMappings":
					relations.Add(CrewRankCategoryEntity.Relations.BudgetChartTmplCostSplitUpRankCategoryNatMappingEntityUsingCcaId);
					break;
				case "BudgetCrwAssumpFixedInvoicesDets":
					relations.Add(CrewRankCategoryEntity.Relations.BudgetCrwAssumpFixedInvoicesDetEntityUsingCcaId);
					break;
				case "BudgetCrwcategoryMappings":
					relations.Add(CrewRankCategoryEntity.Relations.BudgetCrwcategoryMappingEntityUsingRnkCcaId);
					break;
				case "CrewPlanningPoolVesselRules":
					relations.Add(CrewRankCategoryEntity.Relations.CrewPlanningPoolVesselRuleEntityUsingCcaId);
					break;
				case "CrewRanks":
					relations.Add(CrewRankCategoryEntity.Relations.CrewRankEntityUsingCcaId);
					break;
				case "CRWHobReportDatas":
					relations.Add(CrewRankCategoryEntity.Relations.CRWHobReportDataEntityUsingCcaId);
					break;
				case "CrewAppraisalItemRanks":
					relations.Add(CrewRankCategoryEntity.Relations.CrewAppraisalItemRankEntityUsingCcaId);
					break;
				case "PRLClientContributionRates":
					relations.Add(CrewRankCategoryEntity.Relations.PRLClientContributionRateEntityUsingCcaId);
					break;
				case "PrlContractItemNames":
					relations.Add(CrewRankCategoryEntity.Relations.PrlContractItemNameEntityUsingCcaId);
					break;
				case "PRLUnionFees":
					relations.Add(CrewRankCategoryEntity.Relations.PRLUnionFeeEntityUsingCcaId);
					break;
			}
			// An unknown field name returns an empty collection rather than throwing.
			return relations;
		}

		/// <summary>Processes deferred saves for OneWayRelation entities, which don't have their own entity save pipeline</summary>
		/// <param name="propertyName">Name.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The count is never raised here, so a null name defers entirely to the base class.
			int relationCount=0;
			switch(propertyName)
			{
				case null:
					return relationCount > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the internal member related to the field name passed in to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Field name.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// An unknown field name is ignored, with no fallback to the base class.
			switch(fieldName)
			{
				case "ApsListItem":
					SetupSyncApsListItem(relatedEntity);
					break;
				case "FNHobBillingInputs":
					this.FNHobBillingInputs.Add((FNHobBillingInputEntity)relatedEntity);
					break;
				case "InvSRDetails":
					this.InvSRDetails.Add((InvSRDetailEntity)relatedEntity);
					break;
				case "BudgetChartTmplCostSplitUpRankCategoryNatMappings":
					this.BudgetChartTmplCostSplitUpRankCategoryNatMappings.Add((BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity)relatedEntity);
					break;
				case "BudgetCrwAssumpFixedInvoicesDets":
					this.BudgetCrwAssumpFixedInvoicesDets.Add((BudgetCrwAssumpFixedInvoicesDetEntity)relatedEntity);
					break;
				case "BudgetCrwcategoryMappings":
					this.BudgetCrwcategoryMappings.Add((BudgetCrwcategoryMappingEntity)relatedEntity);
					break;
				case "CrewPlanningPoolVesselRules":
					this.CrewPlanningPoolVesselRules.Add((CrewPlanningPoolVesselRuleEntity)relatedEntity);
					break;
				case "CrewRanks":
					this.CrewRanks.Add((CrewRankEntity)relatedEntity);
					break;
				case "CRWHobReportDatas":
					this.CRWHobReportDatas.Add((CRWHobReportDataEntity)relatedEntity);
					break;
				case "CrewAppraisalItemRanks":
					this.CrewAppraisalItemRanks.Add((CrewAppraisalItemRankEntity)relatedEntity);
					break;
				case "PRLClientContributionRates":
					this.PRLClientContributionRates.Add((PRLClientContributionRateEntity)relatedEntity);
					break;
				case "PrlContractItemNames":
					this.PrlContractItemNames.Add((PrlContractItemNameEntity)relatedEntity);
					break;
				case "PRLUnionFees":
					this.PRLUnionFees.Add((PRLUnionFeeEntity)relatedEntity);
					break;
			}
		}


		/// <summary>Unsets the related entity property to null from the specified collection and optionally resets for many-to-one's</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Field name.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will call the reset fields code for many-to-one relations, if false it will not.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// An unknown field name is ignored.
			switch(fieldName)
			{
				case "ApsListItem":
					// Here the foreign key is reset but the item is not signalled, since the
					// removal already came from the item's side.
					DesetupSyncApsListItem(false, true);
					break;
				case "FNHobBillingInputs":
					base.PerformRelatedEntityRemoval(this.FNHobBillingInputs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvSRDetails":
					base.PerformRelatedEntityRemoval(this.InvSRDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetChartTmplCostSplitUpRankCategoryNatMappings":
					base.PerformRelatedEntityRemoval(this.BudgetChartTmplCostSplitUpRankCategoryNatMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrwAssumpFixedInvoicesDets":
					base.PerformRelatedEntityRemoval(this.BudgetCrwAssumpFixedInvoicesDets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrwcategoryMappings":
					base.PerformRelatedEntityRemoval(this.BudgetCrwcategoryMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPlanningPoolVesselRules":
					base.PerformRelatedEntityRemoval(this.CrewPlanningPoolVesselRules, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewRanks":
					base.PerformRelatedEntityRemoval(this.CrewRanks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWHobReportDatas":
					base.PerformRelatedEntityRemoval(this.CRWHobReportDatas, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewAppraisalItemRanks":
					base.PerformRelatedEntityRemoval(this.CrewAppraisalItemRanks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLClientContributionRates":
					base.PerformRelatedEntityRemoval(this.PRLClientContributionRates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlContractItemNames":
					base.PerformRelatedEntityRemoval(this.PrlContractItemNames, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLUnionFees":
					base.PerformRelatedEntityRemoval(this.PRLUnionFees, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}
		
		/// <summary>Gets a list of all entities referenced by this entity (so entities this entity depends on). Used by stored procedure related saving routines</summary>
		/// <returns>List with referenced entities</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Always empty: this entity has no parents that must be saved before it.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced which reference this entity (so entities which depend on this entity). Used by stored procedure related saving routines</summary>
		/// <returns>List with referenced entities</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// The list item is returned only when one is set, so a null item is never handed to
			// the save routines.
			if(_apsListItem!=null)
			{
				toReturn.Add(_apsListItem);
			}
			return toReturn;
		}

		/// <summary>Gets a collection of all collections that this entity contains.</summary>
		/// <returns>List with references to all EntityCollections that are contained by this entity.</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			// The getters are used, so collections not yet loaded are created empty rather than
			// returned as null.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.FNHobBillingInputs);
			toReturn.Add(this.InvSRDetails);
			toReturn.Add(this.BudgetChartTmplCostSplitUpRankCategoryNatMappings);
			toReturn.Add(this.BudgetCrwAssumpFixedInvoicesDets);
			toReturn.Add(this.BudgetCrwcategoryMappings);
			toReturn.Add(this.CrewPlanningPoolVesselRules);
			toReturn.Add(this.CrewRanks);
			toReturn.Add(this.CRWHobReportDatas);
			toReturn.Add(this.CrewAppraisalItemRanks);
			toReturn.Add(this.PRLClientContributionRates);
			toReturn.Add(this.PrlContractItemNames);
			toReturn.Add(this.PRLUnionFees);
			return toReturn;
		}

		/// <summary>Performs the serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Under Fast optimization, the related data is written by the base class instead. This
			// branch must stay in step with the serialization constructor.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and all collections of an entity marked for deletion, are
				// written as null to keep the payload small. After deserialization these members
				// are null and are created again on first access.
				info.AddValue("_fNHobBillingInputs", ((_fNHobBillingInputs!=null) && (_fNHobBillingInputs.Count>0) && !this.MarkedForDeletion)?_fNHobBillingInputs:null);
				info.AddValue("_invSRDetails", ((_invSRDetails!=null) && (_invSRDetails.Count>0) && !this.MarkedForDeletion)?_invSRDetails:null);
				info.AddValue("_budgetChartTmplCostSplitUpRankCategoryNatMappings", ((_budgetChartTmplCostSplitUpRankCategoryNatMappings!=null) && (_budgetChartTmplCostSplitUpRankCategoryNatMappings.Count>0) && !this.MarkedForDeletion)?_budgetChartTmplCostSplitUpRankCategoryNatMappings:null);
				info.AddValue("_budgetCrwAssumpFixedInvoicesDets", ((_budgetCrwAssumpFixedInvoicesDets!=null) && (_budgetCrwAssumpFixedInvoicesDets.Count>0) && !this.MarkedForDeletion)?_budgetCrwAssumpFixedInvoicesDets:null);
				info.AddValue("_budgetCrwcategoryMappings", ((_budgetCrwcategoryMappings!=null) && (_budgetCrwcategoryMappings.Count>0) && !this.MarkedForDeletion)?_budgetCrwcategoryMappings:null);
				info.AddValue("_crewPlanningPoolVesselRules", ((_crewPlanningPoolVesselRules!=null) && (_crewPlanningPoolVesselRules.Count>0) && !this.MarkedForDeletion)?_crewPlanningPoolVesselRules:null);
				info.AddValue("_crewRanks", ((_crewRanks!=null) && (_crewRanks.Count>0) && !this.MarkedForDeletion)?_crewRanks:null);
				info.AddValue("_cRWHobReportDatas", ((_cRWHobReportDatas!=null) && (_cRWHobReportDatas.Count>0) && !this.MarkedForDeletion)?_cRWHobReportDatas:null);
				info.AddValue("_crewAppraisalItemRanks", ((_crewAppraisalItemRanks!=null) && (_crewAppraisalItemRanks.Count>0) && !this.MarkedForDeletion)?_crewAppraisalItemRanks:null);
				info.AddValue("_pRLClientContributionRates", ((_pRLClientContributionRates!=null) && (_pRLClientContributionRates.Count>0) && !this.MarkedForDeletion)?_pRLClientContributionRates:null);
				info.AddValue("_prlContractItemNames", ((_prlContractItemNames!=null) && (_prlContractItemNames.Count>0) && !this.MarkedForDeletion)?_prlContractItemNames:null);
				info.AddValue("_pRLUnionFees", ((_pRLUnionFees!=null) && (_pRLUnionFees.Count>0) && !this.MarkedForDeletion)?_pRLUnionFees:null);
				// An entity marked for deletion does not carry its related list item across
				// serialization.
				info.AddValue("_apsListItem", (!this.MarkedForDeletion?_apsListItem:null));
			}
			// Base data is written after this entity's related data, whichever optimization is
			// active.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity, as an array of IEntityRelation objects. (with a per call-unique, fresh constructed relation collection).
		/// Useful for query construction and deletion scenario's</summary>
		/// <returns>Array with all relations this entity has, as IEntityRelation objects</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call, so callers may change the list they
			// get back.
			return new CrewRankCategoryRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this related entity can be fetched with a fetch action.</summary>
		/// <returns>IRelationPredicateBucket for fetching this related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNHobBillingInputs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches children on this entity's in-memory CcaId. While the key is still null, for
			// a new record before save, the bucket compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNHobBillingInputFields.CcaId, null, ComparisonOperator.Equal, this.CcaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this related entity can be fetched with a fetch action.</summary>
		/// <returns>IRelationPredicateBucket for fetching this related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvSRDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvSRDetailFields.CcaId, null, ComparisonOperator.Equal, this.CcaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this related entity can be fetched with a fetch action.</summary>
		/// <returns>IRelationPredicateBucket for fetching this related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTmplCostSplitUpRankCategoryNatMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartTmplCostSplitUpRankCategoryNatMappingFields.CcaId, null, ComparisonOperator.Equal, this.CcaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this related entity can be fetched with a fetch action.</summary>
		/// <returns>IRelationPredicateBucket for fetching this related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpFixedInvoicesDets()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwAssumpFixedInvoicesDetFields.CcaId, null, ComparisonOperator.Equal, this.CcaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this related entity can be fetched with a fetch action.</summary>
		/// <returns>IRelationPredicateBucket for fetching this related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwcategoryMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This child table holds the category key in its RnkCcaId column, not CcaId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwcategoryMappingFields.RnkCcaId, null, ComparisonOperator.Equal, this.CcaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this related entity can be fetched with a fetch action.</summary>
		/// <returns>IRelationPredicateBucket for fetching this related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPlanningPoolVesselRules()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPlanningPoolVesselRuleFields.CcaId, null, ComparisonOperator.Equal, this.CcaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this related entity can be fetched with a fetch action.</summary>
		/// <returns>IRelationPredicateBucket for fetching this related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRanks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.CcaId, null, ComparisonOperator.Equal, this.CcaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this related entity can be fetched with a fetch action.</summary>
		/// <returns>IRelationPredicateBucket for fetching this related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWHobReportDatas()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWHobReportDataFields.CcaId, null, ComparisonOperator.Equal, this.CcaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this related entity can be fetched with a fetch action.</summary>
		/// <returns>IRelationPredicateBucket for fetching this related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalItemRanks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalItemRankFields.CcaId, null, ComparisonOperator.Equal, this.CcaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this related entity can be fetched with a fetch action.</summary>
		/// <returns>IRelationPredicateBucket for fetching this related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLClientContributionRates()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLClientContributionRateFields.CcaId, null, ComparisonOperator.Equal, this.CcaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this related entity can be fetched with a fetch action.</summary>
		/// <returns>IRelationPredicateBucket for fetching this related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlContractItemNames()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlContractItemNameFields.CcaId, null, ComparisonOperator.Equal, this.CcaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this related entity can be fetched with a fetch action.</summary>
		/// <returns>IRelationPredicateBucket for fetching this related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLUnionFees()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLUnionFeeFields.CcaId, null, ComparisonOperator.Equal, this.CcaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this related entity can be fetched with a fetch action.</summary>
		/// <returns>IRelationPredicateBucket for fetching this related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsListItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on this entity's AliId. The related item is the parent side of this link.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsListItemFields.AliId, null, ComparisonOperator.Equal, this.AliId));
			return bucket;
		}


		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is taken from a shared cache rather than created for each call.
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewRankCategoryEntityFactory));
		}
	
		/// <summary> Adds the member collections to queue, so they will be pre-processed when an entity is deleted.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// Collections are queued in a fixed order after the base class's own.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue dequeue
			// in the same order, so adding, removing or reordering a collection must be done in
			// all three places.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Fields are queued without forcing creation, so null entries for collections never
			// touched can be queued.
			collectionsQueue.Enqueue(_fNHobBillingInputs);
			collectionsQueue.Enqueue(_invSRDetails);
			collectionsQueue.Enqueue(_budgetChartTmplCostSplitUpRankCategoryNatMappings);
			collectionsQueue.Enqueue(_budgetCrwAssumpFixedInvoicesDets);
			collectionsQueue.Enqueue(_budgetCrwcategoryMappings);
			collectionsQueue.Enqueue(_crewPlanningPoolVesselRules);
			collectionsQueue.Enqueue(_crewRanks);
			collectionsQueue.Enqueue(_cRWHobReportDatas);
			collectionsQueue.Enqueue(_crewAppraisalItemRanks);
			collectionsQueue.Enqueue(_pRLClientContributionRates);
			collectionsQueue.Enqueue(_prlContractItemNames);
			collectionsQueue.Enqueue(_pRLUnionFees);
		}
		
		
		/// <summary> Gets from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// Must read back in exactly the order AddToMemberEntityCollectionsQueue wrote, or
			// collections end up cast to the wrong type and the cast throws.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_fNHobBillingInputs = (EntityCollection<FNHobBillingInputEntity>)collectionsQueue.Dequeue();
			_invSRDetails = (EntityCollection<InvSRDetailEntity>)collectionsQueue.Dequeue();
			_budgetChartTmplCostSplitUpRankCategoryNatMappings = (EntityCollection<BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity>)collectionsQueue.Dequeue();
			_budgetCrwAssumpFixedInvoicesDets = (EntityCollection<BudgetCrwAssumpFixedInvoicesDetEntity>)collectionsQueue.Dequeue();
			_budgetCrwcategoryMappings = (EntityCollection<BudgetCrwcategoryMappingEntity>)collectionsQueue.Dequeue();
			_crewPlanningPoolVesselRules = (EntityCollection<CrewPlanningPoolVesselRuleEntity>)collectionsQueue.Dequeue();
			_crewRanks = (EntityCollection<CrewRankEntity>)collectionsQueue.Dequeue();
			_cRWHobReportDatas = (EntityCollection<CRWHobReportDataEntity>)collectionsQueue.Dequeue();
			_crewAppraisalItemRanks = (EntityCollection<CrewAppraisalItemRankEntity>)collectionsQueue.Dequeue();
			_pRLClientContributionRates = (EntityCollection<PRLClientContributionRateEntity>)collectionsQueue.Dequeue();
			_prlContractItemNames = (EntityCollection<PrlContractItemNameEntity>)collectionsQueue.Dequeue();
			_pRLUnionFees = (EntityCollection<PRLUnionFeeEntity>)collectionsQueue.Dequeue();
		}
		
		
		/// <summary>Determines whether this entity has populated member entity collections (so EntityCollection members which are not EntityRelation based)</summary>
		/// <returns>true if this entity has populated member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Counts a collection as populated once it exists, even if it is empty, because
			// creation is lazy.
			bool toReturn = false;
			toReturn |= (_fNHobBillingInputs != null);
			toReturn |= (_invSRDetails != null);
			toReturn |= (_budgetChartTmplCostSplitUpRankCategoryNatMappings != null);
			toReturn |= (_budgetCrwAssumpFixedInvoicesDets != null);
			toReturn |= (_budgetCrwcategoryMappings != null);
			toReturn |= (_crewPlanningPoolVesselRules != null);
			toReturn |= (_crewRanks != null);
			toReturn |= (_cRWHobReportDatas != null);
			toReturn |= (_crewAppraisalItemRanks != null);
			toReturn |= (_pRLClientContributionRates != null);
			toReturn |= (_prlContractItemNames != null);
			toReturn |= (_pRLUnionFees != null);
			// The base class's own collections are counted too.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue which indicates whether the given member EntityCollection has to be created</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// For each collection, one flag is taken from requiredQueue in the same fixed order. A
			// false flag queues null instead of creating an empty collection.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FNHobBillingInputEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNHobBillingInputEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InvSRDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvSRDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTmplCostSplitUpRankCategoryNatMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetCrwAssumpFixedInvoicesDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpFixedInvoicesDetEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetCrwcategoryMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwcategoryMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewPlanningPoolVesselRuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPlanningPoolVesselRuleEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewRankEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CRWHobReportDataEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWHobReportDataEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewAppraisalItemRankEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalItemRankEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLClientContributionRateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientContributionRateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PrlContractItemNameEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlContractItemNameEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLUnionFeeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLUnionFeeEntityFactory))) : null);
		}

				
		/// <summary> Gets all related data objects, stored in field with the name passed in</summary>
		/// <returns>A dictionary of fieldname-value pairs which represent the related entity objects for the entity fields mentioned</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ApsListItem", _apsListItem);
			toReturn.Add("FNHobBillingInputs", _fNHobBillingInputs);
			toReturn.Add("InvSRDetails", _invSRDetails);
			toReturn.Add("BudgetChartTmplCostSplitUpRankCategoryNatMappings", _budgetChartTmplCostSplitUpRankCategoryNatMappings);
			toReturn.Add("BudgetCrwAssumpFixedInvoicesDets", _budgetCrwAssumpFixedInvoicesDets);
			toReturn.Add("BudgetCrwcategoryMappings", _budgetCrwcategoryMappings);
			toReturn.Add("CrewPlanningPoolVesselRules", _crewPlanningPoolVesselRules);
			toReturn.Add("CrewRanks", _crewRanks);
			toReturn.Add("CRWHobReportDatas", _cRWHobReportDatas);
			toReturn.Add("CrewAppraisalItemRanks", _crewAppraisalItemRanks);
			toReturn.Add("PRLClientContributionRates", _pRLClientContributionRates);
			toReturn.Add("PrlContractItemNames", _prlContractItemNames);
			toReturn.Add("PRLUnionFees", _pRLUnionFees);
			return toReturn;
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewRankCategoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Initialization hooks run around field and member setup. Fields passed in are used as
			// they are, and only when none are given are new ones created.
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			// The validator may be null, in which case no custom validator is used.
			this.Validator = validator;
			InitClassMembers();



			OnInitialized();
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so hooks can rely on
			// injected members.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field has its own empty table. Field names must match the entity's field
			// names, or lookups by name miss.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcaDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcaIsOfficer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcaIsSenOfficer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcaPcngroup", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcaSequenceNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcaShortName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _apsListItem</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsListItem(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field reset on detach is AliId, given by the index array. The other side is
			// reached through its "CrewRankCategories" member.
			base.PerformDesetupSyncRelatedEntity(_apsListItem, new PropertyChangedEventHandler(OnApsListItemPropertyChanged), "ApsListItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewRankCategoryRelations.ApsListItemEntityUsingAliIdStatic, true, signalRelatedEntity, "CrewRankCategories", resetFKFields, new int[] { (int)CrewRankCategoryFieldIndex.AliId } );
			// Clears the reference after the base call, which still needed the old instance to
			// unhook its handler.
			_apsListItem = null;
		}
		
		/// <summary>setups the sync logic for member _apsListItem</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsListItem(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing, so events are not attached twice.
			if(_apsListItem!=relatedEntity)
			{
				// The old item is detached, with a signal to it and with the foreign key reset,
				// before the new one is attached. This keeps any one item from staying subscribed.
				DesetupSyncApsListItem(true, true);
				_apsListItem = (ApsListItemEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_apsListItem, new PropertyChangedEventHandler( OnApsListItemPropertyChanged ), "ApsListItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewRankCategoryRelations.ApsListItemEntityUsingAliIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler runs when any property in  member _apsListItem changed</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnApsListItemPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Returns a new relations object which contains the relations of this entity with other entities.</summary>
		public static CrewRankCategoryRelations Relations
		{
			// A new object is built each time this is read, so the result is never shared state.
			get { return new CrewRankCategoryRelations(); }
		}

		#region "Prefetch Path Code"

		/// <summary>Used for fetching multiple related child entities in one query. This method returns the prefetch element to handle entity collection FNHobBillingInputs field </summary>
		public static IPrefetchPathElement2 PrefetchPathFNHobBillingInputs
		{
			// Index 0 is used because GetRelationsForField returns exactly one relation for each
			// known name. An unknown name would make this index throw.
			get	{ return new PrefetchPathElement2(new EntityCollection<FNHobBillingInputEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNHobBillingInputEntityFactory))), (IEntityRelation)GetRelationsForField("FNHobBillingInputs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHobBillingInputEntity, 0, null, null, null, null, "FNHobBillingInputs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Used for fetching multiple related child entities in one query. This method returns the prefetch element to handle entity collection InvSRDetails field </summary>
		public static IPrefetchPathElement2 PrefetchPathInvSRDetails
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<InvSRDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvSRDetailEntityFactory))), (IEntityRelation)GetRelationsForField("InvSRDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvSRDetailEntity, 0, null, null, null, null, "InvSRDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Used for fetching multiple related child entities in one query. This method returns the prefetch element to handle entity collection BudgetChartTmplCostSplitUpRankCategoryNatMappings field </summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTmplCostSplitUpRankCategoryNatMappings
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTmplCostSplitUpRankCategoryNatMappingEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetChartTmplCostSplitUpRankCategoryNatMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity, 0, null, null, null, null, "BudgetChartTmplCostSplitUpRankCategoryNatMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Used for fetching multiple related child entities in one query. This method returns the prefetch element to handle entity collection BudgetCrwAssumpFixedInvoicesDets field </summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpFixedInvoicesDets
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<BudgetCrwAssumpFixedInvoicesDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpFixedInvoicesDetEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwAssumpFixedInvoicesDets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpFixedInvoicesDetEntity, 0, null, null, null, null, "BudgetCrwAssumpFixedInvoicesDets", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Used for fetching multiple related child entities in one query. This method returns the prefetch element to handle entity collection BudgetCrwcategoryMappings field </summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwcategoryMappings
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<BudgetCrwcategoryMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwcategoryMappingEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwcategoryMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwcategoryMappingEntity, 0, null, null, null, null, "BudgetCrwcategoryMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Used for fetching multiple related child entities in one query. This method returns the prefetch element to handle entity collection CrewPlanningPoolVesselRules field </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPlanningPoolVesselRules
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<CrewPlanningPoolVesselRuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPlanningPoolVesselRuleEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPlanningPoolVesselRules")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningPoolVesselRuleEntity, 0, null, null, null, null, "CrewPlanningPoolVesselRules", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Used for fetching multiple related child entities in one query. This method returns the prefetch element to handle entity collection CrewRanks field </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRanks
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<CrewRankEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRanks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRanks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Used for fetching multiple related child entities in one query. This method returns the prefetch element to handle entity collection CRWHobReportDatas field </summary>
		public static IPrefetchPathElement2 PrefetchPathCRWHobReportDatas
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<CRWHobReportDataEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWHobReportDataEntityFactory))), (IEntityRelation)GetRelationsForField("CRWHobReportDatas")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWHobReportDataEntity, 0, null, null, null, null, "CRWHobReportDatas", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Used for fetching multiple related child entities in one query. This method returns the prefetch element to handle entity collection CrewAppraisalItemRanks field </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalItemRanks
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<CrewAppraisalItemRankEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalItemRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalItemRanks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalItemRankEntity, 0, null, null, null, null, "CrewAppraisalItemRanks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Used for fetching multiple related child entities in one query. This method returns the prefetch element to handle entity collection PRLClientContributionRates field </summary>
		public static IPrefetchPathElement2 PrefetchPathPRLClientContributionRates
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<PRLClientContributionRateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientContributionRateEntityFactory))), (IEntityRelation)GetRelationsForField("PRLClientContributionRates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientContributionRateEntity, 0, null, null, null, null, "PRLClientContributionRates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Used for fetching multiple related child entities in one query. This method returns the prefetch element to handle entity collection PrlContractItemNames field </summary>
		public static IPrefetchPathElement2 PrefetchPathPrlContractItemNames
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<PrlContractItemNameEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlContractItemNameEntityFactory))), (IEntityRelation)GetRelationsForField("PrlContractItemNames")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlContractItemNameEntity, 0, null, null, null, null, "PrlContractItemNames", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Used for fetching multiple related child entities in one query. This method returns the prefetch element to handle entity collection PRLUnionFees field </summary>
		public static IPrefetchPathElement2 PrefetchPathPRLUnionFees
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<PRLUnionFeeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLUnionFeeEntityFactory))), (IEntityRelation)GetRelationsForField("PRLUnionFees")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLUnionFeeEntity, 0, null, null, null, null, "PRLUnionFees", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Used for fetching multiple related child entities in one query. This method returns the prefetch element to handle single entity ApsListItem field </summary>
		public static IPrefetchPathElement2 PrefetchPathApsListItem
		{
			// Many-to-one: a key that is not a list item, such as a null AliId, fetches nothing.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsListItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsListItem")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		#endregion
		
		#region "Custom Properties"
		/// <summary>Creates or gets the custom properties hashtable per type. It's not a instance property, but a static property which means it's stored in the object type itself. </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Retrieves the custom properties</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewRankCategoryEntity.CustomProperties;}
		}

		/// <summary>Creates or gets the fields custom properties hashtable per type. It's not a instance property, but a static property which means it's stored in the object type itself. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Retrieves the custom properties of the fields</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewRankCategoryEntity.FieldsCustomProperties;}
		}

		#endregion
		
		#region "Entity fields"

		/// <summary>
		/// Property which represents the underlying field in the database Indicates the related list item identifier
		/// </summary>
		public virtual System.String AliId
		{
			// The getter passes true for all non-nullable fields and false for CcaPcngroup and
			// CcaSequenceNumber. Those two return null for a database null.
			get { return (System.String)GetValue((int)CrewRankCategoryFieldIndex.AliId, true); }
			set	{ SetValue((int)CrewRankCategoryFieldIndex.AliId, value); }
		}

		/// <summary>
		/// Property which represents the underlying field in the database the category description
		/// </summary>
		public virtual System.String CcaDescription
		{
			get { return (System.String)GetValue((int)CrewRankCategoryFieldIndex.CcaDescription, true); }
			set	{ SetValue((int)CrewRankCategoryFieldIndex.CcaDescription, value); }
		}

		/// <summary>
		/// Property which represents the underlying field in the database Indicates the rank category's identifier
		/// </summary>
		public virtual System.String CcaId
		{
			get { return (System.String)GetValue((int)CrewRankCategoryFieldIndex.CcaId, true); }
			set	{ SetValue((int)CrewRankCategoryFieldIndex.CcaId, value); }
		}

		/// <summary>Indicates if the category is an officer or not</summary>
		public virtual System.Boolean CcaIsOfficer
		{
			get { return (System.Boolean)GetValue((int)CrewRankCategoryFieldIndex.CcaIsOfficer, true); }
			set	{ SetValue((int)CrewRankCategoryFieldIndex.CcaIsOfficer, value); }
		}

		/// <summary>
		/// Property which represents the underlying field in the database The flag to indicate whether or not is an senior officer
		/// </summary>
		public virtual System.Boolean CcaIsSenOfficer
		{
			get { return (System.Boolean)GetValue((int)CrewRankCategoryFieldIndex.CcaIsSenOfficer, true); }
			set	{ SetValue((int)CrewRankCategoryFieldIndex.CcaIsSenOfficer, value); }
		}

		/// <summary>
		/// Property which represents the underlying field in the database CcaPcngroup
		/// </summary>
		public virtual Nullable<System.Int16> CcaPcngroup
		{
			get { return (Nullable<System.Int16>)GetValue((int)CrewRankCategoryFieldIndex.CcaPcngroup, false); }
			set	{ SetValue((int)CrewRankCategoryFieldIndex.CcaPcngroup, value); }
		}

		/// <summary>
		/// Property which represents the underlying field in the database the sequence number
		/// </summary>
		public virtual Nullable<System.Int32> CcaSequenceNumber
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewRankCategoryFieldIndex.CcaSequenceNumber, false); }
			set	{ SetValue((int)CrewRankCategoryFieldIndex.CcaSequenceNumber, value); }
		}

		/// <summary>
		/// Property which represents the underlying field in the database the category short name
		/// </summary>
		public virtual System.String CcaShortName
		{
			get { return (System.String)GetValue((int)CrewRankCategoryFieldIndex.CcaShortName, true); }
			set	{ SetValue((int)CrewRankCategoryFieldIndex.CcaShortName, value); }
		}

		/// <summary>
		/// Property which represents the underlying field in the database Indicates who has updated the details last
		/// </summary>
		public virtual System.String CcaUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewRankCategoryFieldIndex.CcaUpdatedBy, true); }
			set	{ SetValue((int)CrewRankCategoryFieldIndex.CcaUpdatedBy, value); }
		}

		/// <summary>
		/// Property which represents the underlying field in the database Indicates when was the last time the details been updated
		/// </summary>
		public virtual System.DateTime CcaUpdatedOn
		{
			// A non-nullable DateTime. It is stamped with local time on every save unless
			// ByPassAutoAuditing is set.
			get { return (System.DateTime)GetValue((int)CrewRankCategoryFieldIndex.CcaUpdatedOn, true); }
			set	{ SetValue((int)CrewRankCategoryFieldIndex.CcaUpdatedOn, value); }
		}

		/// <summary>
		/// Property which represents the underlying field in the database The GUID
		/// </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewRankCategoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewRankCategoryFieldIndex.Rowguid, value); }
		}

		/// <summary> Represents the collection of related entities of type FNHobBillingInputEntity over the 1:n relation FNHobBillingInput.CcaId - CrewRankCategory.CcaId</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FNHobBillingInputEntity))]
		public virtual EntityCollection<FNHobBillingInputEntity> FNHobBillingInputs
		{
			// Created on first access and bound to this entity through "CrewRankCategory". Reading
			// the property never returns null, though the field behind it may be null until then.
			get	{ return GetOrCreateEntityCollection<FNHobBillingInputEntity, FNHobBillingInputEntityFactory>("CrewRankCategory", true, false, ref _fNHobBillingInputs); }
		}

		/// <summary> Represents the collection of related entities of type InvSRDetailEntity over the 1:n relation InvSRDetail.CcaId - CrewRankCategory.CcaId</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InvSRDetailEntity))]
		public virtual EntityCollection<InvSRDetailEntity> InvSRDetails
		{
			get	{ return GetOrCreateEntityCollection<InvSRDetailEntity, InvSRDetailEntityFactory>("CrewRankCategory", true, false, ref _invSRDetails); }
		}

		/// <summary> Represents the collection of related entities of type BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity over the 1:n relation BudgetChartTmplCostSplitUpRankCategoryNatMapping.CcaId - CrewRankCategory.CcaId</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity))]
		public virtual EntityCollection<BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity> BudgetChartTmplCostSplitUpRankCategoryNatMappings
		{
			get	{ return GetOrCreateEntityCollection<BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity, BudgetChartTmplCostSplitUpRankCategoryNatMappingEntityFactory>("CrewRankCategory", true, false, ref _budgetChartTmplCostSplitUpRankCategoryNatMappings); }
		}

		/// <summary> Represents the collection of related entities of type BudgetCrwAssumpFixedInvoicesDetEntity over the 1:n relation BudgetCrwAssumpFixedInvoicesDet.CcaId - CrewRankCategory.CcaId</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetCrwAssumpFixedInvoicesDetEntity))]
		public virtual EntityCollection<BudgetCrwAssumpFixedInvoicesDetEntity> BudgetCrwAssumpFixedInvoicesDets
		{
			get	{ return GetOrCreateEntityCollection<BudgetCrwAssumpFixedInvoicesDetEntity, BudgetCrwAssumpFixedInvoicesDetEntityFactory>("CrewRankCategory", true, false, ref _budgetCrwAssumpFixedInvoicesDets); }
		}

		/// <summary> Represents the collection of related entities of type BudgetCrwcategoryMappingEntity over the 1:n relation BudgetCrwcategoryMapping.RnkCcaId - CrewRankCategory.CcaId</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetCrwcategoryMappingEntity))]
		public virtual EntityCollection<BudgetCrwcategoryMappingEntity> BudgetCrwcategoryMappings
		{
			get	{ return GetOrCreateEntityCollection<BudgetCrwcategoryMappingEntity, BudgetCrwcategoryMappingEntityFactory>("CrewRankCategory", true, false, ref _budgetCrwcategoryMappings); }
		}

		/// <summary> Represents the collection of related entities of type CrewPlanningPoolVesselRuleEntity over the 1:n relation CrewPlanningPoolVesselRule.CcaId - CrewRankCategory.CcaId</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewPlanningPoolVesselRuleEntity))]
		public virtual EntityCollection<CrewPlanningPoolVesselRuleEntity> CrewPlanningPoolVesselRules
		{
			get	{ return GetOrCreateEntityCollection<CrewPlanningPoolVesselRuleEntity, CrewPlanningPoolVesselRuleEntityFactory>("CrewRankCategory", true, false, ref _crewPlanningPoolVesselRules); }
		}

		/// <summary> Represents the collection of related entities of type CrewRankEntity over the 1:n relation CrewRank.CcaId - CrewRankCategory.CcaId</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewRankEntity))]
		public virtual EntityCollection<CrewRankEntity> CrewRanks
		{
			get	{ return GetOrCreateEntityCollection<CrewRankEntity, CrewRankEntityFactory>("CrewRankCategory", true, false, ref _crewRanks); }
		}

		/// <summary> Represents the collection of related entities of type CRWHobReportDataEntity over the 1:n relation CRWHobReportData.CcaId - CrewRankCategory.CcaId</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CRWHobReportDataEntity))]
		public virtual EntityCollection<CRWHobReportDataEntity> CRWHobReportDatas
		{
			get	{ return GetOrCreateEntityCollection<CRWHobReportDataEntity, CRWHobReportDataEntityFactory>("CrewRankCategory", true, false, ref _cRWHobReportDatas); }
		}

		/// <summary> Represents the collection of related entities of type CrewAppraisalItemRankEntity over the 1:n relation CrewAppraisalItemRank.CcaId - CrewRankCategory.CcaId</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewAppraisalItemRankEntity))]
		public virtual EntityCollection<CrewAppraisalItemRankEntity> CrewAppraisalItemRanks
		{
			get	{ return GetOrCreateEntityCollection<CrewAppraisalItemRankEntity, CrewAppraisalItemRankEntityFactory>("CrewRankCategory", true, false, ref _crewAppraisalItemRanks); }
		}

		/// <summary> Represents the collection of related entities of type PRLClientContributionRateEntity over the 1:n relation PRLClientContributionRate.CcaId - CrewRankCategory.CcaId</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PRLClientContributionRateEntity))]
		public virtual EntityCollection<PRLClientContributionRateEntity> PRLClientContributionRates
		{
			get	{ return GetOrCreateEntityCollection<PRLClientContributionRateEntity, PRLClientContributionRateEntityFactory>("CrewRankCategory", true, false, ref _pRLClientContributionRates); }
		}

		/// <summary> Represents the collection of related entities of type PrlContractItemNameEntity over the 1:n relation PrlContractItemName.CcaId - CrewRankCategory.CcaId</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PrlContractItemNameEntity))]
		public virtual EntityCollection<PrlContractItemNameEntity> PrlContractItemNames
		{
			get	{ return GetOrCreateEntityCollection<PrlContractItemNameEntity, PrlContractItemNameEntityFactory>("CrewRankCategory", true, false, ref _prlContractItemNames); }
		}

		/// <summary> Represents the collection of related entities of type PRLUnionFeeEntity over the 1:n relation PRLUnionFee.CcaId - CrewRankCategory.CcaId</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PRLUnionFeeEntity))]
		public virtual EntityCollection<PRLUnionFeeEntity> PRLUnionFees
		{
			get	{ return GetOrCreateEntityCollection<PRLUnionFeeEntity, PRLUnionFeeEntityFactory>("CrewRankCategory", true, false, ref _pRLUnionFees); }
		}

		/// <summary> Gets / sets related entity of type 'ApsListItemEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ApsListItemEntity ApsListItem
		{
			get
			{
				return _apsListItem;
			}
			set
			{
				// While deserializing, only the internal sync is rebuilt. The full navigator is
				// skipped, because it would change the foreign key and notify the other side
				// during restoration.
				bool isDeserializing = base.IsDeserializing;
				if(!isDeserializing)
				{
				// Outside deserialization, the navigator keeps AliId and the related item's
				// "CrewRankCategories" collection in step with the new value. Null detaches the
				// item.
				SetSingleRelatedEntityNavigator(value, "CrewRankCategories", "ApsListItem", _apsListItem, true);
				}
				else
				{
					SetupSyncApsListItem(value);
				}
			}
		}

		#endregion

		#region Custom Entity code

		/// <summary>Gets a value indicating the InheritanceHierarchyType for this entity.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// Standalone entity with no inheritance mapping. Fetches need no type filter.
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}
		
		/// <summary>Gets a value indicating whether this instance is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the entity, as a field value.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankCategoryEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		/// <summary>
		/// Fills audit columns by name suffix rather than by fixed field, so any field ending in
		/// "CreatedBy", "CreatedOn", "UpdatedBy" or "UpdatedOn" is stamped. On this entity only
		/// CcaUpdatedBy and CcaUpdatedOn match.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolves the current-user service through the Common Service Locator. A missing
			// registration throws before any field is touched.
			var cp = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fld in Fields.GetFieldNames())
			{
				// The "Created" columns are written only while the entity is new. Later saves
				// leave them unchanged.
				if (IsNew)
				{
					if (fld.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the previous value in place instead of clearing it.
						if (cp.GetCurrentUser().UserId != null)
						{
							Fields[fld].CurrentValue = cp.GetCurrentUser().UserId;
						}
					}
					if (fld.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC, so the stored stamp depends
						// on the time zone of the machine that saves.
						Fields[fld].CurrentValue = DateTime.Now;
					}
				}
				// "Updated" columns are stamped on every save, new or existing, so both an insert
				// and an update record the saving user.
				if (fld.EndsWith("UpdatedBy"))
				{
					if (cp.GetCurrentUser().UserId != null)
					{
						Fields[fld].CurrentValue = cp.GetCurrentUser().UserId;
					}
				}
				// The timestamp is written on every save, even when the user id is null and the
				// "UpdatedBy" column keeps its old value.
				if (fld.EndsWith("UpdatedOn"))
				{
					Fields[fld].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Raised whenever IsValidEntity flips, in either direction.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Holds the outcome of the last ValidateThis call. It changes only when validation runs or
		/// a caller sets it.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on a real change. Setting the same value twice raises it
				// once.
				if (_isValid != value)
				{
					_isValid = value;
					// The null check covers the case where no handler is attached.
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Runs every rule in _validationRules. A rule returns null or an empty string to pass, or
		/// a message that is attached to the field named by its key. Validity is then taken from
		/// all field errors the entity holds, including errors set earlier through
		/// SetRelatedEntityFieldError. Existing errors are not cleared here, so an earlier error
		/// keeps the entity invalid.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var item in _validationRules)
			{
				// Each rule is a delegate called at validation time, so it sees current field
				// values. The dictionary key must be a field name for the error to attach to that
				// field.
				var res = item.Value();
				if (!string.IsNullOrEmpty(res))
				{
					SetEntityFieldError(item.Key, res, false);
					// The property-changed notice lets bound UI re-read the field error it just
					// received.
					OnPropertyChanged(item.Key);
				}
			}

			// append also any errors reported by the entity core
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Per-instance switch, false by default. Set it before saving to keep audit values the
		/// caller supplied.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save hook with a fixed order: stamp audit fields, then validate, then assign a key to a
		/// new record. Stamping comes first so the "UpdatedBy" and "UpdatedOn" values exist when
		/// the rules run. The key is assigned last, so a record that fails validation never uses up
		/// a generated key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it sets up is already in place before this
			// entity stamps or validates.
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, the audit columns keep whatever values the caller
			// set. Nothing here fills them in.
			if (!ByPassAutoAuditing)
			{
				 SetAuditFields();
			}

			// ValidateThis records per-field errors and refreshes IsValidEntity before the save is
			// refused. Callers bound to ValidationChanged therefore see the invalid state even
			// though the save throws.
			if (!ValidateThis())
			{
                StringBuilder sb = new StringBuilder();
                // DataErrorInfoErrorsPerField may be null here, and the message is still thrown,
                // only without the list of errors.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        // Each field error goes on its own line, after a newline. For two errors
                        // the message reads: the header, a newline, then a newline and the first
                        // error, then a newline and the second error.
                        sb.Append(Environment.NewLine);
                        sb.Append(item.Value);
                    }
                }
                // Throwing stops the save pipeline, so an invalid entity is never written. The
                // entity is passed along so the catcher can read its field errors.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

		    // Keys are generated only for new records. An existing row keeps its key even if CcaId
		    // is null in memory.
		    if (this.IsNew)
		    {
				// check if a string PK field, if so, use the primary key generator service to set the PkId.
		        if (this.PrimaryKeyFields.Count == 1)
		        {
		            // The generator is used only when the key is a single string field, which
		            // CcaId is. Composite or non-string keys are left as they are.
		            if (this.PrimaryKeyFields[0].DataType == typeof(string))
		            {
		                // A key the caller set, including one passed to the ccaId constructors, is
		                // never replaced. Only a null key is filled in.
		                if (this.PrimaryKeyFields[0].CurrentValue == null)
		                {
		                    // The generator comes from the Common Service Locator. If no
		                    // IPrimaryKeyGenerator is registered, GetInstance throws and the save
		                    // fails.
		                    var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // If the generator does not treat this entity as a standard
                            // identifier, the key stays null and is not filled in here.
                            if (pkGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var nextKey = pkGenerator.GeneratePrimaryKey(this);
                                // Writing through CurrentValue sets the key field directly on the
                                // first primary-key field.
                                this.PrimaryKeyFields[0].CurrentValue = nextKey;
                            }
                        }
                    }
                }
		    }
		}




		/// <summary>
		/// This method accepts the fieldname of the field for which you want to set the message,
		/// and the result text to provide an indication to the side where the problem is</summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		/// <summary>Contains the names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name ApsListItem</summary>
			public static readonly string ApsListItem = "ApsListItem";
			/// <summary>Member name FNHobBillingInputs</summary>
			public static readonly string FNHobBillingInputs = "FNHobBillingInputs";
			/// <summary>Member name InvSRDetails</summary>
			public static readonly string InvSRDetails = "InvSRDetails";
			/// <summary>Member name BudgetChartTmplCostSplitUpRankCategoryNatMappings</summary>
			public static readonly string BudgetChartTmplCostSplitUpRankCategoryNatMappings = "BudgetChartTmplCostSplitUpRankCategoryNatMappings";
			/// <summary>Member name BudgetCrwAssumpFixedInvoicesDets</summary>
			public static readonly string BudgetCrwAssumpFixedInvoicesDets = "BudgetCrwAssumpFixedInvoicesDets";
			/// <summary>Member name BudgetCrwcategoryMappings</summary>
			public static readonly string BudgetCrwcategoryMappings = "BudgetCrwcategoryMappings";
			/// <summary>Member name CrewPlanningPoolVesselRules</summary>
			public static readonly string CrewPlanningPoolVesselRules = "CrewPlanningPoolVesselRules";
			/// <summary>Member name CrewRanks</summary>
			public static readonly string CrewRanks = "CrewRanks";
			/// <summary>Member name CRWHobReportDatas</summary>
			public static readonly string CRWHobReportDatas = "CRWHobReportDatas";
			/// <summary>Member name CrewAppraisalItemRanks</summary>
			public static readonly string CrewAppraisalItemRanks = "CrewAppraisalItemRanks";
			/// <summary>Member name PRLClientContributionRates</summary>
			public static readonly string PRLClientContributionRates = "PRLClientContributionRates";
			/// <summary>Member name PrlContractItemNames</summary>
			public static readonly string PrlContractItemNames = "PrlContractItemNames";
			/// <summary>Member name PRLUnionFees</summary>
			public static readonly string PRLUnionFees = "PRLUnionFees";
		}

	}
}
