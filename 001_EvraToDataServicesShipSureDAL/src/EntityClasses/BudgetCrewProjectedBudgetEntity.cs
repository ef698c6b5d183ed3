using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetCrewProjectedBudget'.<br/><br/></summary>
	[Serializable()]
	public class BudgetCrewProjectedBudgetEntity : CommonEntityBase
		{
		private AccountMasterEntity _accountMaster;
		private AccountMasterEntity _accountMaster1;
		private ChartHeaderEntity _chartHeader;
		private BudgetBudgetOptionEntity _budgetBudgetOption;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		static BudgetCrewProjectedBudgetEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="BudgetCrewProjectedBudgetEntity"/> class.</summary>
		public BudgetCrewProjectedBudgetEntity() : base("BudgetCrewProjectedBudgetEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="BudgetCrewProjectedBudgetEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetCrewProjectedBudgetEntity(IEntityFields2 fields) : base("BudgetCrewProjectedBudgetEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="BudgetCrewProjectedBudgetEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this BudgetCrewProjectedBudgetEntity</param>
		public BudgetCrewProjectedBudgetEntity(IValidator validator) : base("BudgetCrewProjectedBudgetEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="BudgetCrewProjectedBudgetEntity"/> class.</summary>
		/// <param name="cpbId">PK value for BudgetCrewProjectedBudget which data should be fetched into this BudgetCrewProjectedBudget object</param>
		public BudgetCrewProjectedBudgetEntity(System.String cpbId) : base("BudgetCrewProjectedBudgetEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only marks the primary key. It performs no fetch itself.
			this.CpbId = cpbId;
		}

		/// <summary> Initializes a new instance of the <see cref="BudgetCrewProjectedBudgetEntity"/> class.</summary>
		/// <param name="cpbId">PK value for BudgetCrewProjectedBudget which data should be fetched into this BudgetCrewProjectedBudget object</param>
		/// <param name="validator">The custom validator object for this BudgetCrewProjectedBudgetEntity</param>
		public BudgetCrewProjectedBudgetEntity(System.String cpbId, IValidator validator) : base("BudgetCrewProjectedBudgetEntity")
		{
			InitClassEmpty(validator, null);
			this.CpbId = cpbId;
		}


		/// <summary> Private constructor, for (de)serialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetCrewProjectedBudgetEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		    // The field initializer does not run for this constructor, so the rule dictionary is
		    // created explicitly here. Without it ValidateThis would fail on a deserialized
		    // entity.
		    _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

				// Related entities are only written and read in non-fast serialization mode. This
				// check has to match the one in GetObjectData, or reads will look for entries that
				// were never written.
				if(SerializationHelper.Optimization != SerializationOptimization.Fast)
				{
					_accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
					if(_accountMaster!=null)
					{
						// AfterSave handlers are not serialized, so they are re-attached to each
						// restored related entity.
						_accountMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
					}
					_accountMaster1 = (AccountMasterEntity)info.GetValue("_accountMaster1", typeof(AccountMasterEntity));
					if(_accountMaster1!=null)
					{
						_accountMaster1.AfterSave+=new EventHandler(OnEntityAfterSave);
					}
					_chartHeader = (ChartHeaderEntity)info.GetValue("_chartHeader", typeof(ChartHeaderEntity));
					if(_chartHeader!=null)
					{
						_chartHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
					}
					_budgetBudgetOption = (BudgetBudgetOptionEntity)info.GetValue("_budgetBudgetOption", typeof(BudgetBudgetOptionEntity));
					if(_budgetBudgetOption!=null)
					{
						_budgetBudgetOption.AfterSave+=new EventHandler(OnEntityAfterSave);
					}
			
					this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				}
		}
		
		/// <summary>Performs the desync setup when a FK field has been changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field by hand drops the cached related entity, so the
			// navigator cannot go on pointing at an entity whose id no longer matches. Here the
			// field is not reset and the related side is not signalled.
			switch((int)fieldIndex)
			{
				case (int)BudgetCrewProjectedBudgetFieldIndex.BudId:
					DesetupSyncBudgetBudgetOption(true, false);
					break;
				case (int)BudgetCrewProjectedBudgetFieldIndex.ChdAccId:
					DesetupSyncAccountMaster(true, false);
					break;
				case (int)BudgetCrewProjectedBudgetFieldIndex.ChhId:
					DesetupSyncChartHeader(true, false);
					break;
				case (int)BudgetCrewProjectedBudgetFieldIndex.CtdAccId:
					DesetupSyncAccountMaster1(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "AccountMaster":
					this.AccountMaster = (AccountMasterEntity)entity;
					break;
				case "AccountMaster1":
					this.AccountMaster1 = (AccountMasterEntity)entity;
					break;
				case "ChartHeader":
					this.ChartHeader = (ChartHeaderEntity)entity;
					break;
				case "BudgetBudgetOption":
					this.BudgetBudgetOption = (BudgetBudgetOptionEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations of type 'ManyToOne' this entity has, as string values.</summary>
		/// <param name="fieldName">Name of the field of which the relations to return.</param>
		/// <returns>RelationCollection with relations or empty collection if no such relations are found.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations of type 'ManyToOne' this entity has, as string values.</summary>
		/// <param name="fieldName">Name of the field of which the relations to return.</param>
		/// <returns>RelationCollection with relations or an empty collection if no such relations exist.</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown name returns an empty collection, not null, so callers that index into it
			// must pass one of the four known names.
			RelationCollection relations = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "AccountMaster":
					relations.Add(BudgetCrewProjectedBudgetEntity.Relations.AccountMasterEntityUsingChdAccId);
					break;
				case "AccountMaster1":
					relations.Add(BudgetCrewProjectedBudgetEntity.Relations.AccountMasterEntityUsingCtdAccId);
					break;
				case "ChartHeader":
					relations.Add(BudgetCrewProjectedBudgetEntity.Relations.ChartHeaderEntityUsingChhId);
					break;
				case "BudgetBudgetOption":
					relations.Add(BudgetCrewProjectedBudgetEntity.Relations.BudgetBudgetOptionEntityUsingBudId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary> Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it 
		/// Returns true if ANY relation is a one-way / single-sided relation</summary>
		/// <param name="propertyName"> Name of the property.</param>
		/// <returns>true if the relation is single-sided/one way (so the opposite relation isn't present), otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations, so the answer comes entirely from
					// the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. Used internally by the SetRelatedEntity() method.</summary>
		/// <param name="relatedEntity">The related entity to set the property to</param>
		/// <param name="fieldName">Name of the property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					SetupSyncAccountMaster(relatedEntity);
					break;
				case "AccountMaster1":
					SetupSyncAccountMaster1(relatedEntity);
					break;
				case "ChartHeader":
					SetupSyncChartHeader(relatedEntity);
					break;
				case "BudgetBudgetOption":
					SetupSyncBudgetBudgetOption(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to null. Reverse of SetRelatedEntity. Used internally by the EntityCollection.GarbageCollectRelatedData() method.</summary>
		/// <param name="relatedEntity">The related entity to unset the property of</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will call the method on the related entity (if set) to signal the entity isn't related anymore.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					// Here the reverse happens: the related side has already let go, so FK fields
					// are reset and the related entity is not signalled back.
					DesetupSyncAccountMaster(false, true);
					break;
				case "AccountMaster1":
					DesetupSyncAccountMaster1(false, true);
					break;
				case "ChartHeader":
					DesetupSyncChartHeader(false, true);
					break;
				case "BudgetBudgetOption":
					DesetupSyncBudgetBudgetOption(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Returns the list of related entities instances which depend on this entity and therefore should be saved after it</summary>
		/// <returns>List with objects </returns>
		/// <remarks><i>DO NOT USE</i> in your code. It is only for internal purposes.</remarks>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity depends on this one, so the list is always empty.
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();

			return toReturn;
		}

		/// <summary>Returns the list of related entities instances this entity depends on and therefore should be saved first</summary>
		/// <returns>List with objects </returns>
		/// <remarks><i>DO NOT USE</i> in your code. It is only for internal purposes.</remarks>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			// All four related entities are parents of this record, so they are returned as things
			// to save first. That lets a new account, chart or option get its key before this
			// row's FK is written.
			if(_accountMaster!=null)
			{
				toReturn.Add(_accountMaster);
			}
			if(_accountMaster1!=null)
			{
				toReturn.Add(_accountMaster1);
			}
			if(_chartHeader!=null)
			{
				toReturn.Add(_chartHeader);
			}
			if(_budgetBudgetOption!=null)
			{
				toReturn.Add(_budgetBudgetOption);
			}

			return toReturn;
		}

		/// <summary>Returns the list of related entity collections this entity has a relation with and which target entities depend on this entity, and therefore should be saved after we save this entity.</summary>
		/// <returns>protected, because it's only for internal usage. For public usage, use the method with the property-name as string.</returns>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary>Writes the related entities of this entity into the serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related entities as null, so a
				// deleted record does not carry its graph across.
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
				info.AddValue("_accountMaster1", (!this.MarkedForDeletion?_accountMaster1:null));
				info.AddValue("_chartHeader", (!this.MarkedForDeletion?_chartHeader:null));
				info.AddValue("_budgetBudgetOption", (!this.MarkedForDeletion?_budgetBudgetOption:null));
			}
			// Related entities are added before the base data is written. Both sides are keyed by
			// name, so the order only matters for keeping the two mode checks aligned.
			base.GetObjectData(info, context);
		}

		/// <summary> Gets the relations this entity has with another entity.</summary>
		/// <returns>List with relations or empty list if no relations are found.</returns>
		protected override System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return new BudgetCrewProjectedBudgetRelations().GetAllRelations();
		}


		/// <summary>Gets the bucket with related entity information for the navigator with the name specified. The bucket contains all information necessary to query for the related entities of a one-on-one relation</summary>
		/// <returns>IRelationPredicateBucket with all the relevant information for the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares against the current ChdAccId. A null id yields a predicate
			// matching a null key rather than no filter at all.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.ChdAccId));
			return bucket; 
		}

		/// <summary>Gets the bucket with related entity information for the navigator with the name specified. The bucket contains all information necessary to query for the related entities of a one-on-one relation</summary>
		/// <returns>IRelationPredicateBucket with all the relevant information for the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.CtdAccId));
			return bucket; 
		}

		/// <summary>Gets the bucket with related entity information for the navigator with the name specified. The bucket contains all information necessary to query for the related entities of a one-on-one relation</summary>
		/// <returns>IRelationPredicateBucket with all the relevant information for the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoChartHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ChartHeaderFields.ChhId, null, ComparisonOperator.Equal, this.ChhId));
			return bucket; 
		}

		/// <summary>Gets the bucket with related entity information for the navigator with the name specified. The bucket contains all information necessary to query for the related entities of a one-on-one relation</summary>
		/// <returns>IRelationPredicateBucket with all the relevant information for the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBudgetOption()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBudgetOptionFields.BudId, null, ComparisonOperator.Equal, this.BudId));
			return bucket; 
		}


		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating instances of the Entity this
		/// LLBLGenProEntityBase based entity is related to. URF uses this internally to create entity instances
		/// in prefetch paths.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrewProjectedBudgetEntityFactory));
		}

		/// <summary> Adds the member entity collections to the collections queue.</summary>

		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Gets the member entity collections from queue.</summary>
		
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has member entity collections which are filled.
		/// Only useful in entity inheritance scenarios. </summary>
		/// <returns> True if one or more member entity collections of this entity are populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Creates the member entity collections queue. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required enum values (as integers)</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all related data objects, stored in member variables of this entity. The name of the member variable represents the name of the navigator, without the underscore, f.e. '_customer' is called 'Customer'. For 1:1 relations, if the value returned is null, it could mean either that the related object wasn't fetched, or that it was fetched, but the related entity wasn't available. Use the method
		/// 'TestOriginalFieldValueForNull' to test if the related entity was fetched or not. </summary>
		/// <remarks>The name of the member variable represents the name of the navigator, without the underscore, f.e. '_customer' is called 'Customer'.</remarks>
		/// <returns> The related entities requested to save in a dictionary.</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("AccountMaster", _accountMaster);
			toReturn.Add("AccountMaster1", _accountMaster1);
			toReturn.Add("ChartHeader", _chartHeader);
			toReturn.Add("BudgetBudgetOption", _budgetBudgetOption);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Every mapped field gets an empty custom-property table, so lookups by field name
			// never miss for these thirteen names.
			_fieldsCustomProperties.Add("BudId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdAccId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpbCost", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpbCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpbCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpbId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpbInvType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpbUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpbUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpbYear", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtdAccId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", StaticBudgetCrewProjectedBudgetRelations.AccountMasterEntityUsingChdAccIdStatic, true, signalRelatedEntity, "BudgetCrewProjectedBudgetEntities", resetFKFields, new int[] { (int)BudgetCrewProjectedBudgetFieldIndex.ChdAccId } );
			_accountMaster = null;
		}
		
		/// <summary> setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing, which avoids needless unhook and rehook
			// work and keeps the FK fields from resetting.
			if(_accountMaster!=relatedEntity)
			{		
				// The old relation is unhooked before the new one is stored. Skipping this would
				// leave the old entity's event handler attached and its reverse collection still
				// holding this entity.
				DesetupSyncAccountMaster(true, true);
				_accountMaster = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", StaticBudgetCrewProjectedBudgetRelations.AccountMasterEntityUsingChdAccIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Event handler for signalling _accountMaster that a property changed</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnAccountMasterPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncAccountMaster1(bool signalRelatedEntity, bool resetFKFields)
		{
			// This uses the CtdAccId field and the second reverse collection name. It must stay
			// distinct from the AccountMaster pair, which uses ChdAccId.
			base.PerformDesetupSyncRelatedEntity( _accountMaster1, new PropertyChangedEventHandler( OnAccountMaster1PropertyChanged ), "AccountMaster1", StaticBudgetCrewProjectedBudgetRelations.AccountMasterEntityUsingCtdAccIdStatic, true, signalRelatedEntity, "BudgetCrewProjectedBudgetEntities1", resetFKFields, new int[] { (int)BudgetCrewProjectedBudgetFieldIndex.CtdAccId } );
			_accountMaster1 = null;
		}
		
		/// <summary> setups the sync logic for member _accountMaster1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster1(IEntityCore relatedEntity)
		{
			if(_accountMaster1!=relatedEntity)
			{		
				DesetupSyncAccountMaster1(true, true);
				_accountMaster1 = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accountMaster1, new PropertyChangedEventHandler( OnAccountMaster1PropertyChanged ), "AccountMaster1", StaticBudgetCrewProjectedBudgetRelations.AccountMasterEntityUsingCtdAccIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Event handler for signalling _accountMaster1 that a property changed</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnAccountMaster1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncChartHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _chartHeader, new PropertyChangedEventHandler( OnChartHeaderPropertyChanged ), "ChartHeader", StaticBudgetCrewProjectedBudgetRelations.ChartHeaderEntityUsingChhIdStatic, true, signalRelatedEntity, "BudgetCrewProjectedBudgetEntities", resetFKFields, new int[] { (int)BudgetCrewProjectedBudgetFieldIndex.ChhId } );
			_chartHeader = null;
		}
		
		/// <summary> setups the sync logic for member _chartHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncChartHeader(IEntityCore relatedEntity)
		{
			if(_chartHeader!=relatedEntity)
			{		
				DesetupSyncChartHeader(true, true);
				_chartHeader = (ChartHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _chartHeader, new PropertyChangedEventHandler( OnChartHeaderPropertyChanged ), "ChartHeader", StaticBudgetCrewProjectedBudgetRelations.ChartHeaderEntityUsingChhIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Event handler for signalling _chartHeader that a property changed</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnChartHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncBudgetBudgetOption(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", StaticBudgetCrewProjectedBudgetRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, signalRelatedEntity, "BudgetCrewProjectedBudgetEntities", resetFKFields, new int[] { (int)BudgetCrewProjectedBudgetFieldIndex.BudId } );
			_budgetBudgetOption = null;
		}
		
		/// <summary> setups the sync logic for member _budgetBudgetOption</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetBudgetOption(IEntityCore relatedEntity)
		{
			if(_budgetBudgetOption!=relatedEntity)
			{		
				DesetupSyncBudgetBudgetOption(true, true);
				_budgetBudgetOption = (BudgetBudgetOptionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", StaticBudgetCrewProjectedBudgetRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Event handler for signalling _budgetBudgetOption that a property changed</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnBudgetBudgetOptionPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetCrewProjectedBudgetEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as they are. Only when none are given are fresh empty
			// fields created, as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized after Fields and Validator are set, because dependency
			// injection may rely on both.
			InitClassMembers();


			OnInitialized();
		}

		/// <summary> Returns a new instance of the relations of this entity.</summary>
		public static BudgetCrewProjectedBudgetRelations Relations
		{
			get { return new BudgetCrewProjectedBudgetRelations(); }
		}

		/// <summary> A Dictionary with per FieldIndex (key) the custom properties.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {  get { return _customProperties;} }

		/// <summary> Creates a new IPathInfo object</summary>
		/// <returns>path to AccountMaster</returns>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster
		{
			get
			{
				// Index 0 is safe because GetRelationsForField always adds exactly one relation
				// for these four names.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewProjectedBudgetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
			
		/// <summary> Creates a new IPathInfo object</summary>
		/// <returns>path to AccountMaster1</returns>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster1
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccountMaster1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewProjectedBudgetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
			
		/// <summary> Creates a new IPathInfo object</summary>
		/// <returns>path to ChartHeader</returns>
		public static IPrefetchPathElement2 PrefetchPathChartHeader
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewProjectedBudgetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
			
		/// <summary> Creates a new IPathInfo object</summary>
		/// <returns>path to BudgetBudgetOption</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetBudgetOption
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBudgetOption")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewProjectedBudgetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, 0, null, null, null, null, "BudgetBudgetOption", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary> The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return BudgetCrewProjectedBudgetEntity.CustomProperties;}}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get {return _fieldsCustomProperties;} }

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get {return BudgetCrewProjectedBudgetEntity.FieldsCustomProperties;} }



		/// <summary> The BudId property of the Entity BudgetCrewProjectedBudget<br/><br/></summary>
		public virtual System.String BudId
		{
			get { return (System.String)GetValue((int)BudgetCrewProjectedBudgetFieldIndex.BudId, true); }
			set { SetValue((int)BudgetCrewProjectedBudgetFieldIndex.BudId, value);}
		}
		
		/// <summary> The ChdAccId property of the Entity BudgetCrewProjectedBudget<br/><br/></summary>
		public virtual System.String ChdAccId
		{
			get { return (System.String)GetValue((int)BudgetCrewProjectedBudgetFieldIndex.ChdAccId, true); }
			set { SetValue((int)BudgetCrewProjectedBudgetFieldIndex.ChdAccId, value);}
		}
		
		/// <summary> The ChhId property of the Entity BudgetCrewProjectedBudget<br/><br/></summary>
		public virtual System.String ChhId
		{
			get { return (System.String)GetValue((int)BudgetCrewProjectedBudgetFieldIndex.ChhId, true); }
			set { SetValue((int)BudgetCrewProjectedBudgetFieldIndex.ChhId, value);}
		}
		
		/// <summary> The CpbCost property of the Entity BudgetCrewProjectedBudget<br/><br/></summary>
		public virtual System.Nullable<decimal> CpbCost
		{
			get { return (System.Nullable<decimal>)GetValue((int)BudgetCrewProjectedBudgetFieldIndex.CpbCost, false); }
			set { SetValue((int)BudgetCrewProjectedBudgetFieldIndex.CpbCost, value);}
		}
		
		/// <summary> The CpbCreatedBy property of the Entity BudgetCrewProjectedBudget<br/><br/></summary>
		public virtual System.String CpbCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrewProjectedBudgetFieldIndex.CpbCreatedBy, true); }
			set { SetValue((int)BudgetCrewProjectedBudgetFieldIndex.CpbCreatedBy, value);}
		}
		
		/// <summary> The CpbCreatedOn property of the Entity BudgetCrewProjectedBudget<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> CpbCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrewProjectedBudgetFieldIndex.CpbCreatedOn, false); }
			set { SetValue((int)BudgetCrewProjectedBudgetFieldIndex.CpbCreatedOn, value);}
		}
		
		/// <summary> The CpbId property of the Entity BudgetCrewProjectedBudget<br/><br/></summary>
		public virtual System.String CpbId
		{
			get { return (System.String)GetValue((int)BudgetCrewProjectedBudgetFieldIndex.CpbId, true); }
			set	{ SetValue((int)BudgetCrewProjectedBudgetFieldIndex.CpbId, value); }
		}
		
		/// <summary> The CpbInvType property of the Entity BudgetCrewProjectedBudget<br/><br/></summary>
		public virtual System.Nullable<System.Int32> CpbInvType
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)BudgetCrewProjectedBudgetFieldIndex.CpbInvType, false); }
			set { SetValue((int)BudgetCrewProjectedBudgetFieldIndex.CpbInvType, value);}
		}
		
		/// <summary> The CpbUpdatedBy property of the Entity BudgetCrewProjectedBudget<br/><br/></summary>
		public virtual System.String CpbUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrewProjectedBudgetFieldIndex.CpbUpdatedBy, true); }
			set { SetValue((int)BudgetCrewProjectedBudgetFieldIndex.CpbUpdatedBy, value);}
		}
		
		/// <summary> The CpbUpdatedOn property of the Entity BudgetCrewProjectedBudget<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> CpbUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrewProjectedBudgetFieldIndex.CpbUpdatedOn, false); }
			set { SetValue((int)BudgetCrewProjectedBudgetFieldIndex.CpbUpdatedOn, value);}
		}
		
		/// <summary> The CpbYear property of the Entity BudgetCrewProjectedBudget<br/><br/></summary>
		public virtual System.Nullable<System.Int32> CpbYear
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)BudgetCrewProjectedBudgetFieldIndex.CpbYear, false); }
			set { SetValue((int)BudgetCrewProjectedBudgetFieldIndex.CpbYear, value);}
		}
		
		/// <summary> The CtdAccId property of the Entity BudgetCrewProjectedBudget<br/><br/></summary>
		public virtual System.String CtdAccId
		{
			get { return (System.String)GetValue((int)BudgetCrewProjectedBudgetFieldIndex.CtdAccId, true); }
			set { SetValue((int)BudgetCrewProjectedBudgetFieldIndex.CtdAccId, value);}
		}
		
		/// <summary> The Rowguid property of the Entity BudgetCrewProjectedBudget<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetCrewProjectedBudgetFieldIndex.Rowguid, true); }
			set { SetValue((int)BudgetCrewProjectedBudgetFieldIndex.Rowguid, value);}
		}
		
		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity AccountMaster
		{
			get { return _accountMaster; }
			set
			{
				// During deserialization the sync is wired directly, without the navigator logic
				// that would also update the related side's collection.
				if(base.IsDeserializing)
				{
					SetupSyncAccountMaster(value);
					
				}
				else
				{
					// Outside deserialization the assignment goes through the framework so that
					// the reverse collection on the account entity is kept in step.
					SetSingleRelatedEntityNavigator(value, "BudgetCrewProjectedBudgetEntities", "AccountMaster", _accountMaster, true); 
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity AccountMaster1
		{
			get { return _accountMaster1; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncAccountMaster1(value);
					
				}
				else
				{
					// The reverse member name differs from AccountMaster's because two relations
					// point to the same account type. Swapping these names would sync the wrong
					// collection.
					SetSingleRelatedEntityNavigator(value, "BudgetCrewProjectedBudgetEntities1", "AccountMaster1", _accountMaster1, true); 
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ChartHeaderEntity ChartHeader
		{
			get { return _chartHeader; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncChartHeader(value);
					
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCrewProjectedBudgetEntities", "ChartHeader", _chartHeader, true); 
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'BudgetBudgetOptionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual BudgetBudgetOptionEntity BudgetBudgetOption
		{
			get { return _budgetBudgetOption; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncBudgetBudgetOption(value);
					
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCrewProjectedBudgetEntities", "BudgetBudgetOption", _budgetBudgetOption, true); 
				}
			}
		}

		/// <summary> Returns the value of the LLBLGenProIsInHierarchyOfType property.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get
			{
				return InheritanceHierarchyType.None;
			}
		}

		/// <summary> Returns the value of the IsSubType Property</summary>
		protected override bool LLBLGenProIsSubType	
		{
			get { return false;}
		}

		/// <summary> Returns the value of the LLBLGenProEntityTypeValue property.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewProjectedBudgetEntity; }
		}

		/// <summary> Method which is called by ORM when this instance has been fetched successfully.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary> 
		/// Occurs when <see cref="ValidateThis" /> changes the value of <see cref="IsValidEntity" /> .
		/// </summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary>
		/// When <see cref="IsValidEntity" /> changes the <see cref="ValidationChanged" /> event is raised.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only on a real change of value. Calling ValidateThis
				// twice with the same outcome raises it at most once.
				if (!Equals(_isValid, value))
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
		/// Runs the registered validation rules for this entity
		/// </summary>
		/// <returns>
		/// The IsValid value of the object
		/// </returns>
		public bool ValidateThis()
		{
			// Every rule runs, even after one has failed, so all field errors are gathered in one
			// pass. A rule that returns null or empty sets nothing. Errors already stored on the
			// entity are never cleared here, so an earlier error keeps the entity invalid until
			// something else removes it.
			foreach (var key in _validationRules)
			{
				string res = key.Value();

				if (!string.IsNullOrEmpty(res))
				{
					this.SetEntityFieldError(key.Key, res, false);
					// Raising PropertyChanged with the field name lets bound views pick up the new
					// error text for that field.
					this.OnPropertyChanged(key.Key);
				}
			}

			// Validity is judged by the whole per-field error store, not just by this run's rules.
			// A null store and an empty store both count as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		private void SetAuditFields()
		{
			// The user service is resolved from the global service locator on every save that is
			// not bypassed. A container without an IContextUserService registration makes the save
			// throw here.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by the suffix of their name, not by a fixed list. Any field whose
			// name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, including
			// fields added later.
			foreach (var key in Fields.GetFieldNames())
			{
				// Created fields are only stamped on new entities, so an update never overwrites
				// the original creator or creation time.
				if (this.IsNew)
				{
					if (key.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the existing user field is left as it
						// is. The time fields are stamped regardless.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[key].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (key.EndsWith("CreatedOn"))
					{
						// This is local server time, not UTC.
						Fields[key].CurrentValue = DateTime.Now;
					}
				}
				if (key.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[key].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (key.EndsWith("UpdatedOn"))
				{
					// On an insert, the updated time comes from a second DateTime.Now read, so it
					// can differ by a few ticks from the created time.
					Fields[key].CurrentValue = DateTime.Now;
				}

			}
		}

		/// <summary>
		/// When true, OnBeforeEntitySave skips the audit stamping entirely, so the caller owns all
		/// four audit fields. Validation and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }


		/// <summary> Sets the audit fields, validates the entity and generates a missing primary key before the entity is saved.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit stamp, so rules that inspect the CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn fields see the values about to be written. Any
			// failing rule aborts the save by throwing, so no key is generated for an invalid new
			// entity.
			if (!ValidateThis())
			{
				var stringBuilder = new StringBuilder();
			
				// Each field's error text goes on its own line of the exception message. When the
				// error store is null the message carries only the fixed header.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						stringBuilder.Append(Environment.NewLine);
						stringBuilder.Append(item.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + stringBuilder.ToString(), this);

			}
			// Key generation happens last, so only entities that passed validation consume a
			// generated key. A key the caller already set is never replaced, because generation
			// only runs when the single string key field is null.
			if (this.IsNew)
			{
				//Check to see if primary key is a string. If so, auto generate a number using key generator           
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// A null key triggers generation, but an empty string does not and is
						// saved as it stands.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{						
							// The generator is resolved only when a key is actually missing, so
							// saves of entities that already have keys do not need it registered.
							var pkGenerator = global::Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether it issues a key. When it
							// declines, the key stays null and the save goes ahead with it.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var value = pkGenerator.GeneratePrimaryKey(this);
							    PrimaryKeyFields[0].CurrentValue = value; 
							}

						}
					}
				}
			}
		}

		/// <summary>
		/// When this method is called, the related entity will be raised, the FieldName will be assigned as the propertyname.
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{

			// Unlike ValidateThis, this does not recompute IsValidEntity. The flag updates on the
			// next validation run.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);

		}


		/// <summary>
		/// These are the navigator names used as keys in SetRelatedEntityProperty,
		/// GetRelationsForField and GetRelatedData, so the strings must match those cases exactly.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string AccountMaster = "AccountMaster";
			public static readonly string AccountMaster1 = "AccountMaster1";
			public static readonly string ChartHeader = "ChartHeader";
			public static readonly string BudgetBudgetOption = "BudgetBudgetOption";
		}

	}
}
