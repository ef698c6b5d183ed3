using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetCrewOtherCrewCost'.<br/><br/></summary>
	[Serializable]
	public class BudgetCrewOtherCrewCostEntity : CommonEntityBase
	{
		private  AccountMasterEntity _accountMaster;
		private  ChartHeaderEntity _chartHeader;
		private  BudgetBudgetOptionEntity _budgetBudgetOption;
		private  BudgetChartTemplateCostSplitUpEntity _budgetChartTemplateCostSplitUp;
		private  BudgetOtherCrewCostScopeEntity _budgetOtherCrewCostScope;
		private  CrewPayScaleItemNameEntity _crewPayScaleItemName;

        private static System.Collections.Generic.Dictionary<string, string> _customProperties;
        private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

			private bool _isValid;

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Class Constructors

        /// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
        static BudgetCrewOtherCrewCostEntity()
        {
            // The dictionaries are created once for the whole type. Every field's custom-property
            // table is empty, so lookups return an empty dictionary rather than failing.
            SetupCustomPropertyHashtables();
        }


		/// <summary>Initializes a new instance of the <see cref="BudgetCrewOtherCrewCostEntity"/> class.</summary>
		public BudgetCrewOtherCrewCostEntity() : base("BudgetCrewOtherCrewCostEntity")
		{
			InitClassEmpty(null, null);
		}
        /// <summary>Initializes a new instance of the <see cref="BudgetCrewOtherCrewCostEntity"/> class using a Field Functional Pattern.</summary>
		public BudgetCrewOtherCrewCostEntity(IEntityFields2 fields) : base("BudgetCrewOtherCrewCostEntity")
				{
			InitClassEmpty(null, fields);
		}
			
		/// <summary>Initializes a new instance of the <see cref="BudgetCrewOtherCrewCostEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this BudgetCrewOtherCrewCostEntity</param>
		public BudgetCrewOtherCrewCostEntity(IValidator validator) : base("BudgetCrewOtherCrewCostEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="BudgetCrewOtherCrewCostEntity"/> class.</summary>
		/// <param name="bcoId">PK value for BudgetCrewOtherCrewCost which data should be fetched into this BudgetCrewOtherCrewCost object</param>
		public BudgetCrewOtherCrewCostEntity(System.String bcoId) : base("BudgetCrewOtherCrewCostEntity")
		{
			// The key is assigned after initialization so that it is not overwritten by the empty
			// fields. Nothing is fetched here.
			InitClassEmpty(null, null);
			this.BcoId = bcoId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="BudgetCrewOtherCrewCostEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this BudgetCrewOtherCrewCostEntity</param>
		/// <param name="bcoId">PK value for BudgetCrewOtherCrewCost which data should be fetched into this BudgetCrewOtherCrewCost object</param>
		public BudgetCrewOtherCrewCostEntity(System.String bcoId, IValidator validator) : base("BudgetCrewOtherCrewCostEntity")
		{
			InitClassEmpty(validator, null);
			this.BcoId = bcoId;
		}
        /// <summary>Initializes a new instance of the <see cref="BudgetCrewOtherCrewCostEntity"/> class.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetCrewOtherCrewCostEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // Rules registered at construction are not serialized, so a deserialized instance
            // starts with an empty rule set and ValidateThis checks only errors that are already
            // recorded.
            _validationRules = new Dictionary<string, Func<string>>(); 

            // Related entities are written to and read from the stream only when the optimization
            // is not Fast. GetObjectData follows the same test, so both sides stay in step.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
				if(_accountMaster!=null)
				{
					((EntityCore<IEntityFields2>)_accountMaster).AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_chartHeader = (ChartHeaderEntity)info.GetValue("_chartHeader", typeof(ChartHeaderEntity));
				if(_chartHeader!=null)
				{
					((EntityCore<IEntityFields2>)_chartHeader).AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_budgetBudgetOption = (BudgetBudgetOptionEntity)info.GetValue("_budgetBudgetOption", typeof(BudgetBudgetOptionEntity));
				if(_budgetBudgetOption!=null)
				{
					((EntityCore<IEntityFields2>)_budgetBudgetOption).AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_budgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)info.GetValue("_budgetChartTemplateCostSplitUp", typeof(BudgetChartTemplateCostSplitUpEntity));
				if(_budgetChartTemplateCostSplitUp!=null)
				{
					((EntityCore<IEntityFields2>)_budgetChartTemplateCostSplitUp).AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_budgetOtherCrewCostScope = (BudgetOtherCrewCostScopeEntity)info.GetValue("_budgetOtherCrewCostScope", typeof(BudgetOtherCrewCostScopeEntity));
				if(_budgetOtherCrewCostScope!=null)
				{
					((EntityCore<IEntityFields2>)_budgetOtherCrewCostScope).AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_crewPayScaleItemName = (CrewPayScaleItemNameEntity)info.GetValue("_crewPayScaleItemName", typeof(CrewPayScaleItemNameEntity));
				if(_crewPayScaleItemName!=null)
				{
					((EntityCore<IEntityFields2>)_crewPayScaleItemName).AfterSave += new EventHandler(OnEntityAfterSave);
				}
				
				// Fixup runs only after every related entity has been restored and hooked up.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">Index of the field which had its value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When an FK field changes, the matching related entity is detached and that entity is
			// told about it. The FK fields themselves are not reset, so the new value just
			// assigned is kept.
			switch((BudgetCrewOtherCrewCostFieldIndex)fieldIndex)
			{
				case BudgetCrewOtherCrewCostFieldIndex.AccId:
					DesetupSyncAccountMaster(true, false);
					break;
				case BudgetCrewOtherCrewCostFieldIndex.BudId:
					DesetupSyncBudgetBudgetOption(true, false);
					break;
				case BudgetCrewOtherCrewCostFieldIndex.ChhId:
					DesetupSyncChartHeader(true, false);
					break;
				case BudgetCrewOtherCrewCostFieldIndex.CtsId:
					DesetupSyncBudgetChartTemplateCostSplitUp(true, false);
					break;
				case BudgetCrewOtherCrewCostFieldIndex.PsnId:
					DesetupSyncCrewPayScaleItemName(true, false);
					break;
				case BudgetCrewOtherCrewCostFieldIndex.ScoId:
					DesetupSyncBudgetOtherCrewCostScope(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "AccountMaster":
					this.AccountMaster = (AccountMasterEntity)entity;
					break;
                case "ChartHeader":
					this.ChartHeader = (ChartHeaderEntity)entity;
					break;
                case "BudgetBudgetOption":
					this.BudgetBudgetOption = (BudgetBudgetOptionEntity)entity;
					break;
                case "BudgetChartTemplateCostSplitUp":
					this.BudgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)entity;
					break;
                case "BudgetOtherCrewCostScope":
					this.BudgetOtherCrewCostScope = (BudgetOtherCrewCostScopeEntity)entity;
					break;
                case "CrewPayScaleItemName":
					this.CrewPayScaleItemName = (CrewPayScaleItemNameEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for field of the type specified. This method is used in prefetch logic. Only FK enabled fields are supported.</summary>
		/// <param name="fieldName">The name of the field for which the relations are required.</param>
		/// <returns>The relation collection.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return BudgetCrewOtherCrewCostEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field of the type specified. This method is used in field to object persistence logic. Only FK enabled fields are supported.</summary>
		/// <param name="fieldName">The name of the field for which the relations are required.</param>
		/// <returns>The relation collection.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "AccountMaster":
					toReturn.Add(BudgetCrewOtherCrewCostEntity.Relations.AccountMasterEntityUsingAccId);
					break;
				case "ChartHeader":
					toReturn.Add(BudgetCrewOtherCrewCostEntity.Relations.ChartHeaderEntityUsingChhId);
					break;
				case "BudgetBudgetOption":
					toReturn.Add(BudgetCrewOtherCrewCostEntity.Relations.BudgetBudgetOptionEntityUsingBudId);
					break;
				case "BudgetChartTemplateCostSplitUp":
					toReturn.Add(BudgetCrewOtherCrewCostEntity.Relations.BudgetChartTemplateCostSplitUpEntityUsingCtsId);
					break;
				case "BudgetOtherCrewCostScope":
					toReturn.Add(BudgetCrewOtherCrewCostEntity.Relations.BudgetOtherCrewCostScopeEntityUsingScoId);
					break;
				case "CrewPayScaleItemName":
					toReturn.Add(BudgetCrewOtherCrewCostEntity.Relations.CrewPayScaleItemNameEntityUsingPsnId);
					break;
				default: 
					break;
			}
			return toReturn;
		}
		

		/// <summary>Used by the entity fetch logic to check if a given entity is one of the entities which should be prefetchable into this entity using m:1 (many-to-one) and 1:1 (one-to-one) relations.</summary>
		/// <remarks>This function is inherited from IEntity2 and is redefined here.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if prefetchable, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are defined here, so toReturn stays 0 and the result is always
			// decided by the base class.
			int toReturn = 0;
			switch(propertyName)
			{
				case null:
					return (toReturn > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. Used internally for synchronizing in distributed Unit of Work scenarios.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity. This entity is set as related entity in this entity. The fieldName specifies which related entity property should be set.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					SetupSyncAccountMaster(relatedEntity);
					break;
				case "ChartHeader":
					SetupSyncChartHeader(relatedEntity);
					break;
				case "BudgetBudgetOption":
					SetupSyncBudgetBudgetOption(relatedEntity);
					break;
				case "BudgetChartTemplateCostSplitUp":
					SetupSyncBudgetChartTemplateCostSplitUp(relatedEntity);
					break;
				case "BudgetOtherCrewCostScope":
					SetupSyncBudgetOtherCrewCostScope(relatedEntity);
					break;
				case "CrewPayScaleItemName":
					SetupSyncCrewPayScaleItemName(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Sets the related entity property to NULL, or removes the entity from the related entity collection if that is the case.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity. The fieldName specifies which related entity property should be unset.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					// When the related side unsets the link, the FK field is reset to match, and
					// the related entity is not signalled back, which would otherwise bounce the
					// call between the two sides.
					DesetupSyncAccountMaster(false, true);
					break;
				case "ChartHeader":
					DesetupSyncChartHeader(false, true);
					break;
				case "BudgetBudgetOption":
					DesetupSyncBudgetBudgetOption(false, true);
					break;
				case "BudgetChartTemplateCostSplitUp":
					DesetupSyncBudgetChartTemplateCostSplitUp(false, true);
					break;
				case "BudgetOtherCrewCostScope":
					DesetupSyncBudgetOtherCrewCostScope(false, true);
					break;
				case "CrewPayScaleItemName":
					DesetupSyncCrewPayScaleItemName(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities, of the type of this instance, which are related to this entity as specified by the predicate bucket (e.g. FK fields). Is not recursive.</summary>
		/// <returns>List with related entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities, of the types the hierarchy enabled entities of this entity are of, which are related to this entity as specified by the predicate bucket (e.g. FK fields). Is not recursive.</summary>
		/// <returns>List with related entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_accountMaster!=null)
			{
				toReturn.Add(_accountMaster);
			}
			if(_chartHeader!=null)
			{
				toReturn.Add(_chartHeader);
			}
			if(_budgetBudgetOption!=null)
			{
				toReturn.Add(_budgetBudgetOption);
			}
			if(_budgetChartTemplateCostSplitUp!=null)
			{
				toReturn.Add(_budgetChartTemplateCostSplitUp);
			}
			if(_budgetOtherCrewCostScope!=null)
			{
				toReturn.Add(_budgetOtherCrewCostScope);
			}
			if(_crewPayScaleItemName!=null)
			{
				toReturn.Add(_crewPayScaleItemName);
			}
			return toReturn;
		}
		


		/// <summary>Gets a list of all entity collections required / used by this entity.</summary>
		/// <returns>List with related entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Writes the related entities into the serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so the
				// deleted row does not drag its graph along with it.
				info.AddValue("_accountMaster", (!this.MarkedForDeletion ? _accountMaster : null));
				info.AddValue("_chartHeader", (!this.MarkedForDeletion ? _chartHeader : null));
				info.AddValue("_budgetBudgetOption", (!this.MarkedForDeletion ? _budgetBudgetOption : null));
				info.AddValue("_budgetChartTemplateCostSplitUp", (!this.MarkedForDeletion ? _budgetChartTemplateCostSplitUp : null));
				info.AddValue("_budgetOtherCrewCostScope", (!this.MarkedForDeletion ? _budgetOtherCrewCostScope : null));
				info.AddValue("_crewPayScaleItemName", (!this.MarkedForDeletion ? _crewPayScaleItemName : null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the BudgetCrewOtherCrewCostEntity class.</summary>
		/// <returns>A list of all relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetCrewOtherCrewCostRelations().GetAllRelations();
		}
		

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
            _customProperties = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcoAssumptionCost", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcoCost", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcoCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcoCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcoId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcoQuantity", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcoRemarks", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcoSortOrder", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcoUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcoUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtsId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Isactive", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsnId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScoId", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _accountMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewOtherCrewCostRelations.AccountMasterEntityUsingAccIdStatic, true, signalRelatedEntity, "BudgetCrewOtherCrewCosts", resetFKFields, new int[] { (int)BudgetCrewOtherCrewCostFieldIndex.AccId } );
			_accountMaster = null;
		}
		
		/// <summary>setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			// Assigning the instance that is already attached does nothing, which stops a repeated
			// assignment from detaching and reattaching the same entity.
			if(_accountMaster==relatedEntity)
			{
				return;
			}
			// The previous entity is detached, and its FK field is reset, before the new one is
			// stored. Each link therefore only ever has one related entity subscribed to it.
			DesetupSyncAccountMaster(true, true);
			_accountMaster = (AccountMasterEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewOtherCrewCostRelations.AccountMasterEntityUsingAccIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded from a related entity of type AccountMasterEntity</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The P:System.ComponentModel.PropertyChangedEventArgs instance containing the event data.</param>
		private void OnAccountMasterPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _chartHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncChartHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _chartHeader, new PropertyChangedEventHandler( OnChartHeaderPropertyChanged ), "ChartHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewOtherCrewCostRelations.ChartHeaderEntityUsingChhIdStatic, true, signalRelatedEntity, "BudgetCrewOtherCrewCosts", resetFKFields, new int[] { (int)BudgetCrewOtherCrewCostFieldIndex.ChhId } );
			_chartHeader = null;
		}
		
		/// <summary>setups the sync logic for member _chartHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncChartHeader(IEntityCore relatedEntity)
		{
			if(_chartHeader==relatedEntity)
			{
				return;
			}
			DesetupSyncChartHeader(true, true);
			_chartHeader = (ChartHeaderEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _chartHeader, new PropertyChangedEventHandler( OnChartHeaderPropertyChanged ), "ChartHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewOtherCrewCostRelations.ChartHeaderEntityUsingChhIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded from a related entity of type ChartHeaderEntity</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The P:System.ComponentModel.PropertyChangedEventArgs instance containing the event data.</param>
		private void OnChartHeaderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _budgetBudgetOption</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetBudgetOption(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewOtherCrewCostRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, signalRelatedEntity, "BudgetCrewOtherCrewCosts", resetFKFields, new int[] { (int)BudgetCrewOtherCrewCostFieldIndex.BudId } );
			_budgetBudgetOption = null;
		}
		
		/// <summary>setups the sync logic for member _budgetBudgetOption</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetBudgetOption(IEntityCore relatedEntity)
		{
			if(_budgetBudgetOption==relatedEntity)
			{
				return;
			}
			DesetupSyncBudgetBudgetOption(true, true);
			_budgetBudgetOption = (BudgetBudgetOptionEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewOtherCrewCostRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded from a related entity of type BudgetBudgetOptionEntity</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The P:System.ComponentModel.PropertyChangedEventArgs instance containing the event data.</param>
		private void OnBudgetBudgetOptionPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _budgetChartTemplateCostSplitUp</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetChartTemplateCostSplitUp(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _budgetChartTemplateCostSplitUp, new PropertyChangedEventHandler( OnBudgetChartTemplateCostSplitUpPropertyChanged ), "BudgetChartTemplateCostSplitUp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewOtherCrewCostRelations.BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic, true, signalRelatedEntity, "BudgetCrewOtherCrewCosts", resetFKFields, new int[] { (int)BudgetCrewOtherCrewCostFieldIndex.CtsId } );
			_budgetChartTemplateCostSplitUp = null;
		}
		
		/// <summary>setups the sync logic for member _budgetChartTemplateCostSplitUp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetChartTemplateCostSplitUp(IEntityCore relatedEntity)
		{
			if(_budgetChartTemplateCostSplitUp==relatedEntity)
			{
				return;
			}
			DesetupSyncBudgetChartTemplateCostSplitUp(true, true);
			_budgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _budgetChartTemplateCostSplitUp, new PropertyChangedEventHandler( OnBudgetChartTemplateCostSplitUpPropertyChanged ), "BudgetChartTemplateCostSplitUp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewOtherCrewCostRelations.BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded from a related entity of type BudgetChartTemplateCostSplitUpEntity</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The P:System.ComponentModel.PropertyChangedEventArgs instance containing the event data.</param>
		private void OnBudgetChartTemplateCostSplitUpPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _budgetOtherCrewCostScope</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetOtherCrewCostScope(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _budgetOtherCrewCostScope, new PropertyChangedEventHandler( OnBudgetOtherCrewCostScopePropertyChanged ), "BudgetOtherCrewCostScope", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewOtherCrewCostRelations.BudgetOtherCrewCostScopeEntityUsingScoIdStatic, true, signalRelatedEntity, "BudgetCrewOtherCrewCosts", resetFKFields, new int[] { (int)BudgetCrewOtherCrewCostFieldIndex.ScoId } );
			_budgetOtherCrewCostScope = null;
		}
		
		/// <summary>setups the sync logic for member _budgetOtherCrewCostScope</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetOtherCrewCostScope(IEntityCore relatedEntity)
		{
			if(_budgetOtherCrewCostScope==relatedEntity)
			{
				return;
			}
			DesetupSyncBudgetOtherCrewCostScope(true, true);
			_budgetOtherCrewCostScope = (BudgetOtherCrewCostScopeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _budgetOtherCrewCostScope, new PropertyChangedEventHandler( OnBudgetOtherCrewCostScopePropertyChanged ), "BudgetOtherCrewCostScope", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewOtherCrewCostRelations.BudgetOtherCrewCostScopeEntityUsingScoIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded from a related entity of type BudgetOtherCrewCostScopeEntity</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The P:System.ComponentModel.PropertyChangedEventArgs instance containing the event data.</param>
		private void OnBudgetOtherCrewCostScopePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPayScaleItemName(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewOtherCrewCostRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, signalRelatedEntity, "BudgetCrewOtherCrewCosts", resetFKFields, new int[] { (int)BudgetCrewOtherCrewCostFieldIndex.PsnId } );
			_crewPayScaleItemName = null;
		}
		
		/// <summary>setups the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPayScaleItemName(IEntityCore relatedEntity)
		{
			if(_crewPayScaleItemName==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewPayScaleItemName(true, true);
			_crewPayScaleItemName = (CrewPayScaleItemNameEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewOtherCrewCostRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded from a related entity of type CrewPayScaleItemNameEntity</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The P:System.ComponentModel.PropertyChangedEventArgs instance containing the event data.</param>
		private void OnCrewPayScaleItemNamePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetCrewOtherCrewCostEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passing fields supplies existing values. When fields is null, a fresh empty field
			// set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


		#region Custom Property Hashtable Setup
        /// <summary> Dictionary of the names of the custom properties in de data dictionary of this entity, per property.
        /// Keys are the property name, the field in the data dictionary of the class defining the property. If a property
        /// isn't listed, it doesn't have custom properties. </summary>
        public static new System.Collections.Generic.Dictionary<string, string> CustomProperties { get { return _customProperties;}}
		
				#endregion
				
		/// <summary>Gets a predicateexpression which filters on the related AccountMaster entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter compares against the current AccId. If AccId is null, the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}


		/// <summary>Gets a predicateexpression which filters on the related ChartHeader entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoChartHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)ChartHeaderFields.ChhId, null, ComparisonOperator.Equal, this.ChhId));
			return bucket;
		}


		/// <summary>Gets a predicateexpression which filters on the related BudgetBudgetOption entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBudgetOption()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)BudgetBudgetOptionFields.BudId, null, ComparisonOperator.Equal, this.BudId));
			return bucket;
		}


		/// <summary>Gets a predicateexpression which filters on the related BudgetChartTemplateCostSplitUp entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTemplateCostSplitUp()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)BudgetChartTemplateCostSplitUpFields.CtsId, null, ComparisonOperator.Equal, this.CtsId));
			return bucket;
		}


		/// <summary>Gets a predicateexpression which filters on the related BudgetOtherCrewCostScope entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetOtherCrewCostScope()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)BudgetOtherCrewCostScopeFields.ScoId, null, ComparisonOperator.Equal, this.ScoId));
			return bucket;
		}


		/// <summary>Gets a predicateexpression which filters on the related CrewPayScaleItemName entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPayScaleItemName()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)CrewPayScaleItemNameFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 instance which is capable of constructing new instances of the entity of this factory.</summary>
		/// <returns>
		/// A new instance implementing IEntityFactory2.
		/// </returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrewOtherCrewCostEntityFactory));
		}


		/// <summary>only used for special purposes, current only for SelfServicing</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>only used for special purposes, currently only for SelfServicing</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Checks whether any of the member entity collections isn't empty</summary>
		/// <returns>true if not empty for at least one member entity collection</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Only used for special purposes; fills collections queue</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}



		/// <summary>Returns the related entities of this entity, keyed by property name</summary>		
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("AccountMaster", _accountMaster);
			toReturn.Add("ChartHeader", _chartHeader);
			toReturn.Add("BudgetBudgetOption", _budgetBudgetOption);
			toReturn.Add("BudgetChartTemplateCostSplitUp", _budgetChartTemplateCostSplitUp);
			toReturn.Add("BudgetOtherCrewCostScope", _budgetOtherCrewCostScope);
			toReturn.Add("CrewPayScaleItemName", _crewPayScaleItemName);
			return toReturn;
		}
	
		/// <summary>Gets or sets the BcoId field. </summary>
		/// <remarks>Mapped on  table field: "TBLBUDGETCREWOTHERCREWCOST"."BCO_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false<br/>
		/// </remarks>
		public virtual System.String BcoId
		{
			get { return (System.String)GetValue((int)BudgetCrewOtherCrewCostFieldIndex.BcoId, true); }
			set	{ SetValue((int)BudgetCrewOtherCrewCostFieldIndex.BcoId, value); }
		}

		/// <summary>Gets or sets the PsnId field. </summary>
		/// <remarks>Mapped on  table field: "TBLBUDGETCREWOTHERCREWCOST"."PSN_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false<br/>
		/// </remarks>
		public virtual System.String PsnId
		{
			get { return (System.String)GetValue((int)BudgetCrewOtherCrewCostFieldIndex.PsnId, true); }
			set	{ SetValue((int)BudgetCrewOtherCrewCostFieldIndex.PsnId, value); }
		}

		/// <summary>Gets or sets the CtsId field. </summary>
		/// <remarks>Mapped on  table field: "TBLBUDGETCREWOTHERCREWCOST"."CTS_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false<br/>
		/// </remarks>
		public virtual System.String CtsId
		{
			get { return (System.String)GetValue((int)BudgetCrewOtherCrewCostFieldIndex.CtsId, true); }
			set	{ SetValue((int)BudgetCrewOtherCrewCostFieldIndex.CtsId, value); }
		}

		/// <summary>Gets or sets the BudId field. </summary>
		/// <remarks>Mapped on  table field: "TBLBUDGETCREWOTHERCREWCOST"."BUD_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false<br/>
		/// </remarks>
		public virtual System.String BudId
		{
			get { return (System.String)GetValue((int)BudgetCrewOtherCrewCostFieldIndex.BudId, true); }
			set	{ SetValue((int)BudgetCrewOtherCrewCostFieldIndex.BudId, value); }
		}

		/// <summary>Gets or sets the ChhId field. </summary>
		/// <remarks>Mapped on  table field: "TBLBUDGETCREWOTHERCREWCOST"."CHH_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false<br/>
		/// </remarks>
		public virtual System.String ChhId
		{
			get { return (System.String)GetValue((int)BudgetCrewOtherCrewCostFieldIndex.ChhId, true); }
			set	{ SetValue((int)BudgetCrewOtherCrewCostFieldIndex.ChhId, value); }
		}

		/// <summary>Gets or sets the ScoId field. </summary>
		/// <remarks>Mapped on  table field: "TBLBUDGETCREWOTHERCREWCOST"."SCO_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false<br/>
		/// </remarks>
		public virtual System.String ScoId
		{
			get { return (System.String)GetValue((int)BudgetCrewOtherCrewCostFieldIndex.ScoId, true); }
			set	{ SetValue((int)BudgetCrewOtherCrewCostFieldIndex.ScoId, value); }
		}

		/// <summary>Gets or sets the AccId field. </summary>
		/// <remarks>Mapped on  table field: "TBLBUDGETCREWOTHERCREWCOST"."ACC_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false<br/>
		/// </remarks>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)BudgetCrewOtherCrewCostFieldIndex.AccId, true); }
			set	{ SetValue((int)BudgetCrewOtherCrewCostFieldIndex.AccId, value); }
		}

		/// <summary>Gets or sets the BcoQuantity field. </summary>
		/// <remarks>Mapped on  table field: "TBLBUDGETCREWOTHERCREWCOST"."BCO_QUANTITY"<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false<br/>
		/// </remarks>
		public virtual System.Nullable<System.Int32> BcoQuantity
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)BudgetCrewOtherCrewCostFieldIndex.BcoQuantity, false); }
			set	{ SetValue((int)BudgetCrewOtherCrewCostFieldIndex.BcoQuantity, value); }
		}

		/// <summary>Gets or sets the BcoCost field. </summary>
		/// <remarks>Mapped on  table field: "TBLBUDGETCREWOTHERCREWCOST"."BCO_COST"<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 18, 2, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false<br/>
		/// </remarks>
		public virtual System.Nullable<System.Decimal> BcoCost
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)BudgetCrewOtherCrewCostFieldIndex.BcoCost, false); }
			set	{ SetValue((int)BudgetCrewOtherCrewCostFieldIndex.BcoCost, value); }
		}

		/// <summary>Gets or sets the BcoAssumptionCost field. </summary>
		/// <remarks>Mapped on  table field: "TBLBUDGETCREWOTHERCREWCOST"."BCO_ASSUMPTION_COST"<br/>
		/// Table field type characteristics (type, precision, scale, length): Float, 30, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false<br/>
		/// </remarks>
		public virtual System.Nullable<System.Decimal> BcoAssumptionCost
		{
			// The column is a float while the property is a decimal, so values may lose precision
			// when converted between the two.
			get { return (System.Nullable<System.Decimal>)GetValue((int)BudgetCrewOtherCrewCostFieldIndex.BcoAssumptionCost, false); }
			set	{ SetValue((int)BudgetCrewOtherCrewCostFieldIndex.BcoAssumptionCost, value); }
		}

		/// <summary>Gets or sets the BcoRemarks field. </summary>
		/// <remarks>Mapped on  table field: "TBLBUDGETCREWOTHERCREWCOST"."BCO_REMARKS"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false<br/>
		/// </remarks>
		public virtual System.String BcoRemarks
		{
			get { return (System.String)GetValue((int)BudgetCrewOtherCrewCostFieldIndex.BcoRemarks, true); }
			set	{ SetValue((int)BudgetCrewOtherCrewCostFieldIndex.BcoRemarks, value); }
		}

		/// <summary>Gets or sets the Isactive field. </summary>
		/// <remarks>Mapped on  table field: "TBLBUDGETCREWOTHERCREWCOST"."ISACTIVE"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false<br/>
		/// </remarks>
		public virtual System.Nullable<System.Boolean> Isactive
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)BudgetCrewOtherCrewCostFieldIndex.Isactive, false); }
			set	{ SetValue((int)BudgetCrewOtherCrewCostFieldIndex.Isactive, value); }
		}

		/// <summary>Gets or sets the BcoSortOrder field. </summary>
		/// <remarks>Mapped on  table field: "TBLBUDGETCREWOTHERCREWCOST"."BCO_SORT_ORDER"<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false<br/>
		/// </remarks>
		public virtual System.Nullable<System.Decimal> BcoSortOrder
		{
			// The sort order is stored as a whole-number decimal with a scale of 0.
			get { return (System.Nullable<System.Decimal>)GetValue((int)BudgetCrewOtherCrewCostFieldIndex.BcoSortOrder, false); }
			set	{ SetValue((int)BudgetCrewOtherCrewCostFieldIndex.BcoSortOrder, value); }
		}

		/// <summary>Gets or sets the BcoCreatedBy field. </summary>
		/// <remarks>Mapped on  table field: "TBLBUDGETCREWOTHERCREWCOST"."BCO_CREATED_BY"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false<br/>
		/// </remarks>
		public virtual System.String BcoCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrewOtherCrewCostFieldIndex.BcoCreatedBy, true); }
			set	{ SetValue((int)BudgetCrewOtherCrewCostFieldIndex.BcoCreatedBy, value); }
		}

		/// <summary>Gets or sets the BcoCreatedOn field. </summary>
		/// <remarks>Mapped on  table field: "TBLBUDGETCREWOTHERCREWCOST"."BCO_CREATED_ON"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false<br/>
		/// </remarks>
		public virtual System.Nullable<System.DateTime> BcoCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrewOtherCrewCostFieldIndex.BcoCreatedOn, false); }
			set	{ SetValue((int)BudgetCrewOtherCrewCostFieldIndex.BcoCreatedOn, value); }
		}

		/// <summary>Gets or sets the BcoUpdatedBy field. </summary>
		/// <remarks>Mapped on  table field: "TBLBUDGETCREWOTHERCREWCOST"."BCO_UPDATED_BY"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false<br/>
		/// </remarks>
		public virtual System.String BcoUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrewOtherCrewCostFieldIndex.BcoUpdatedBy, true); }
			set	{ SetValue((int)BudgetCrewOtherCrewCostFieldIndex.BcoUpdatedBy, value); }
		}

		/// <summary>Gets or sets the BcoUpdatedOn field. </summary>
		/// <remarks>Mapped on  table field: "TBLBUDGETCREWOTHERCREWCOST"."BCO_UPDATED_ON"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false<br/>
		/// </remarks>
		public virtual System.Nullable<System.DateTime> BcoUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrewOtherCrewCostFieldIndex.BcoUpdatedOn, false); }
			set	{ SetValue((int)BudgetCrewOtherCrewCostFieldIndex.BcoUpdatedOn, value); }
		}

		/// <summary>Gets or sets the Rowguid field. </summary>
		/// <remarks>Mapped on  table field: "TBLBUDGETCREWOTHERCREWCOST"."ROWGUID"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false<br/>
		/// </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetCrewOtherCrewCostFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetCrewOtherCrewCostFieldIndex.Rowguid, value); }
		}


		/// <summary>Gets or sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual AccountMasterEntity AccountMaster
		{
			get { return _accountMaster; }
			set
			{
				// During deserialization the link is wired up directly. At all other times it goes
				// through the navigator, which also keeps the FK field and the related entity's
				// collection in step.
				if(this.IsDeserializing)
				{
					SetupSyncAccountMaster(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCrewOtherCrewCosts", "AccountMaster", _accountMaster, true); 
				}
			}
		}


		/// <summary>Gets or sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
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
					SetSingleRelatedEntityNavigator(value, "BudgetCrewOtherCrewCosts", "ChartHeader", _chartHeader, true); 
				}
			}
		}


		/// <summary>Gets or sets related entity of type 'BudgetBudgetOptionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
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
					SetSingleRelatedEntityNavigator(value, "BudgetCrewOtherCrewCosts", "BudgetBudgetOption", _budgetBudgetOption, true); 
				}
			}
		}


		/// <summary>Gets or sets related entity of type 'BudgetChartTemplateCostSplitUpEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual BudgetChartTemplateCostSplitUpEntity BudgetChartTemplateCostSplitUp
		{
			get { return _budgetChartTemplateCostSplitUp; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBudgetChartTemplateCostSplitUp(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCrewOtherCrewCosts", "BudgetChartTemplateCostSplitUp", _budgetChartTemplateCostSplitUp, true); 
				}
			}
		}


		/// <summary>Gets or sets related entity of type 'BudgetOtherCrewCostScopeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual BudgetOtherCrewCostScopeEntity BudgetOtherCrewCostScope
		{
			get { return _budgetOtherCrewCostScope; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBudgetOtherCrewCostScope(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCrewOtherCrewCosts", "BudgetOtherCrewCostScope", _budgetOtherCrewCostScope, true); 
				}
			}
		}


		/// <summary>Gets or sets related entity of type 'CrewPayScaleItemNameEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewPayScaleItemNameEntity CrewPayScaleItemName
		{
			get { return _crewPayScaleItemName; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPayScaleItemName(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCrewOtherCrewCosts", "CrewPayScaleItemName", _crewPayScaleItemName, true); 
				}
			}
		}

		/// <remarks>Not supported for this entity</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		/// <remarks>Not supported for this entity</remarks>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary>The type of the Entity this instance represents.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewOtherCrewCostEntity; } }


		/// <summary>Raises the Initialized event. Is raised when the entity is fully initialized, that is after the constructors are finished.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static new RelationClasses.BudgetCrewOtherCrewCostRelations Relations { get { return new RelationClasses.BudgetCrewOtherCrewCostRelations(); } }
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>This property returns the custom properties for a specific entity instance. If this entity is a concrete entity,
		/// these properties will be the same as the custom properties for the type. If this entity instance is used polymorphically
		/// and inherits from a different entity, the type instance of the subtype is returned, so it's possible to retrieve
		/// properties for the non-type instance of an entity object, although that entity instance will always be a subtype of the
		/// type instance. This subtype can have different custom properties than the type entity or other subtypes.
		/// </remarks>
		[Browsable(false), XmlIgnore()]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
        /// <summary> Dictionary with the custom property hashtables of the fields / properties of this entity, 
        /// of the type of this entity (so for a subtype, the hashtable with custom properties per field will be that
        /// of the subtype). Keyvalue: name of the property / field.</summary>
        public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		
        /// <summary>
        /// Dictionary with the custom property hashtables of the fields / properties of this entity, of the Actual Type of 
        /// this entity object; so for subtypes, the hashtable with custom properties per field will be that of the 
        /// subtype. Keyvalue: name of the property / field.
        /// <remarks>This property returns the custom properties for a specific entity instance. If this entity is a concrete entity,
        /// these properties will be the same as the custom properties for the type. If this entity instance is used polymorphically
        /// and inherits from a different entity, the type instance of the subtype is returned, so it's possible to retrieve
        /// properties for the non-type instance of an entity object, although that entity instance will always be a subtype of the
        /// type instance. This subtype can have different custom properties than the type entity or other subtypes.
        /// </remarks>
        /// </summary>
        [Browsable(false), XmlIgnore()]
        protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
        
        /// <summary>Gets the prefetch path element for the related entity of type 'AccountMasterEntity'. Is empty if no prefetch path element object is assigned.</summary>
        public static IPrefetchPathElement2 PrefetchPathAccountMaster { get { return ((IPrefetchPathElement2)new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewOtherCrewCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne)); } }

        /// <summary>Gets the prefetch path element for the related entity of type 'ChartHeaderEntity'. Is empty if no prefetch path element object is assigned.</summary>
        public static IPrefetchPathElement2 PrefetchPathChartHeader { get { return ((IPrefetchPathElement2)new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewOtherCrewCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne)); 	} }

        /// <summary>Gets the prefetch path element for the related entity of type 'BudgetBudgetOptionEntity'. Is empty if no prefetch path element object is assigned.</summary>
        public static IPrefetchPathElement2 PrefetchPathBudgetBudgetOption { get { return ((IPrefetchPathElement2)new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBudgetOption")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewOtherCrewCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, 0, null, null, null, null, "BudgetBudgetOption", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne)); } }

        /// <summary>Gets the prefetch path element for the related entity of type 'BudgetChartTemplateCostSplitUpEntity'. Is empty if no prefetch path element object is assigned.</summary>
        public static IPrefetchPathElement2 PrefetchPathBudgetChartTemplateCostSplitUp { get { return ((IPrefetchPathElement2)new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTemplateCostSplitUpEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetChartTemplateCostSplitUp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewOtherCrewCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateCostSplitUpEntity, 0, null, null, null, null, "BudgetChartTemplateCostSplitUp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne)); } }

        /// <summary>Gets the prefetch path element for the related entity of type 'BudgetOtherCrewCostScopeEntity'. Is empty if no prefetch path element object is assigned.</summary>
        public static IPrefetchPathElement2 PrefetchPathBudgetOtherCrewCostScope { get { return ((IPrefetchPathElement2)new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetOtherCrewCostScopeEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetOtherCrewCostScope")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewOtherCrewCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetOtherCrewCostScopeEntity, 0, null, null, null, null, "BudgetOtherCrewCostScope", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne)); } }

        /// <summary>Gets the prefetch path element for the related entity of type 'CrewPayScaleItemNameEntity'. Is empty if no prefetch path element object is assigned.</summary>
        public static IPrefetchPathElement2 PrefetchPathCrewPayScaleItemName { get { return ((IPrefetchPathElement2)new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPayScaleItemNameEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPayScaleItemName")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewOtherCrewCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, 0, null, null, null, null, "CrewPayScaleItemName", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne)); } }
		#region Custom Entity code

        public event EventHandler ValidationChanged;

	    public bool IsValidEntity
	    {
	    	get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the validity actually flips, so calling
				// ValidateThis over and over with the same outcome raises no events.
				if (_isValid != value)
				{
					_isValid = value;

					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
	    }

		/// <summary>
		/// Every registered rule runs, and any rule that returns a non-empty string records an
		/// error against the field named by its key. Rules that pass do not clear an earlier error,
		/// so errors set by SetRelatedEntityFieldError or by earlier runs still count.
		/// </summary>
		public bool ValidateThis()
		{
            foreach (var kvp in _validationRules)
            {
                var validationResult = kvp.Value();

                if (!String.IsNullOrEmpty(validationResult))
                {
                    this.SetEntityFieldError(kvp.Key, validationResult, false);
                    // Raising PropertyChanged for the field lets bound views pick up the new error
                    // text.
                    this.OnPropertyChanged(kvp.Key);
                }
            }

            // The entity is valid only when no field errors remain at all, whether they came from
            // these rules or from elsewhere. A null error dictionary counts as no errors.
            IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
		}

        /// <summary>
        /// Audit fields are matched by name suffix rather than by field index, so any field ending
        /// in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. For this entity those are
        /// BcoCreatedBy, BcoCreatedOn, BcoUpdatedBy and BcoUpdatedOn.
        /// </summary>
        private void SetAuditFields()
        {
            //dynamically update audit fields
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var field in Fields.GetFieldNames())
            {
                // Created fields are written only while the entity is new, so later saves leave
                // the original creator and creation time alone. Updated fields are written on
                // every save, new or not.
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the user fields keep whatever value
                        // they already had instead of being cleared. The timestamp fields are
                        // still set.
                        if(contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC, and it is read separately
                        // for each field. CreatedOn and UpdatedOn on the same new row can
                        // therefore differ by a few ticks.
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                if (field.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// When set to true, OnBeforeEntitySave skips SetAuditFields, so the caller must fill the
        /// audit fields itself. Validation and key generation still run.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

            //auto set audit fields
            if (!this.ByPassAutoAuditing)
            {
                SetAuditFields();
            }
			// Validation runs after the audit fields are set, so rules that read CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn see the values about to be saved. Any failure
			// throws and the save stops before a primary key is generated.
			if (!ValidateThis())
			{
                var errorsList = new StringBuilder();
                // Each error is put on its own line after the fixed message. If no per-field
                // errors are recorded, the exception carries only that message.
                if (DataErrorInfoErrorsPerField != null)
                {
                	foreach (var error in DataErrorInfoErrorsPerField)
                	{
                		errorsList.Append(Environment.NewLine);
                		errorsList.Append(error.Value);
                	}
                }

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorsList.ToString(), this);
			}

            // A key is generated only for a new entity that has exactly one primary key field, of
            // type string, whose current value is still null. A caller that has already set BcoId
            // keeps its own value, and an empty string counts as set.
            if (this.IsNew)
            {
                // Guarding on a single string key column keeps composite or non-string keys out of
                // automatic generation.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity follows its standard
                            // identifier scheme. If it does not, the key stays null and the save
                            // goes ahead without a generated BcoId.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var pk = primaryKeyGenerator.GeneratePrimaryKey(this);

                                PrimaryKeyFields[0].CurrentValue = pk;
                            }
                        }
                    }
                }
            }
		}

         /// <summary>
        /// Sets the entity field error with parameters.
        /// </summary>
        /// <param name="fieldname">The fieldname.</param>
        /// <param name="result">The result.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name AccountMaster</summary>
			public static readonly string AccountMaster = "AccountMaster";
			/// <summary>Member name ChartHeader</summary>
			public static readonly string ChartHeader = "ChartHeader";
			/// <summary>Member name BudgetBudgetOption</summary>
			public static readonly string BudgetBudgetOption = "BudgetBudgetOption";
			/// <summary>Member name BudgetChartTemplateCostSplitUp</summary>
			public static readonly string BudgetChartTemplateCostSplitUp = "BudgetChartTemplateCostSplitUp";
			/// <summary>Member name BudgetOtherCrewCostScope</summary>
			public static readonly string BudgetOtherCrewCostScope = "BudgetOtherCrewCostScope";
			/// <summary>Member name CrewPayScaleItemName</summary>
			public static readonly string CrewPayScaleItemName = "CrewPayScaleItemName";
		}
    }
}
