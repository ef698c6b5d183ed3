using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.ComponentModel;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetChartTemplateCostSplitUp'.<br/><br/></summary>
	[Serializable]
	public partial class BudgetChartTemplateCostSplitUpEntity : CommonEntityBase
	
	{
		private EntityCollection<BudgetCrwGenericNodeCostEntity> _budgetCrwGenericNodeCosts;
		private EntityCollection<BudgetCbaCostSplitUpMappingEntity> _cbaCostSplitUpMappings;
		private EntityCollection<BudgetChartTmplCostSplitUpInclusionEntity> _budgetChartTmplCostSplitUpInclusions;
		private EntityCollection<BudgetChartTmplCostSplitUpMappingEntity> _budgetChartTmplCostSplitUpMappings;
		private EntityCollection<BudgetConsolidatedCrewCostEntity> _budgetConsolidatedCrewCosts;
		private EntityCollection<BudgetCrewCostEntity> _budgetCrewCosts;
		private EntityCollection<BudgetCrewOtherCrewCostEntity> _budgetCrewOtherCrewCosts;
		private EntityCollection<BudgetCrewTrainingCostsEntity> _budgetCrewTrainingCosts;
		private EntityCollection<BudgetCrwAssumpFixedInvoicesCostEntity> _budgetCrwAssumpFixedInvoicesCosts;
		private EntityCollection<BudgetCrwAssumpTravelAirFareCostEntity> _budgetCrwAssumpTravelAirFareCosts;
		private EntityCollection<BudgetCrwAssumpTravelPortAgencyCostEntity> _budgetCrwAssumpTravelPortAgencyCosts;
		private EntityCollection<BudgetCrwAssumpWageScaleCostEntity> _budgetCrwAssumpWageScaleCosts;
		private EntityCollection<BudgetCrwOtherCrewCostDetEntity> _budgetCrwOtherCrewCostDets;
		private EntityCollection<BudgetTechnicalCostEntity> _budgetTechnicalCosts;
		private EntityCollection<BudgetTechnicalProjectedBudgetEntity> _budgetTechnicalProjectedBudgets;
		private EntityCollection<BudgetVictualingCostEntity> _budgetVictualingCosts;
		private BudgetChartTemplateDetEntity _budgetChartTemplateDet;
		private bool _isValid;

		/// <summary>Sets a property for save copy budget.</summary>
		/// <param name="item">The item.</param>
		public void SetPropertyForSaveCopyBudget(Contracts.Custom.Budget.CopiedPostedBudgetDetail item)
        {
			// The copied budget's single Description fills both the name and the description, so
			// the two start out identical. A null item throws here before any field is changed.
			CtsName = item.Description;
			CtsDesc = item.Description;
			// A copied node always starts out active and default, whatever flags the source node
			// had.
			CtsIsActive = true;
			CtsIsDefault = true;
			CtsNodeType = item.NodeType;
        }

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Custom Property Hashtable Setup

		/// <summary>Initializes the custom properties.</summary>
		static BudgetChartTemplateCostSplitUpEntity()
		{
			// The tables are built once per type, before any instance exists. They are shared by
			// all instances.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The entity-level table stays empty. Each field name gets its own empty table, so a
			// lookup by any listed field name finds a dictionary, never a missing key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtsCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtsCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtsCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtsDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtsExcludeInAdditionalBonusCalculation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtsGroupingShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtsIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtsIsAfterOverlapPercentage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtsIsDefault", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtsIsItf", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtsName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtsNodeType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtsSequenceNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtsType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>
		/// The rule table is keyed by field name. Each value returns an error message, or
		/// null/empty when the field passes. Nothing shown adds rules to it.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		#endregion

		/// <summary> CTor</summary>
		public BudgetChartTemplateCostSplitUpEntity():base("BudgetChartTemplateCostSplitUpEntity")
		{
			// All constructors go through InitClassEmpty, so dependency injection and the
			// initialization hooks run the same way for each of them.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for Entity Cloning</remarks>
		public BudgetChartTemplateCostSplitUpEntity(IEntityFields2 fields):base("BudgetChartTemplateCostSplitUpEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetChartTemplateCostSplitUpEntity</param>
		public BudgetChartTemplateCostSplitUpEntity(IValidator validator):base("BudgetChartTemplateCostSplitUpEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="ctsId">PK value for BudgetChartTemplateCostSplitUp which data should be fetched into this BudgetChartTemplateCostSplitUp object</param>
		public BudgetChartTemplateCostSplitUpEntity(System.String ctsId):base("BudgetChartTemplateCostSplitUpEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization, so the fields exist and the change is
			// tracked like any other edit.
			CtsId = ctsId;
		}

		/// <summary> CTor</summary>
		/// <param name="ctsId">PK value for BudgetChartTemplateCostSplitUp which data should be fetched into this BudgetChartTemplateCostSplitUp object</param>
		/// <param name="validator">The custom validator object for this BudgetChartTemplateCostSplitUpEntity</param>
		public BudgetChartTemplateCostSplitUpEntity(System.String ctsId, IValidator validator):base("BudgetChartTemplateCostSplitUpEntity")
		{
			InitClassEmpty(validator, null);
			CtsId = ctsId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		#pragma warning disable 628
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetChartTemplateCostSplitUpEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
			#pragma warning restore 628
		{
			// The rule table starts out empty after deserialization; rules are not part of the
			// serialized state.
			_validationRules = new Dictionary<string, Func<string>>();

			// With Fast serialization none of the related data is read back here. The names and
			// types read must match the ones GetObjectData writes, one for one.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetCrwGenericNodeCosts = (EntityCollection<BudgetCrwGenericNodeCostEntity>)info.GetValue("_budgetCrwGenericNodeCosts", typeof(EntityCollection<BudgetCrwGenericNodeCostEntity>));
				_cbaCostSplitUpMappings = (EntityCollection<BudgetCbaCostSplitUpMappingEntity>)info.GetValue("_cbaCostSplitUpMappings", typeof(EntityCollection<BudgetCbaCostSplitUpMappingEntity>));
				_budgetChartTmplCostSplitUpInclusions = (EntityCollection<BudgetChartTmplCostSplitUpInclusionEntity>)info.GetValue("_budgetChartTmplCostSplitUpInclusions", typeof(EntityCollection<BudgetChartTmplCostSplitUpInclusionEntity>));
				_budgetChartTmplCostSplitUpMappings = (EntityCollection<BudgetChartTmplCostSplitUpMappingEntity>)info.GetValue("_budgetChartTmplCostSplitUpMappings", typeof(EntityCollection<BudgetChartTmplCostSplitUpMappingEntity>));
				_budgetConsolidatedCrewCosts = (EntityCollection<BudgetConsolidatedCrewCostEntity>)info.GetValue("_budgetConsolidatedCrewCosts", typeof(EntityCollection<BudgetConsolidatedCrewCostEntity>));
				_budgetCrewCosts = (EntityCollection<BudgetCrewCostEntity>)info.GetValue("_budgetCrewCosts", typeof(EntityCollection<BudgetCrewCostEntity>));
				_budgetCrewOtherCrewCosts = (EntityCollection<BudgetCrewOtherCrewCostEntity>)info.GetValue("_budgetCrewOtherCrewCosts", typeof(EntityCollection<BudgetCrewOtherCrewCostEntity>));
				_budgetCrewTrainingCosts = (EntityCollection<BudgetCrewTrainingCostsEntity>)info.GetValue("_budgetCrewTrainingCosts", typeof(EntityCollection<BudgetCrewTrainingCostsEntity>));
				_budgetCrwAssumpFixedInvoicesCosts = (EntityCollection<BudgetCrwAssumpFixedInvoicesCostEntity>)info.GetValue("_budgetCrwAssumpFixedInvoicesCosts", typeof(EntityCollection<BudgetCrwAssumpFixedInvoicesCostEntity>));
				_budgetCrwAssumpTravelAirFareCosts = (EntityCollection<BudgetCrwAssumpTravelAirFareCostEntity>)info.GetValue("_budgetCrwAssumpTravelAirFareCosts", typeof(EntityCollection<BudgetCrwAssumpTravelAirFareCostEntity>));
				_budgetCrwAssumpTravelPortAgencyCosts = (EntityCollection<BudgetCrwAssumpTravelPortAgencyCostEntity>)info.GetValue("_budgetCrwAssumpTravelPortAgencyCosts", typeof(EntityCollection<BudgetCrwAssumpTravelPortAgencyCostEntity>));
				_budgetCrwAssumpWageScaleCosts = (EntityCollection<BudgetCrwAssumpWageScaleCostEntity>)info.GetValue("_budgetCrwAssumpWageScaleCosts", typeof(EntityCollection<BudgetCrwAssumpWageScaleCostEntity>));
				_budgetCrwOtherCrewCostDets = (EntityCollection<BudgetCrwOtherCrewCostDetEntity>)info.GetValue("_budgetCrwOtherCrewCostDets", typeof(EntityCollection<BudgetCrwOtherCrewCostDetEntity>));
				_budgetTechnicalCosts = (EntityCollection<BudgetTechnicalCostEntity>)info.GetValue("_budgetTechnicalCosts", typeof(EntityCollection<BudgetTechnicalCostEntity>));
				_budgetTechnicalProjectedBudgets = (EntityCollection<BudgetTechnicalProjectedBudgetEntity>)info.GetValue("_budgetTechnicalProjectedBudgets", typeof(EntityCollection<BudgetTechnicalProjectedBudgetEntity>));
				_budgetVictualingCosts = (EntityCollection<BudgetVictualingCostEntity>)info.GetValue("_budgetVictualingCosts", typeof(EntityCollection<BudgetVictualingCostEntity>));
				_budgetChartTemplateDet = (BudgetChartTemplateDetEntity)info.GetValue("_budgetChartTemplateDet", typeof(BudgetChartTemplateDetEntity));
				// The deserialized template detail gets the same AfterSave subscription a live
				// link would have, so saves of that detail still reach this entity.
				if(_budgetChartTemplateDet!=null)
				{
					_budgetChartTemplateDet.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fix-up runs only after every collection and the single navigator are restored,
				// so it sees the whole graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">Index of the field which FK value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((BudgetChartTemplateCostSplitUpFieldIndex)fieldIndex)
			{
				// When CtdId is changed directly, the link to the old template detail is dropped.
				// The other side is told about it (true), but FK fields are not reset (false), so
				// the new CtdId value survives.
				case BudgetChartTemplateCostSplitUpFieldIndex.CtdId:
					DesetupSyncBudgetChartTemplateDet(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetChartTemplateDet":
					// The template detail goes through the property setter, which also keeps the
					// detail's side of the link in step. Collections simply get the entity added.
					this.BudgetChartTemplateDet = (BudgetChartTemplateDetEntity)entity;
					break;
				case "BudgetCrwGenericNodeCosts":
					this.BudgetCrwGenericNodeCosts.Add((BudgetCrwGenericNodeCostEntity)entity);
					break;
				case "CbaCostSplitUpMappings":
					this.CbaCostSplitUpMappings.Add((BudgetCbaCostSplitUpMappingEntity)entity);
					break;
				case "BudgetChartTmplCostSplitUpInclusions":
					this.BudgetChartTmplCostSplitUpInclusions.Add((BudgetChartTmplCostSplitUpInclusionEntity)entity);
					break;
				case "BudgetChartTmplCostSplitUpMappings":
					this.BudgetChartTmplCostSplitUpMappings.Add((BudgetChartTmplCostSplitUpMappingEntity)entity);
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
				case "BudgetCrewTrainingCosts":
					this.BudgetCrewTrainingCosts.Add((BudgetCrewTrainingCostsEntity)entity);
					break;
				case "BudgetCrwAssumpFixedInvoicesCosts":
					this.BudgetCrwAssumpFixedInvoicesCosts.Add((BudgetCrwAssumpFixedInvoicesCostEntity)entity);
					break;
				case "BudgetCrwAssumpTravelAirFareCosts":
					this.BudgetCrwAssumpTravelAirFareCosts.Add((BudgetCrwAssumpTravelAirFareCostEntity)entity);
					break;
				case "BudgetCrwAssumpTravelPortAgencyCosts":
					this.BudgetCrwAssumpTravelPortAgencyCosts.Add((BudgetCrwAssumpTravelPortAgencyCostEntity)entity);
					break;
				case "BudgetCrwAssumpWageScaleCosts":
					this.BudgetCrwAssumpWageScaleCosts.Add((BudgetCrwAssumpWageScaleCostEntity)entity);
					break;
				case "BudgetCrwOtherCrewCostDets":
					this.BudgetCrwOtherCrewCostDets.Add((BudgetCrwOtherCrewCostDetEntity)entity);
					break;
				case "BudgetTechnicalCosts":
					this.BudgetTechnicalCosts.Add((BudgetTechnicalCostEntity)entity);
					break;
				case "BudgetTechnicalProjectedBudgets":
					this.BudgetTechnicalProjectedBudgets.Add((BudgetTechnicalProjectedBudgetEntity)entity);
					break;
				case "BudgetVictualingCosts":
					this.BudgetVictualingCosts.Add((BudgetVictualingCostEntity)entity);
					break;

				// Names not handled here are passed on to OnSetRelatedEntityProperty, so
				// partial-class code can handle extra relations.
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a particular fieldname. Used for relations.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Hierarchy with the relations for the field specified, which represent the relations this entity has with other entities.</returns>	
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for relations.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Hierarchy with the relations for the field specified, which represent the relations this entity has with other entities.</returns>	
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetChartTemplateDet":
					// Each name maps to exactly one relation. The prefetch paths below index [0]
					// into this result.
					toReturn.Add(BudgetChartTemplateCostSplitUpEntity.Relations.BudgetChartTemplateDetEntityUsingCtdId);
					break;
				case "BudgetCrwGenericNodeCosts":
					toReturn.Add(BudgetChartTemplateCostSplitUpEntity.Relations.BudgetCrwGenericNodeCostEntityUsingBgcCtsId);
					break;
				case "CbaCostSplitUpMappings":
					toReturn.Add(BudgetChartTemplateCostSplitUpEntity.Relations.BudgetCbaCostSplitUpMappingEntityUsingCtsId);
					break;
				case "BudgetChartTmplCostSplitUpInclusions":
					toReturn.Add(BudgetChartTemplateCostSplitUpEntity.Relations.BudgetChartTmplCostSplitUpInclusionEntityUsingCtsId);
					break;
				case "BudgetChartTmplCostSplitUpMappings":
					toReturn.Add(BudgetChartTemplateCostSplitUpEntity.Relations.BudgetChartTmplCostSplitUpMappingEntityUsingCtsId);
					break;
				case "BudgetConsolidatedCrewCosts":
					toReturn.Add(BudgetChartTemplateCostSplitUpEntity.Relations.BudgetConsolidatedCrewCostEntityUsingCtsId);
					break;
				case "BudgetCrewCosts":
					toReturn.Add(BudgetChartTemplateCostSplitUpEntity.Relations.BudgetCrewCostEntityUsingCtsId);
					break;
				case "BudgetCrewOtherCrewCosts":
					toReturn.Add(BudgetChartTemplateCostSplitUpEntity.Relations.BudgetCrewOtherCrewCostEntityUsingCtsId);
					break;
				case "BudgetCrewTrainingCosts":
					toReturn.Add(BudgetChartTemplateCostSplitUpEntity.Relations.BudgetCrewTrainingCostsEntityUsingBtcCtsId);
					break;
				case "BudgetCrwAssumpFixedInvoicesCosts":
					toReturn.Add(BudgetChartTemplateCostSplitUpEntity.Relations.BudgetCrwAssumpFixedInvoicesCostEntityUsingCtsId);
					break;
				case "BudgetCrwAssumpTravelAirFareCosts":
					toReturn.Add(BudgetChartTemplateCostSplitUpEntity.Relations.BudgetCrwAssumpTravelAirFareCostEntityUsingCtsId);
					break;
				case "BudgetCrwAssumpTravelPortAgencyCosts":
					toReturn.Add(BudgetChartTemplateCostSplitUpEntity.Relations.BudgetCrwAssumpTravelPortAgencyCostEntityUsingCtsId);
					break;
				case "BudgetCrwAssumpWageScaleCosts":
					toReturn.Add(BudgetChartTemplateCostSplitUpEntity.Relations.BudgetCrwAssumpWageScaleCostEntityUsingCtsId);
					break;
				case "BudgetCrwOtherCrewCostDets":
					toReturn.Add(BudgetChartTemplateCostSplitUpEntity.Relations.BudgetCrwOtherCrewCostDetEntityUsingCtsId);
					break;
				case "BudgetTechnicalCosts":
					toReturn.Add(BudgetChartTemplateCostSplitUpEntity.Relations.BudgetTechnicalCostEntityUsingCtsId);
					break;
				case "BudgetTechnicalProjectedBudgets":
					toReturn.Add(BudgetChartTemplateCostSplitUpEntity.Relations.BudgetTechnicalProjectedBudgetEntityUsingCtsId);
					break;
				case "BudgetVictualingCosts":
					toReturn.Add(BudgetChartTemplateCostSplitUpEntity.Relations.BudgetVictualingCostEntityUsingCtsId);
					break;

				// Unknown names give an empty collection instead of an error.
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the relation between the passed in relation enum and the property passed in is a one way relation (1:1 / m:1), if the relation type passed in is OneToOne. Made public to enable unit tests to use</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is an one way relation</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			bool isOneWayRelation = false;

			switch (propertyName)
			{
				// No one-way relations are declared for this entity, so every name falls through
				// to the base.
				default:
					isOneWayRelation = base.CheckOneWayRelations(propertyName);
					break;
			}
			return isOneWayRelation;
		}

		/// <summary>Sets the related entity for a particular navigator.</summary>
		/// <param name="relatedEntity">Entity to use as the related entity.</param>
		/// <param name="fieldName">Name of the field to set the relation for.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetChartTemplateDet":
					SetupSyncBudgetChartTemplateDet(relatedEntity);
					break;
				case "BudgetCrwGenericNodeCosts":
					this.BudgetCrwGenericNodeCosts.Add((BudgetCrwGenericNodeCostEntity)relatedEntity);
					break;
				case "CbaCostSplitUpMappings":
					this.CbaCostSplitUpMappings.Add((BudgetCbaCostSplitUpMappingEntity)relatedEntity);
					break;
				case "BudgetChartTmplCostSplitUpInclusions":
					this.BudgetChartTmplCostSplitUpInclusions.Add((BudgetChartTmplCostSplitUpInclusionEntity)relatedEntity);
					break;
				case "BudgetChartTmplCostSplitUpMappings":
					this.BudgetChartTmplCostSplitUpMappings.Add((BudgetChartTmplCostSplitUpMappingEntity)relatedEntity);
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
				case "BudgetCrewTrainingCosts":
					this.BudgetCrewTrainingCosts.Add((BudgetCrewTrainingCostsEntity)relatedEntity);
					break;
				case "BudgetCrwAssumpFixedInvoicesCosts":
					this.BudgetCrwAssumpFixedInvoicesCosts.Add((BudgetCrwAssumpFixedInvoicesCostEntity)relatedEntity);
					break;
				case "BudgetCrwAssumpTravelAirFareCosts":
					this.BudgetCrwAssumpTravelAirFareCosts.Add((BudgetCrwAssumpTravelAirFareCostEntity)relatedEntity);
					break;
				case "BudgetCrwAssumpTravelPortAgencyCosts":
					this.BudgetCrwAssumpTravelPortAgencyCosts.Add((BudgetCrwAssumpTravelPortAgencyCostEntity)relatedEntity);
					break;
				case "BudgetCrwAssumpWageScaleCosts":
					this.BudgetCrwAssumpWageScaleCosts.Add((BudgetCrwAssumpWageScaleCostEntity)relatedEntity);
					break;
				case "BudgetCrwOtherCrewCostDets":
					this.BudgetCrwOtherCrewCostDets.Add((BudgetCrwOtherCrewCostDetEntity)relatedEntity);
					break;
				case "BudgetTechnicalCosts":
					this.BudgetTechnicalCosts.Add((BudgetTechnicalCostEntity)relatedEntity);
					break;
				case "BudgetTechnicalProjectedBudgets":
					this.BudgetTechnicalProjectedBudgets.Add((BudgetTechnicalProjectedBudgetEntity)relatedEntity);
					break;
				case "BudgetVictualingCosts":
					this.BudgetVictualingCosts.Add((BudgetVictualingCostEntity)relatedEntity);
					break;

				default:
					break;
			}
		}

		/// <summary>Unsets the related entity for a particular navigator.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity.</param>
		/// <param name="fieldName">Name of the field to unset the relation for.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetChartTemplateDet":
					// Unsetting the detail resets CtdId (true) without signalling the detail
					// (false), because this call is itself the detail's notification.
					DesetupSyncBudgetChartTemplateDet(false, true);
					break;
				case "BudgetCrwGenericNodeCosts":
					PerformRelatedEntityRemoval(this.BudgetCrwGenericNodeCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CbaCostSplitUpMappings":
					PerformRelatedEntityRemoval(this.CbaCostSplitUpMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetChartTmplCostSplitUpInclusions":
					PerformRelatedEntityRemoval(this.BudgetChartTmplCostSplitUpInclusions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetChartTmplCostSplitUpMappings":
					PerformRelatedEntityRemoval(this.BudgetChartTmplCostSplitUpMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetConsolidatedCrewCosts":
					PerformRelatedEntityRemoval(this.BudgetConsolidatedCrewCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrewCosts":
					PerformRelatedEntityRemoval(this.BudgetCrewCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrewOtherCrewCosts":
					PerformRelatedEntityRemoval(this.BudgetCrewOtherCrewCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrewTrainingCosts":
					PerformRelatedEntityRemoval(this.BudgetCrewTrainingCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrwAssumpFixedInvoicesCosts":
					PerformRelatedEntityRemoval(this.BudgetCrwAssumpFixedInvoicesCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrwAssumpTravelAirFareCosts":
					PerformRelatedEntityRemoval(this.BudgetCrwAssumpTravelAirFareCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrwAssumpTravelPortAgencyCosts":
					PerformRelatedEntityRemoval(this.BudgetCrwAssumpTravelPortAgencyCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrwAssumpWageScaleCosts":
					PerformRelatedEntityRemoval(this.BudgetCrwAssumpWageScaleCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrwOtherCrewCostDets":
					PerformRelatedEntityRemoval(this.BudgetCrwOtherCrewCostDets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetTechnicalCosts":
					PerformRelatedEntityRemoval(this.BudgetTechnicalCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetTechnicalProjectedBudgets":
					PerformRelatedEntityRemoval(this.BudgetTechnicalProjectedBudgets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetVictualingCosts":
					PerformRelatedEntityRemoval(this.BudgetVictualingCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;

				default:
					break;
			}
		}
		/// <summary> Gets a list of all entities this entity depends on and thus have to be saved first. 
		/// This collection currently contains the follow entities:
		/// </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This list is always empty for this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities which depend on this entity and thus have to be saved afterwards. 
		/// This collection currently contains the follow entities:
		/// - BudgetChartTemplateDetEntity
		/// </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only the template detail can appear here. With no detail linked, the list is empty.
			if(_budgetChartTemplateDet!=null)
			{
				toReturn.Add(_budgetChartTemplateDet);
			}
			return toReturn;
		}
		/// <summary> Gets a list of all member EntityCollections which store related entities which contain a FK to this entity. 
		/// This collection currently contains the follow EntityCollections:
		/// - BudgetCrwGenericNodeCosts
		/// - CbaCostSplitUpMappings
		/// - BudgetChartTmplCostSplitUpInclusions
		/// - BudgetChartTmplCostSplitUpMappings
		/// - BudgetConsolidatedCrewCosts
		/// - BudgetCrewCosts
		/// - BudgetCrewOtherCrewCosts
		/// - BudgetCrewTrainingCosts
		/// - BudgetCrwAssumpFixedInvoicesCosts
		/// - BudgetCrwAssumpTravelAirFareCosts
		/// - BudgetCrwAssumpTravelPortAgencyCosts
		/// - BudgetCrwAssumpWageScaleCosts
		/// - BudgetCrwOtherCrewCostDets
		/// - BudgetTechnicalCosts
		/// - BudgetTechnicalProjectedBudgets
		/// - BudgetVictualingCosts
		/// </summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Reading the properties here, instead of the fields, creates any collection not yet
			// created, so all 16 are always returned.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(BudgetCrwGenericNodeCosts);
			toReturn.Add(CbaCostSplitUpMappings);
			toReturn.Add(BudgetChartTmplCostSplitUpInclusions);
			toReturn.Add(BudgetChartTmplCostSplitUpMappings);
			toReturn.Add(BudgetConsolidatedCrewCosts);
			toReturn.Add(BudgetCrewCosts);
			toReturn.Add(BudgetCrewOtherCrewCosts);
			toReturn.Add(BudgetCrewTrainingCosts);
			toReturn.Add(BudgetCrwAssumpFixedInvoicesCosts);
			toReturn.Add(BudgetCrwAssumpTravelAirFareCosts);
			toReturn.Add(BudgetCrwAssumpTravelPortAgencyCosts);
			toReturn.Add(BudgetCrwAssumpWageScaleCosts);
			toReturn.Add(BudgetCrwOtherCrewCostDets);
			toReturn.Add(BudgetTechnicalCosts);
			toReturn.Add(BudgetTechnicalProjectedBudgets);
			toReturn.Add(BudgetVictualingCosts);

			return toReturn;
		}
		
		/// <summary>Fills the SerializationInfo with the data of this entity.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and all related data of an entity marked for deletion, are
				// written as null. On the other side the field stays null and the property getter
				// recreates an empty collection on first use.
				info.AddValue("_budgetCrwGenericNodeCosts", ((_budgetCrwGenericNodeCosts!=null) && (_budgetCrwGenericNodeCosts.Count>0) && !this.MarkedForDeletion)?_budgetCrwGenericNodeCosts:null);
				info.AddValue("_cbaCostSplitUpMappings", ((_cbaCostSplitUpMappings!=null) && (_cbaCostSplitUpMappings.Count>0) && !this.MarkedForDeletion)?_cbaCostSplitUpMappings:null);
				info.AddValue("_budgetChartTmplCostSplitUpInclusions", ((_budgetChartTmplCostSplitUpInclusions!=null) && (_budgetChartTmplCostSplitUpInclusions.Count>0) && !this.MarkedForDeletion)?_budgetChartTmplCostSplitUpInclusions:null);
				info.AddValue("_budgetChartTmplCostSplitUpMappings", ((_budgetChartTmplCostSplitUpMappings!=null) && (_budgetChartTmplCostSplitUpMappings.Count>0) && !this.MarkedForDeletion)?_budgetChartTmplCostSplitUpMappings:null);
				info.AddValue("_budgetConsolidatedCrewCosts", ((_budgetConsolidatedCrewCosts!=null) && (_budgetConsolidatedCrewCosts.Count>0) && !this.MarkedForDeletion)?_budgetConsolidatedCrewCosts:null);
				info.AddValue("_budgetCrewCosts", ((_budgetCrewCosts!=null) && (_budgetCrewCosts.Count>0) && !this.MarkedForDeletion)?_budgetCrewCosts:null);
				info.AddValue("_budgetCrewOtherCrewCosts", ((_budgetCrewOtherCrewCosts!=null) && (_budgetCrewOtherCrewCosts.Count>0) && !this.MarkedForDeletion)?_budgetCrewOtherCrewCosts:null);
				info.AddValue("_budgetCrewTrainingCosts", ((_budgetCrewTrainingCosts!=null) && (_budgetCrewTrainingCosts.Count>0) && !this.MarkedForDeletion)?_budgetCrewTrainingCosts:null);
				info.AddValue("_budgetCrwAssumpFixedInvoicesCosts", ((_budgetCrwAssumpFixedInvoicesCosts!=null) && (_budgetCrwAssumpFixedInvoicesCosts.Count>0) && !this.MarkedForDeletion)?_budgetCrwAssumpFixedInvoicesCosts:null);
				info.AddValue("_budgetCrwAssumpTravelAirFareCosts", ((_budgetCrwAssumpTravelAirFareCosts!=null) && (_budgetCrwAssumpTravelAirFareCosts.Count>0) && !this.MarkedForDeletion)?_budgetCrwAssumpTravelAirFareCosts:null);
				info.AddValue("_budgetCrwAssumpTravelPortAgencyCosts", ((_budgetCrwAssumpTravelPortAgencyCosts!=null) && (_budgetCrwAssumpTravelPortAgencyCosts.Count>0) && !this.MarkedForDeletion)?_budgetCrwAssumpTravelPortAgencyCosts:null);
				info.AddValue("_budgetCrwAssumpWageScaleCosts", ((_budgetCrwAssumpWageScaleCosts!=null) && (_budgetCrwAssumpWageScaleCosts.Count>0) && !this.MarkedForDeletion)?_budgetCrwAssumpWageScaleCosts:null);
				info.AddValue("_budgetCrwOtherCrewCostDets", ((_budgetCrwOtherCrewCostDets!=null) && (_budgetCrwOtherCrewCostDets.Count>0) && !this.MarkedForDeletion)?_budgetCrwOtherCrewCostDets:null);
				info.AddValue("_budgetTechnicalCosts", ((_budgetTechnicalCosts!=null) && (_budgetTechnicalCosts.Count>0) && !this.MarkedForDeletion)?_budgetTechnicalCosts:null);
				info.AddValue("_budgetTechnicalProjectedBudgets", ((_budgetTechnicalProjectedBudgets!=null) && (_budgetTechnicalProjectedBudgets.Count>0) && !this.MarkedForDeletion)?_budgetTechnicalProjectedBudgets:null);
				info.AddValue("_budgetVictualingCosts", ((_budgetVictualingCosts!=null) && (_budgetVictualingCosts.Count>0) && !this.MarkedForDeletion)?_budgetVictualingCosts:null);
				// The template detail is written even when it is null; only deletion suppresses
				// it.
				info.AddValue("_budgetChartTemplateDet", (!this.MarkedForDeletion?_budgetChartTemplateDet:null));
			}
			
			// The base writes the entity's own fields after the related data has been added.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetChartTemplateCostSplitUpRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BudgetCrwGenericNodeCost' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwGenericNodeCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current CtsId value. On a new entity whose key is not yet
			// generated, it compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwGenericNodeCostFields.BgcCtsId, null, ComparisonOperator.Equal, this.CtsId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BudgetCbaCostSplitUpMapping' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCbaCostSplitUpMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCbaCostSplitUpMappingFields.CtsId, null, ComparisonOperator.Equal, this.CtsId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BudgetChartTmplCostSplitUpInclusion' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTmplCostSplitUpInclusions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartTmplCostSplitUpInclusionFields.CtsId, null, ComparisonOperator.Equal, this.CtsId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BudgetChartTmplCostSplitUpMapping' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTmplCostSplitUpMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartTmplCostSplitUpMappingFields.CtsId, null, ComparisonOperator.Equal, this.CtsId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BudgetConsolidatedCrewCost' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetConsolidatedCrewCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetConsolidatedCrewCostFields.CtsId, null, ComparisonOperator.Equal, this.CtsId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BudgetCrewCost' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrewCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrewCostFields.CtsId, null, ComparisonOperator.Equal, this.CtsId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BudgetCrewOtherCrewCost' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrewOtherCrewCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrewOtherCrewCostFields.CtsId, null, ComparisonOperator.Equal, this.CtsId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BudgetCrewTrainingCosts' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrewTrainingCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrewTrainingCostsFields.BtcCtsId, null, ComparisonOperator.Equal, this.CtsId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BudgetCrwAssumpFixedInvoicesCost' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpFixedInvoicesCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwAssumpFixedInvoicesCostFields.CtsId, null, ComparisonOperator.Equal, this.CtsId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BudgetCrwAssumpTravelAirFareCost' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpTravelAirFareCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwAssumpTravelAirFareCostFields.CtsId, null, ComparisonOperator.Equal, this.CtsId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BudgetCrwAssumpTravelPortAgencyCost' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpTravelPortAgencyCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwAssumpTravelPortAgencyCostFields.CtsId, null, ComparisonOperator.Equal, this.CtsId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BudgetCrwAssumpWageScaleCost' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpWageScaleCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwAssumpWageScaleCostFields.CtsId, null, ComparisonOperator.Equal, this.CtsId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BudgetCrwOtherCrewCostDet' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwOtherCrewCostDets()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwOtherCrewCostDetFields.CtsId, null, ComparisonOperator.Equal, this.CtsId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BudgetTechnicalCost' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetTechnicalCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetTechnicalCostFields.CtsId, null, ComparisonOperator.Equal, this.CtsId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BudgetTechnicalProjectedBudget' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetTechnicalProjectedBudgets()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetTechnicalProjectedBudgetFields.CtsId, null, ComparisonOperator.Equal, this.CtsId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BudgetVictualingCost' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetVictualingCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetVictualingCostFields.CtsId, null, ComparisonOperator.Equal, this.CtsId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'BudgetChartTemplateDet' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTemplateDet()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses this entity's CtdId, not the detail's key. Changing CtdId before
			// calling this points the fetch at the new detail.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartTemplateDetFields.CtdId, null, ComparisonOperator.Equal, this.CtdId));
			return bucket;
		}
		
		#region Class Property Declarations
		/// <summary> The CtdId property of the Entity BudgetChartTemplateCostSplitUp</summary>
		public virtual System.String CtdId
		{
			get { return (System.String)GetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.CtdId, true); }
			set	{ SetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.CtdId, value); }
		}

		/// <summary> The CtsCode property of the Entity BudgetChartTemplateCostSplitUp</summary>
		public virtual System.String CtsCode
		{
			get { return (System.String)GetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.CtsCode, true); }
			set	{ SetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.CtsCode, value); }
		}

		/// <summary> The CtsCreatedBy property of the Entity BudgetChartTemplateCostSplitUp</summary>
		public virtual System.String CtsCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.CtsCreatedBy, true); }
			set	{ SetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.CtsCreatedBy, value); }
		}

		/// <summary> The CtsCreatedOn property of the Entity BudgetChartTemplateCostSplitUp</summary>
		public virtual Nullable<System.DateTime> CtsCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.CtsCreatedOn, false); }
			set	{ SetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.CtsCreatedOn, value); }
		}

		/// <summary> The CtsDesc property of the Entity BudgetChartTemplateCostSplitUp</summary>
		public virtual System.String CtsDesc
		{
			get { return (System.String)GetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.CtsDesc, true); }
			set	{ SetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.CtsDesc, value); }
		}

		/// <summary> The CtsExcludeInAdditionalBonusCalculation property of the Entity BudgetChartTemplateCostSplitUp</summary>
		public virtual Nullable<System.Boolean> CtsExcludeInAdditionalBonusCalculation
		{
			get { return (Nullable<System.Boolean>)GetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.CtsExcludeInAdditionalBonusCalculation, false); }
			set	{ SetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.CtsExcludeInAdditionalBonusCalculation, value); }
		}

		/// <summary> The CtsGroupingShortCode property of the Entity BudgetChartTemplateCostSplitUp</summary>
		public virtual System.String CtsGroupingShortCode
		{
			get { return (System.String)GetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.CtsGroupingShortCode, true); }
			set	{ SetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.CtsGroupingShortCode, value); }
		}

		/// <summary> The CtsId property of the Entity BudgetChartTemplateCostSplitUp</summary>
		public virtual System.String CtsId
		{
			get { return (System.String)GetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.CtsId, true); }
			set	{ SetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.CtsId, value); }
		}

		/// <summary> The CtsIsActive property of the Entity BudgetChartTemplateCostSplitUp</summary>
		public virtual Nullable<System.Boolean> CtsIsActive
		{
			get { return (Nullable<System.Boolean>)GetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.CtsIsActive, false); }
			set	{ SetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.CtsIsActive, value); }
		}

		/// <summary> The CtsIsAfterOverlapPercentage property of the Entity BudgetChartTemplateCostSplitUp</summary>
		public virtual Nullable<System.Boolean> CtsIsAfterOverlapPercentage
		{
			get { return (Nullable<System.Boolean>)GetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.CtsIsAfterOverlapPercentage, false); }
			set	{ SetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.CtsIsAfterOverlapPercentage, value); }
		}

		/// <summary> The CtsIsDefault property of the Entity BudgetChartTemplateCostSplitUp</summary>
		public virtual Nullable<System.Boolean> CtsIsDefault
		{
			get { return (Nullable<System.Boolean>)GetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.CtsIsDefault, false); }
			set	{ SetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.CtsIsDefault, value); }
		}

		/// <summary> The CtsIsItf property of the Entity BudgetChartTemplateCostSplitUp</summary>
		public virtual Nullable<System.Boolean> CtsIsItf
		{
			get { return (Nullable<System.Boolean>)GetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.CtsIsItf, false); }
			set	{ SetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.CtsIsItf, value); }
		}

		/// <summary> The CtsName property of the Entity BudgetChartTemplateCostSplitUp</summary>
		public virtual System.String CtsName
		{
			get { return (System.String)GetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.CtsName, true); }
			set	{ SetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.CtsName, value); }
		}

		/// <summary> The CtsNodeType property of the Entity BudgetChartTemplateCostSplitUp</summary>
		public virtual System.String CtsNodeType
		{
			get { return (System.String)GetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.CtsNodeType, true); }
			set	{ SetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.CtsNodeType, value); }
		}

		/// <summary> The CtsSequenceNo property of the Entity BudgetChartTemplateCostSplitUp</summary>
		public virtual Nullable<System.Decimal> CtsSequenceNo
		{
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.CtsSequenceNo, false); }
			set	{ SetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.CtsSequenceNo, value); }
		}

		/// <summary> The CtsType property of the Entity BudgetChartTemplateCostSplitUp</summary>
		public virtual Nullable<System.Int32> CtsType
		{
			get { return (Nullable<System.Int32>)GetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.CtsType, false); }
			set	{ SetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.CtsType, value); }
		}

		/// <summary> The CtsUpdatedBy property of the Entity BudgetChartTemplateCostSplitUp</summary>
		public virtual System.String CtsUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.CtsUpdatedBy, true); }
			set	{ SetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.CtsUpdatedBy, value); }
		}

		/// <summary> The CtsUpdatedOn property of the Entity BudgetChartTemplateCostSplitUp</summary>
		public virtual Nullable<System.DateTime> CtsUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.CtsUpdatedOn, false); }
			set	{ SetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.CtsUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity BudgetChartTemplateCostSplitUp</summary>
		public virtual System.Guid Rowguid
		{
			// The getter casts directly to Guid, not Nullable<Guid>, so a null value in this field
			// makes the cast throw.
			get { return (System.Guid)GetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetChartTemplateCostSplitUpFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets the collection of BudgetCrwGenericNodeCostEntity objects. Through this collection the objects related to this object can be accessed</summary>
		[TypeContainedAttribute(typeof(BudgetCrwGenericNodeCostEntity))]
		public virtual EntityCollection<BudgetCrwGenericNodeCostEntity> BudgetCrwGenericNodeCosts
		{
			// The collection is created on first read and then reused through the ref field.
			// Entities added here get this entity set as their BudgetChartTemplateCostSplitUp.
			get { return GetOrCreateEntityCollection<BudgetCrwGenericNodeCostEntity, BudgetCrwGenericNodeCostEntityFactory>("BudgetChartTemplateCostSplitUp", true, false,ref _budgetCrwGenericNodeCosts); }
		}

		/// <summary> Gets / sets the collection of BudgetCbaCostSplitUpMappingEntity objects. Through this collection the objects related to this object can be accessed</summary>
		[TypeContainedAttribute(typeof(BudgetCbaCostSplitUpMappingEntity))]
		public virtual EntityCollection<BudgetCbaCostSplitUpMappingEntity> CbaCostSplitUpMappings
		{
			get { return GetOrCreateEntityCollection<BudgetCbaCostSplitUpMappingEntity, BudgetCbaCostSplitUpMappingEntityFactory>("BudgetChartTemplateCostSplitUp", true, false,ref _cbaCostSplitUpMappings); }
		}

		/// <summary> Gets / sets the collection of BudgetChartTmplCostSplitUpInclusionEntity objects. Through this collection the objects related to this object can be accessed</summary>
		[TypeContainedAttribute(typeof(BudgetChartTmplCostSplitUpInclusionEntity))]
		public virtual EntityCollection<BudgetChartTmplCostSplitUpInclusionEntity> BudgetChartTmplCostSplitUpInclusions
		{
			get { return GetOrCreateEntityCollection<BudgetChartTmplCostSplitUpInclusionEntity, BudgetChartTmplCostSplitUpInclusionEntityFactory>("BudgetChartTemplateCostSplitUp", true, false,ref _budgetChartTmplCostSplitUpInclusions); }
		}

		/// <summary> Gets / sets the collection of BudgetChartTmplCostSplitUpMappingEntity objects. Through this collection the objects related to this object can be accessed</summary>
		[TypeContainedAttribute(typeof(BudgetChartTmplCostSplitUpMappingEntity))]
		public virtual EntityCollection<BudgetChartTmplCostSplitUpMappingEntity> BudgetChartTmplCostSplitUpMappings
		{
			get { return GetOrCreateEntityCollection<BudgetChartTmplCostSplitUpMappingEntity, BudgetChartTmplCostSplitUpMappingEntityFactory>("BudgetChartTemplateCostSplitUp", true, false,ref _budgetChartTmplCostSplitUpMappings); }
		}

		/// <summary> Gets / sets the collection of BudgetConsolidatedCrewCostEntity objects. Through this collection the objects related to this object can be accessed</summary>
		[TypeContainedAttribute(typeof(BudgetConsolidatedCrewCostEntity))]
		public virtual EntityCollection<BudgetConsolidatedCrewCostEntity> BudgetConsolidatedCrewCosts
		{
			get { return GetOrCreateEntityCollection<BudgetConsolidatedCrewCostEntity, BudgetConsolidatedCrewCostEntityFactory>("BudgetChartTemplateCostSplitUp", true, false,ref _budgetConsolidatedCrewCosts); }
		}

		/// <summary> Gets / sets the collection of BudgetCrewCostEntity objects. Through this collection the objects related to this object can be accessed</summary>
		[TypeContainedAttribute(typeof(BudgetCrewCostEntity))]
		public virtual EntityCollection<BudgetCrewCostEntity> BudgetCrewCosts
		{
			get { return GetOrCreateEntityCollection<BudgetCrewCostEntity, BudgetCrewCostEntityFactory>("BudgetChartTemplateCostSplitUp", true, false,ref _budgetCrewCosts); }
		}

		/// <summary> Gets / sets the collection of BudgetCrewOtherCrewCostEntity objects. Through this collection the objects related to this object can be accessed</summary>
		[TypeContainedAttribute(typeof(BudgetCrewOtherCrewCostEntity))]
		public virtual EntityCollection<BudgetCrewOtherCrewCostEntity> BudgetCrewOtherCrewCosts
		{
			get { return GetOrCreateEntityCollection<BudgetCrewOtherCrewCostEntity, BudgetCrewOtherCrewCostEntityFactory>("BudgetChartTemplateCostSplitUp", true, false,ref _budgetCrewOtherCrewCosts); }
		}

		/// <summary> Gets / sets the collection of BudgetCrewTrainingCostsEntity objects. Through this collection the objects related to this object can be accessed</summary>
		[TypeContainedAttribute(typeof(BudgetCrewTrainingCostsEntity))]
		public virtual EntityCollection<BudgetCrewTrainingCostsEntity> BudgetCrewTrainingCosts
		{
			get { return GetOrCreateEntityCollection<BudgetCrewTrainingCostsEntity, BudgetCrewTrainingCostsEntityFactory>("BudgetChartTemplateCostSplitUp", true, false,ref _budgetCrewTrainingCosts); }
		}

		/// <summary> Gets / sets the collection of BudgetCrwAssumpFixedInvoicesCostEntity objects. Through this collection the objects related to this object can be accessed</summary>
		[TypeContainedAttribute(typeof(BudgetCrwAssumpFixedInvoicesCostEntity))]
		public virtual EntityCollection<BudgetCrwAssumpFixedInvoicesCostEntity> BudgetCrwAssumpFixedInvoicesCosts
		{
			get { return GetOrCreateEntityCollection<BudgetCrwAssumpFixedInvoicesCostEntity, BudgetCrwAssumpFixedInvoicesCostEntityFactory>("BudgetChartTemplateCostSplitUp", true, false,ref _budgetCrwAssumpFixedInvoicesCosts); }
		}

		/// <summary> Gets / sets the collection of BudgetCrwAssumpTravelAirFareCostEntity objects. Through this collection the objects related to this object can be accessed</summary>
		[TypeContainedAttribute(typeof(BudgetCrwAssumpTravelAirFareCostEntity))]
		public virtual EntityCollection<BudgetCrwAssumpTravelAirFareCostEntity> BudgetCrwAssumpTravelAirFareCosts
		{
			get { return GetOrCreateEntityCollection<BudgetCrwAssumpTravelAirFareCostEntity, BudgetCrwAssumpTravelAirFareCostEntityFactory>("BudgetChartTemplateCostSplitUp", true, false,ref _budgetCrwAssumpTravelAirFareCosts); }
		}

		/// <summary> Gets / sets the collection of BudgetCrwAssumpTravelPortAgencyCostEntity objects. Through this collection the objects related to this object can be accessed</summary>
		[TypeContainedAttribute(typeof(BudgetCrwAssumpTravelPortAgencyCostEntity))]
		public virtual EntityCollection<BudgetCrwAssumpTravelPortAgencyCostEntity> BudgetCrwAssumpTravelPortAgencyCosts
		{
			get { return GetOrCreateEntityCollection<BudgetCrwAssumpTravelPortAgencyCostEntity, BudgetCrwAssumpTravelPortAgencyCostEntityFactory>("BudgetChartTemplateCostSplitUp", true, false,ref _budgetCrwAssumpTravelPortAgencyCosts); }
		}

		/// <summary> Gets / sets the collection of BudgetCrwAssumpWageScaleCostEntity objects. Through this collection the objects related to this object can be accessed</summary>
		[TypeContainedAttribute(typeof(BudgetCrwAssumpWageScaleCostEntity))]
		public virtual EntityCollection<BudgetCrwAssumpWageScaleCostEntity> BudgetCrwAssumpWageScaleCosts
		{
			get { return GetOrCreateEntityCollection<BudgetCrwAssumpWageScaleCostEntity, BudgetCrwAssumpWageScaleCostEntityFactory>("BudgetChartTemplateCostSplitUp", true, false,ref _budgetCrwAssumpWageScaleCosts); }
		}

		/// <summary> Gets / sets the collection of BudgetCrwOtherCrewCostDetEntity objects. Through this collection the objects related to this object can be accessed</summary>
		[TypeContainedAttribute(typeof(BudgetCrwOtherCrewCostDetEntity))]
		public virtual EntityCollection<BudgetCrwOtherCrewCostDetEntity> BudgetCrwOtherCrewCostDets
		{
			get { return GetOrCreateEntityCollection<BudgetCrwOtherCrewCostDetEntity, BudgetCrwOtherCrewCostDetEntityFactory>("BudgetChartTemplateCostSplitUp", true, false,ref _budgetCrwOtherCrewCostDets); }
		}

		/// <summary> Gets / sets the collection of BudgetTechnicalCostEntity objects. Through this collection the objects related to this object can be accessed</summary>
		[TypeContainedAttribute(typeof(BudgetTechnicalCostEntity))]
		public virtual EntityCollection<BudgetTechnicalCostEntity> BudgetTechnicalCosts
		{
			get { return GetOrCreateEntityCollection<BudgetTechnicalCostEntity, BudgetTechnicalCostEntityFactory>("BudgetChartTemplateCostSplitUp", true, false,ref _budgetTechnicalCosts); }
		}

		/// <summary> Gets / sets the collection of BudgetTechnicalProjectedBudgetEntity objects. Through this collection the objects related to this object can be accessed</summary>
		[TypeContainedAttribute(typeof(BudgetTechnicalProjectedBudgetEntity))]
		public virtual EntityCollection<BudgetTechnicalProjectedBudgetEntity> BudgetTechnicalProjectedBudgets
		{
			get { return GetOrCreateEntityCollection<BudgetTechnicalProjectedBudgetEntity, BudgetTechnicalProjectedBudgetEntityFactory>("BudgetChartTemplateCostSplitUp", true, false,ref _budgetTechnicalProjectedBudgets); }
		}

		/// <summary> Gets / sets the collection of BudgetVictualingCostEntity objects. Through this collection the objects related to this object can be accessed</summary>
		[TypeContainedAttribute(typeof(BudgetVictualingCostEntity))]
		public virtual EntityCollection<BudgetVictualingCostEntity> BudgetVictualingCosts
		{
			get { return GetOrCreateEntityCollection<BudgetVictualingCostEntity, BudgetVictualingCostEntityFactory>("BudgetChartTemplateCostSplitUp", true, false,ref _budgetVictualingCosts); }
		}

		/// <summary> Gets / sets related entity of type 'BudgetChartTemplateDetEntity' which has to be set using a fetch action earlier. If not set, the property is empty. Due to the nature of this code, no exception is thrown when not set.</summary>
		[Browsable(false)]
		public virtual BudgetChartTemplateDetEntity BudgetChartTemplateDet
		{
			get { return _budgetChartTemplateDet; }
			// While deserializing, the link is wired directly, with no notification to the other
			// side, because that side is still being rebuilt. At any other time the framework
			// navigator also keeps the detail's BudgetChartTemplateCostSplitUps collection in
			// step.
			set { if(IsDeserializing){SetupSyncBudgetChartTemplateDet(value);} else {SetSingleRelatedEntityNavigator(value, "BudgetChartTemplateCostSplitUps", "BudgetChartTemplateDet", _budgetChartTemplateDet, true);} }
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateCostSplitUpEntity; }
		}


		#endregion

		#region Custom Class Property Code
		/// <summary> The relations object holds all relations of this entity with other entity classes.</summary>
		public static RelationClasses.BudgetChartTemplateCostSplitUpRelations Relations
		{
			// A new relations object is built on every read; callers should not rely on getting
			// the same instance back.
			get	{ return new RelationClasses.BudgetChartTemplateCostSplitUpRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'BudgetCrwGenericNodeCostEntity' </summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwGenericNodeCosts
		{
			// Index [0] relies on GetRelationsForField returning exactly one relation for this
			// name. A name missing from that switch gives an empty collection, and the indexer
			// throws.
			get { return new PrefetchPathElement2(new EntityCollection<BudgetCrwGenericNodeCostEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwGenericNodeCostEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwGenericNodeCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateCostSplitUpEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwGenericNodeCostEntity, 0, null, null, null, null, "BudgetCrwGenericNodeCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'BudgetCbaCostSplitUpMappingEntity' </summary>
		public static IPrefetchPathElement2 PrefetchPathCbaCostSplitUpMappings
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetCbaCostSplitUpMappingEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(BudgetCbaCostSplitUpMappingEntityFactory))), (IEntityRelation)GetRelationsForField("CbaCostSplitUpMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateCostSplitUpEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCbaCostSplitUpMappingEntity, 0, null, null, null, null, "CbaCostSplitUpMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'BudgetChartTmplCostSplitUpInclusionEntity' </summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTmplCostSplitUpInclusions
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetChartTmplCostSplitUpInclusionEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTmplCostSplitUpInclusionEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetChartTmplCostSplitUpInclusions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateCostSplitUpEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTmplCostSplitUpInclusionEntity, 0, null, null, null, null, "BudgetChartTmplCostSplitUpInclusions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'BudgetChartTmplCostSplitUpMappingEntity' </summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTmplCostSplitUpMappings
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetChartTmplCostSplitUpMappingEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTmplCostSplitUpMappingEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetChartTmplCostSplitUpMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateCostSplitUpEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTmplCostSplitUpMappingEntity, 0, null, null, null, null, "BudgetChartTmplCostSplitUpMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'BudgetConsolidatedCrewCostEntity' </summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetConsolidatedCrewCosts
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetConsolidatedCrewCostEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(BudgetConsolidatedCrewCostEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetConsolidatedCrewCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateCostSplitUpEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetConsolidatedCrewCostEntity, 0, null, null, null, null, "BudgetConsolidatedCrewCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'BudgetCrewCostEntity' </summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrewCosts
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetCrewCostEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrewCostEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrewCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateCostSplitUpEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewCostEntity, 0, null, null, null, null, "BudgetCrewCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'BudgetCrewOtherCrewCostEntity' </summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrewOtherCrewCosts
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetCrewOtherCrewCostEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrewOtherCrewCostEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrewOtherCrewCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateCostSplitUpEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewOtherCrewCostEntity, 0, null, null, null, null, "BudgetCrewOtherCrewCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'BudgetCrewTrainingCostsEntity' </summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrewTrainingCosts
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetCrewTrainingCostsEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrewTrainingCostsEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrewTrainingCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateCostSplitUpEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewTrainingCostsEntity, 0, null, null, null, null, "BudgetCrewTrainingCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'BudgetCrwAssumpFixedInvoicesCostEntity' </summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpFixedInvoicesCosts
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetCrwAssumpFixedInvoicesCostEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpFixedInvoicesCostEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwAssumpFixedInvoicesCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateCostSplitUpEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpFixedInvoicesCostEntity, 0, null, null, null, null, "BudgetCrwAssumpFixedInvoicesCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'BudgetCrwAssumpTravelAirFareCostEntity' </summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpTravelAirFareCosts
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetCrwAssumpTravelAirFareCostEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpTravelAirFareCostEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwAssumpTravelAirFareCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateCostSplitUpEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpTravelAirFareCostEntity, 0, null, null, null, null, "BudgetCrwAssumpTravelAirFareCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'BudgetCrwAssumpTravelPortAgencyCostEntity' </summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpTravelPortAgencyCosts
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetCrwAssumpTravelPortAgencyCostEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpTravelPortAgencyCostEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwAssumpTravelPortAgencyCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateCostSplitUpEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpTravelPortAgencyCostEntity, 0, null, null, null, null, "BudgetCrwAssumpTravelPortAgencyCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'BudgetCrwAssumpWageScaleCostEntity' </summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpWageScaleCosts
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetCrwAssumpWageScaleCostEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpWageScaleCostEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwAssumpWageScaleCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateCostSplitUpEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpWageScaleCostEntity, 0, null, null, null, null, "BudgetCrwAssumpWageScaleCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'BudgetCrwOtherCrewCostDetEntity' </summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwOtherCrewCostDets
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetCrwOtherCrewCostDetEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwOtherCrewCostDetEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwOtherCrewCostDets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateCostSplitUpEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwOtherCrewCostDetEntity, 0, null, null, null, null, "BudgetCrwOtherCrewCostDets", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'BudgetTechnicalCostEntity' </summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetTechnicalCosts
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetTechnicalCostEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(BudgetTechnicalCostEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetTechnicalCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateCostSplitUpEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetTechnicalCostEntity, 0, null, null, null, null, "BudgetTechnicalCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'BudgetTechnicalProjectedBudgetEntity' </summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetTechnicalProjectedBudgets
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetTechnicalProjectedBudgetEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(BudgetTechnicalProjectedBudgetEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetTechnicalProjectedBudgets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateCostSplitUpEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetTechnicalProjectedBudgetEntity, 0, null, null, null, null, "BudgetTechnicalProjectedBudgets", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'BudgetVictualingCostEntity' </summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetVictualingCosts
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetVictualingCostEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(BudgetVictualingCostEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetVictualingCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateCostSplitUpEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetVictualingCostEntity, 0, null, null, null, null, "BudgetVictualingCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'BudgetChartTemplateDetEntity' </summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTemplateDet
		{
			// This is the only many-to-one path. It uses a non-generic collection because it
			// fetches a single parent per split-up node.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTemplateDetEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetChartTemplateDet")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateCostSplitUpEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateDetEntity, 0, null, null, null, null, "BudgetChartTemplateDet", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <inheritdoc/>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <inheritdoc/>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string,string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		#endregion

		
		#region Custom  EntityIsValid implementation
		
		/// <summary>
		/// Raised when the validation state of the entity changes.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Indicates whether <see cref="ValidateThis"/> has passed.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually flips. Repeated validations
				// with the same outcome raise no event.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		#endregion

		#region Custom ValidateThis

		/// <summary>
		/// Validates the current entity against its validation rules, setting a field error for each rule that fails,
		/// and returns whether the validation passed.
		/// </summary>
		/// <returns>True when this entity validates, false when validation failed.</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error message, or null/empty when the field is fine. A failing
			// rule records its message against the rule's key, which is the field name, and raises
			// PropertyChanged so bound UI shows it.
			foreach (var rule in _validationRules)
			{
				//setting validation message for non-validating fields
				var rs = rule.Value.Invoke();
				if (!string.IsNullOrEmpty(rs))
				{
					SetEntityFieldError(rule.Key, rs, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// The result is decided by all errors currently recorded on the entity, not just by
			// the rules run above. An error set earlier, for example through
			// SetRelatedEntityFieldError, keeps validation failing. This method adds errors but
			// never removes any. A null error dictionary counts as valid.
			return IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
		}
		
		#endregion

		#region Included Code

		#region Local Methods
        /// <summary>
        /// Dependency injection runs before OnInitClassMembersComplete, so partial-class code in
        /// that hook can use injected services.
        /// </summary>
        private void InitClassMembers()
        {
            PerformDependencyInjection();
            OnInitClassMembersComplete();
        }
        #endregion
        #region Class Constants
		/// <summary>Member names for this entity. Can be used for proper databinding.</summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetChartTemplateDet.</summary>
			public static readonly string BudgetChartTemplateDet = "BudgetChartTemplateDet";
			/// <summary>Member name BudgetCrwGenericNodeCosts.</summary>
			public static readonly string BudgetCrwGenericNodeCosts = "BudgetCrwGenericNodeCosts";
			/// <summary>Member name CbaCostSplitUpMappings.</summary>
			public static readonly string CbaCostSplitUpMappings = "CbaCostSplitUpMappings";
			/// <summary>Member name BudgetChartTmplCostSplitUpInclusions.</summary>
			public static readonly string BudgetChartTmplCostSplitUpInclusions = "BudgetChartTmplCostSplitUpInclusions";
			/// <summary>Member name BudgetChartTmplCostSplitUpMappings.</summary>
			public static readonly string BudgetChartTmplCostSplitUpMappings = "BudgetChartTmplCostSplitUpMappings";
			/// <summary>Member name BudgetConsolidatedCrewCosts.</summary>
			public static readonly string BudgetConsolidatedCrewCosts = "BudgetConsolidatedCrewCosts";
			/// <summary>Member name BudgetCrewCosts.</summary>
			public static readonly string BudgetCrewCosts = "BudgetCrewCosts";
			/// <summary>Member name BudgetCrewOtherCrewCosts.</summary>
			public static readonly string BudgetCrewOtherCrewCosts = "BudgetCrewOtherCrewCosts";
			/// <summary>Member name BudgetCrewTrainingCosts.</summary>
			public static readonly string BudgetCrewTrainingCosts = "BudgetCrewTrainingCosts";
			/// <summary>Member name BudgetCrwAssumpFixedInvoicesCosts.</summary>
			public static readonly string BudgetCrwAssumpFixedInvoicesCosts = "BudgetCrwAssumpFixedInvoicesCosts";
			/// <summary>Member name BudgetCrwAssumpTravelAirFareCosts.</summary>
			public static readonly string BudgetCrwAssumpTravelAirFareCosts = "BudgetCrwAssumpTravelAirFareCosts";
			/// <summary>Member name BudgetCrwAssumpTravelPortAgencyCosts.</summary>
			public static readonly string BudgetCrwAssumpTravelPortAgencyCosts = "BudgetCrwAssumpTravelPortAgencyCosts";
			/// <summary>Member name BudgetCrwAssumpWageScaleCosts.</summary>
			public static readonly string BudgetCrwAssumpWageScaleCosts = "BudgetCrwAssumpWageScaleCosts";
			/// <summary>Member name BudgetCrwOtherCrewCostDets.</summary>
			public static readonly string BudgetCrwOtherCrewCostDets = "BudgetCrwOtherCrewCostDets";
			/// <summary>Member name BudgetTechnicalCosts.</summary>
			public static readonly string BudgetTechnicalCosts = "BudgetTechnicalCosts";
			/// <summary>Member name BudgetTechnicalProjectedBudgets.</summary>
			public static readonly string BudgetTechnicalProjectedBudgets = "BudgetTechnicalProjectedBudgets";
			/// <summary>Member name BudgetVictualingCosts.</summary>
			public static readonly string BudgetVictualingCosts = "BudgetVictualingCosts";

		}
		#endregion
		
		#region Custom Event Subscribers

		/// <summary>
		/// No property of the template detail is handled yet. The handler exists so that sync setup
		/// has something to subscribe and unsubscribe.
		/// </summary>
		private void OnBudgetChartTemplateDetPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{

				default:
					break;
			}
		}
		#endregion

		
		#region Custom Entity Framework

		/// <inheritdoc/>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTemplateCostSplitUpEntityFactory));
		}
		/// <summary>Adds the member entity collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The 16 collections are queued in a fixed order. GetFromMemberEntityCollectionsQueue
			// and CreateMemberEntityCollectionsQueue must use exactly the same order. Adding,
			// removing or reordering one line here without the others shifts every later
			// collection into the wrong field, and the cast fails.
			collectionsQueue.Enqueue(_budgetCrwGenericNodeCosts);
			collectionsQueue.Enqueue(_cbaCostSplitUpMappings);
			collectionsQueue.Enqueue(_budgetChartTmplCostSplitUpInclusions);
			collectionsQueue.Enqueue(_budgetChartTmplCostSplitUpMappings);
			collectionsQueue.Enqueue(_budgetConsolidatedCrewCosts);
			collectionsQueue.Enqueue(_budgetCrewCosts);
			collectionsQueue.Enqueue(_budgetCrewOtherCrewCosts);
			collectionsQueue.Enqueue(_budgetCrewTrainingCosts);
			collectionsQueue.Enqueue(_budgetCrwAssumpFixedInvoicesCosts);
			collectionsQueue.Enqueue(_budgetCrwAssumpTravelAirFareCosts);
			collectionsQueue.Enqueue(_budgetCrwAssumpTravelPortAgencyCosts);
			collectionsQueue.Enqueue(_budgetCrwAssumpWageScaleCosts);
			collectionsQueue.Enqueue(_budgetCrwOtherCrewCostDets);
			collectionsQueue.Enqueue(_budgetTechnicalCosts);
			collectionsQueue.Enqueue(_budgetTechnicalProjectedBudgets);
			collectionsQueue.Enqueue(_budgetVictualingCosts);
		}
		
		/// <summary>Gets the member entity collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeued in the same order as AddToMemberEntityCollectionsQueue enqueues; base
			// entries are taken first by the base call.
			_budgetCrwGenericNodeCosts = (EntityCollection<BudgetCrwGenericNodeCostEntity>)collectionsQueue.Dequeue();
			_cbaCostSplitUpMappings = (EntityCollection<BudgetCbaCostSplitUpMappingEntity>)collectionsQueue.Dequeue();
			_budgetChartTmplCostSplitUpInclusions = (EntityCollection<BudgetChartTmplCostSplitUpInclusionEntity>)collectionsQueue.Dequeue();
			_budgetChartTmplCostSplitUpMappings = (EntityCollection<BudgetChartTmplCostSplitUpMappingEntity>)collectionsQueue.Dequeue();
			_budgetConsolidatedCrewCosts = (EntityCollection<BudgetConsolidatedCrewCostEntity>)collectionsQueue.Dequeue();
			_budgetCrewCosts = (EntityCollection<BudgetCrewCostEntity>)collectionsQueue.Dequeue();
			_budgetCrewOtherCrewCosts = (EntityCollection<BudgetCrewOtherCrewCostEntity>)collectionsQueue.Dequeue();
			_budgetCrewTrainingCosts = (EntityCollection<BudgetCrewTrainingCostsEntity>)collectionsQueue.Dequeue();
			_budgetCrwAssumpFixedInvoicesCosts = (EntityCollection<BudgetCrwAssumpFixedInvoicesCostEntity>)collectionsQueue.Dequeue();
			_budgetCrwAssumpTravelAirFareCosts = (EntityCollection<BudgetCrwAssumpTravelAirFareCostEntity>)collectionsQueue.Dequeue();
			_budgetCrwAssumpTravelPortAgencyCosts = (EntityCollection<BudgetCrwAssumpTravelPortAgencyCostEntity>)collectionsQueue.Dequeue();
			_budgetCrwAssumpWageScaleCosts = (EntityCollection<BudgetCrwAssumpWageScaleCostEntity>)collectionsQueue.Dequeue();
			_budgetCrwOtherCrewCostDets = (EntityCollection<BudgetCrwOtherCrewCostDetEntity>)collectionsQueue.Dequeue();
			_budgetTechnicalCosts = (EntityCollection<BudgetTechnicalCostEntity>)collectionsQueue.Dequeue();
			_budgetTechnicalProjectedBudgets = (EntityCollection<BudgetTechnicalProjectedBudgetEntity>)collectionsQueue.Dequeue();
			_budgetVictualingCosts = (EntityCollection<BudgetVictualingCostEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has populated member entity collections. Used by serialization</summary>
		/// <returns>true if this entity has any dirty member entity collections</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated as soon as it exists, even if it is empty. Touching
			// any collection property is enough to make this true.
			toReturn |= (_budgetCrwGenericNodeCosts != null);
			toReturn |= (_cbaCostSplitUpMappings != null);
			toReturn |= (_budgetChartTmplCostSplitUpInclusions != null);
			toReturn |= (_budgetChartTmplCostSplitUpMappings != null);
			toReturn |= (_budgetConsolidatedCrewCosts != null);
			toReturn |= (_budgetCrewCosts != null);
			toReturn |= (_budgetCrewOtherCrewCosts != null);
			toReturn |= (_budgetCrewTrainingCosts != null);
			toReturn |= (_budgetCrwAssumpFixedInvoicesCosts != null);
			toReturn |= (_budgetCrwAssumpTravelAirFareCosts != null);
			toReturn |= (_budgetCrwAssumpTravelPortAgencyCosts != null);
			toReturn |= (_budgetCrwAssumpWageScaleCosts != null);
			toReturn |= (_budgetCrwOtherCrewCostDets != null);
			toReturn |= (_budgetTechnicalCosts != null);
			toReturn |= (_budgetTechnicalProjectedBudgets != null);
			toReturn |= (_budgetVictualingCosts != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">queue to indicate which related entity collection is required  by this entity while saving.</param>
		/// <remarks>Only creates an empty Queue. Used by derived classes' deserialization constructors</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is read per collection, in queue order. A false flag leaves that slot null,
			// so the collection is only created lazily later.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetCrwGenericNodeCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwGenericNodeCostEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetCbaCostSplitUpMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCbaCostSplitUpMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetChartTmplCostSplitUpInclusionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTmplCostSplitUpInclusionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetChartTmplCostSplitUpMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTmplCostSplitUpMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetConsolidatedCrewCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetConsolidatedCrewCostEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetCrewCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrewCostEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetCrewOtherCrewCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrewOtherCrewCostEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetCrewTrainingCostsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrewTrainingCostsEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetCrwAssumpFixedInvoicesCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpFixedInvoicesCostEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetCrwAssumpTravelAirFareCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpTravelAirFareCostEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetCrwAssumpTravelPortAgencyCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpTravelPortAgencyCostEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetCrwAssumpWageScaleCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpWageScaleCostEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetCrwOtherCrewCostDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwOtherCrewCostDetEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetTechnicalCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetTechnicalCostEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetTechnicalProjectedBudgetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetTechnicalProjectedBudgetEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetVictualingCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetVictualingCostEntityFactory))) : null);
		}
		
		/// <summary>Gets all related data objects, stored in a dictionary which is keyed by a string represenation for the related data objects member name.</summary>
		/// <returns>Dictionary with per member name (of the related data object) the related data object, or an empty dictionary if no relations are present.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// Every key is always present. Unloaded relations appear with a null value, so the
			// dictionary always has 17 entries.
			toReturn.Add("BudgetChartTemplateDet", _budgetChartTemplateDet);
			toReturn.Add("BudgetCrwGenericNodeCosts", _budgetCrwGenericNodeCosts);
			toReturn.Add("CbaCostSplitUpMappings", _cbaCostSplitUpMappings);
			toReturn.Add("BudgetChartTmplCostSplitUpInclusions", _budgetChartTmplCostSplitUpInclusions);
			toReturn.Add("BudgetChartTmplCostSplitUpMappings", _budgetChartTmplCostSplitUpMappings);
			toReturn.Add("BudgetConsolidatedCrewCosts", _budgetConsolidatedCrewCosts);
			toReturn.Add("BudgetCrewCosts", _budgetCrewCosts);
			toReturn.Add("BudgetCrewOtherCrewCosts", _budgetCrewOtherCrewCosts);
			toReturn.Add("BudgetCrewTrainingCosts", _budgetCrewTrainingCosts);
			toReturn.Add("BudgetCrwAssumpFixedInvoicesCosts", _budgetCrwAssumpFixedInvoicesCosts);
			toReturn.Add("BudgetCrwAssumpTravelAirFareCosts", _budgetCrwAssumpTravelAirFareCosts);
			toReturn.Add("BudgetCrwAssumpTravelPortAgencyCosts", _budgetCrwAssumpTravelPortAgencyCosts);
			toReturn.Add("BudgetCrwAssumpWageScaleCosts", _budgetCrwAssumpWageScaleCosts);
			toReturn.Add("BudgetCrwOtherCrewCostDets", _budgetCrwOtherCrewCostDets);
			toReturn.Add("BudgetTechnicalCosts", _budgetTechnicalCosts);
			toReturn.Add("BudgetTechnicalProjectedBudgets", _budgetTechnicalProjectedBudgets);
			toReturn.Add("BudgetVictualingCosts", _budgetVictualingCosts);
			return toReturn;
		}

		#endregion

		#region Custom Entity Sync logic

        /// <summary>Performs setting up synchronization with the specified related entity.</summary>
        /// <param name="relatedEntity">Related entity.</param>
        private void SetupSyncBudgetChartTemplateDet(IEntityCore relatedEntity)
        {
			// Assigning the same instance again is a no-op. Without this check the entity would
			// unsubscribe and resubscribe, and reset CtdId in between.
			if(_budgetChartTemplateDet!=relatedEntity)
			{		
				// The old link is torn down first so that its property-changed handler is removed
				// before the new entity is subscribed.
				DesetupSyncBudgetChartTemplateDet(true, true);
				_budgetChartTemplateDet = (BudgetChartTemplateDetEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _budgetChartTemplateDet, new PropertyChangedEventHandler( OnBudgetChartTemplateDetPropertyChanged ), "BudgetChartTemplateDet", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetChartTemplateCostSplitUpRelations.BudgetChartTemplateDetEntityUsingCtdIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Desetups a sync with the EntityRelation specified by 'fieldIndex'. If the entity on null, it'll desetup the EntityRelation anyway. It will unsubscribe events from the property changed event handler.</summary>
		/// <param name="signalRelatedEntity">if set to true it will call ResetFKFields on the related entity</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields which point to the related entity</param>
		private void DesetupSyncBudgetChartTemplateDet(bool signalRelatedEntity, bool resetFKFields)
		{
			// This runs even when no detail is linked, so the field is always null afterwards. The
			// int array lists CtdId as the only FK field affected.
			this.PerformDesetupSyncRelatedEntity( _budgetChartTemplateDet, new PropertyChangedEventHandler( OnBudgetChartTemplateDetPropertyChanged ), "BudgetChartTemplateDet", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetChartTemplateCostSplitUpRelations.BudgetChartTemplateDetEntityUsingCtdIdStatic, true, signalRelatedEntity, "BudgetChartTemplateCostSplitUps", resetFKFields, new int[] { (int)BudgetChartTemplateCostSplitUpFieldIndex.CtdId } );
			_budgetChartTemplateDet = null;
		}
        #endregion
		
		#region Init Class

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetChartTemplateCostSplitUpEntity</param>
		/// <param name="fields">Fields of this entity</param>
		void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as given when cloning. Otherwise a fresh empty set is
			// created.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			// Members are initialized after Fields and Validator are set, so injected code can
			// already read both.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		#endregion

		#endregion
		#region Custom SetAuditFields

		/// <summary>Sets the audit fields (CreatedBy/On & LastUpdatedBy/On) based on the data from the Service locator.</summary>
		private void SetAuditFields()
		{
			// The service is resolved on every save through the global ServiceLocator. A container
			// with no IContextUserService registered makes the save fail here, before validation.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			
			// Fields are matched by name suffix, not by index. For this entity, "CreatedBy"
			// matches CtsCreatedBy, and "UpdatedOn" matches CtsUpdatedOn. Renaming a column so it
			// no longer ends with these words silently drops it from auditing.
			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new. Updated fields are
				// stamped on every save, so a new row has both pairs set to the same user and
				// nearly the same time.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps its previous value
						// instead of being cleared.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Two stamps taken in one pass
						// can differ by the few ticks between calls.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
						
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		#endregion
		#region Custom ByPassAutoAuditing

		/// <summary>
		/// If set to <see langword="true"/> will bypass the autoauditing process to populate fields such as CreatedOn / By and LastUpdated On / By. Default is <see langword="false"/>
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		#endregion
		#region Custom OnBeforeEntitySave
		/// <summary>
		/// Performs tasks before the entity is actually saved to the database, here we perform custom auto validations
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The steps run in a fixed order: audit stamping, then validation, then key
			// generation. Validation therefore sees the stamped CreatedBy/On and UpdatedBy/On
			// values. The primary key is only filled in once validation has passed.
			base.OnBeforeEntitySave();
			// Skipping auditing leaves every Created and Updated field exactly as the caller set
			// it, including on a new entity.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Go run and check for invalid validations...
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> vr in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(vr.Value);
					}
				}
				// The message is one header line followed by one line per recorded field error, in
				// the order DataErrorInfoErrorsPerField yields them. The exception stops the save,
				// so no key is generated for an entity that fails validation.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
			}

			//The Unique identifier which are not generated by Database has been solved here - Start 
			if (IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides per entity whether the key follows its
							// standard format. When it says no, the key stays null and the save
							// proceeds with whatever the database does with a null key.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var generatedId = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = generatedId;
							}
						}
					}
				}
			}

			//The Unique identifier which are not generated by Database has been solved here - End 
		}
        #endregion
        #region Custom SetRelatedEntityFieldError
        /// <summary>
        /// Sets the related entity field error.
        /// </summary>
        /// <param name="fieldname">The fieldname.</param>
        /// <param name="result">The result.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // The error is recorded as non-appended (false), which replaces any earlier message
            // for the field. Because ValidateThis counts all recorded errors, this makes the next
            // save fail until the error is cleared.
            SetEntityFieldError(fieldname, result, false);
            // Raising PropertyChanged makes data-bound views re-read IDataErrorInfo for this
            // field.
            OnPropertyChanged(fieldname);
        }
		#endregion Custom SetRelatedEntityFieldError

	}
}
