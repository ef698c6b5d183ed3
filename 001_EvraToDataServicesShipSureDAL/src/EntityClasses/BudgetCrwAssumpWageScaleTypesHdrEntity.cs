using System;
using System.ComponentModel;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>
	/// Entity class which represents the entity 'BudgetCrwAssumpWageScaleTypesHdr'.<br/><br/>
	/// </summary>
	[Serializable]
	public class BudgetCrwAssumpWageScaleTypesHdrEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBudgetOptionEntity> _budgetBudgetOptions;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpWageScaleTypesCostEntity> _budgetCrwAssumpWageScaleTypesCosts;
		private BudgetWagesScaleTypeEntity _budgetWagesScaleType;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool	_isValid;
 		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static BudgetCrwAssumpWageScaleTypesHdrEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public BudgetCrwAssumpWageScaleTypesHdrEntity():base("BudgetCrwAssumpWageScaleTypesHdrEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetCrwAssumpWageScaleTypesHdrEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("BudgetCrwAssumpWageScaleTypesHdrEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetCrwAssumpWageScaleTypesHdrEntity</param>
		public BudgetCrwAssumpWageScaleTypesHdrEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("BudgetCrwAssumpWageScaleTypesHdrEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="wthId">PK value for BudgetCrwAssumpWageScaleTypesHdr which data should be fetched into this BudgetCrwAssumpWageScaleTypesHdr object</param>
		public BudgetCrwAssumpWageScaleTypesHdrEntity(System.String wthId):base("BudgetCrwAssumpWageScaleTypesHdrEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only fills the field; no data is fetched by this constructor.
			this.WthId = wthId;
		}

		/// <summary> CTor</summary>
		/// <param name="wthId">PK value for BudgetCrwAssumpWageScaleTypesHdr which data should be fetched into this BudgetCrwAssumpWageScaleTypesHdr object</param>
		/// <param name="validator">The custom validator object for this BudgetCrwAssumpWageScaleTypesHdrEntity</param>
		public BudgetCrwAssumpWageScaleTypesHdrEntity(System.String wthId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("BudgetCrwAssumpWageScaleTypesHdrEntity")
		{
			InitClassEmpty(validator, null);
			this.WthId = wthId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected BudgetCrwAssumpWageScaleTypesHdrEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Serialization skips the field initializer, so the rule dictionary is created here to
			// keep ValidateThis from failing on a null dictionary.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			
			// With fast serialization the related members are not written by GetObjectData, so
			// they are only read back here when another mode is in use.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_budgetBudgetOptions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBudgetOptionEntity>)info.GetValue("_budgetBudgetOptions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBudgetOptionEntity>));
				_budgetCrwAssumpWageScaleTypesCosts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpWageScaleTypesCostEntity>)info.GetValue("_budgetCrwAssumpWageScaleTypesCosts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpWageScaleTypesCostEntity>));
				_budgetWagesScaleType = (BudgetWagesScaleTypeEntity)info.GetValue("_budgetWagesScaleType", typeof(BudgetWagesScaleTypeEntity));
				if(_budgetWagesScaleType!=null)
				{
					// Re-subscribes to the related entity's save event, since event handlers are
					// not carried across deserialization.
					_budgetWagesScaleType.AfterSave+= new System.EventHandler(OnEntityAfterSave);
				}
				
				// Must run after the members are restored, as the fixup works on the deserialized
				// fields and relations.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex) { 
			// Changing BwtId detaches the loaded wage scale type, since it would no longer match
			// the foreign key; the FK field itself is kept as just set.
			BudgetCrwAssumpWageScaleTypesHdrFieldIndex theChangedField = (BudgetCrwAssumpWageScaleTypesHdrFieldIndex)fieldIndex;
			switch(theChangedField)
			{
				case  BudgetCrwAssumpWageScaleTypesHdrFieldIndex.BwtId:
					DesetupSyncBudgetWagesScaleType(true, false);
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
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetWagesScaleType":
					this.BudgetWagesScaleType = (BudgetWagesScaleTypeEntity)entity;
					break;
				case "BudgetBudgetOptions":
					this.BudgetBudgetOptions.Add((BudgetBudgetOptionEntity)entity);
					break;
				case "BudgetCrwAssumpWageScaleTypesCosts":
					this.BudgetCrwAssumpWageScaleTypesCosts.Add((BudgetCrwAssumpWageScaleTypesCostEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations for the field with the name specified. If no relations are available, an empty relationcollection is returned. </summary>
		/// <param name="fieldName"></param>
		/// <returns>IRelationCollection with the relations for the field specified</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "BudgetWagesScaleType":
					toReturn.Add(Relations.BudgetWagesScaleTypeEntityUsingBwtId);
					break;
				case "BudgetBudgetOptions":
					toReturn.Add(Relations.BudgetBudgetOptionEntityUsingWthId);
					break;
				case "BudgetCrwAssumpWageScaleTypesCosts":
					toReturn.Add(Relations.BudgetCrwAssumpWageScaleTypesCostEntityUsingWthId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks one directional relations, which is useful for delete validation. It checks if the entity which contains the FK (the 'monodirectional' relation), has related entities. </summary>
		/// <param name="propertyName">Property which has been inspected</param>
		/// <returns>true if the property propertyName has more than zero related entities of type it assumely belongs to.</returns>
		/// <remarks>Used for referential integrity checks.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfEntitiesFound = 0;
			switch(propertyName)
			{
				case null:
					// With no one-way relations defined, the count stays zero and the answer comes
					// from the base class.
					return (numberOfEntitiesFound > 0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);		
		}		
		
		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetWagesScaleType":
					SetupSyncBudgetWagesScaleType(relatedEntity);
					break;
				case "BudgetBudgetOptions":
					this.BudgetBudgetOptions.Add((BudgetBudgetOptionEntity)relatedEntity);
					break;
				case "BudgetCrwAssumpWageScaleTypesCosts":
					this.BudgetCrwAssumpWageScaleTypesCosts.Add((BudgetCrwAssumpWageScaleTypesCostEntity)relatedEntity);
					break;

				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetWagesScaleType":
					// Unlinking from this side also resets BwtId, unlike the desync done when the
					// FK field is changed directly.
					DesetupSyncBudgetWagesScaleType(false, true);
					break;
				case "BudgetBudgetOptions":
					this.PerformRelatedEntityRemoval(this.BudgetBudgetOptions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrwAssumpWageScaleTypesCosts":
					this.PerformRelatedEntityRemoval(this.BudgetCrwAssumpWageScaleTypesCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;

				default:
					break;
			}
		}
		/// <summary>Gets a list of all entity references (not collections) held. Only those references which are not null are returned.</summary>
		/// <returns>List with references</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity refences which point to this entity. Only those references which are not null are returned.</summary>
		/// <returns>List with references</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_budgetWagesScaleType!=null)
			{
				toReturn.Add(_budgetWagesScaleType);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections which are aware of their related entities held. (1:n relations)</summary>
		/// <returns>List with EntityCollections</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.BudgetBudgetOptions);
			toReturn.Add(this.BudgetCrwAssumpWageScaleTypesCosts);
			return toReturn;
		}
		
		/// <summary> Gets the object data for the serialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Collections are written only when they hold items and the entity is not marked
				// for deletion; otherwise null is written and the constructor reads back null.
				info.AddValue("_budgetBudgetOptions", ((_budgetBudgetOptions!=null) && (_budgetBudgetOptions.Count>0) && !this.MarkedForDeletion) ? _budgetBudgetOptions : null);
				info.AddValue("_budgetCrwAssumpWageScaleTypesCosts", ((_budgetCrwAssumpWageScaleTypesCosts!=null) && (_budgetCrwAssumpWageScaleTypesCosts.Count>0) && !this.MarkedForDeletion) ? _budgetCrwAssumpWageScaleTypesCosts : null);
				// An entity marked for deletion drops its link to the wage scale type when
				// serialized.
				info.AddValue("_budgetWagesScaleType", (!this.MarkedForDeletion?_budgetWagesScaleType:null));
			}
			
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of the BudgetCrwAssumpWageScaleTypesHdrEntity type.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetCrwAssumpWageScaleTypesHdrRelations().GetAllRelations();
		}

		/// <summary>Returns an IRelationPredicateBucket object which contains all necessary information to execute the bucketed (meaning: to nested related entities) query for all related entities of type 'BudgetBudgetOptions'</summary>
		/// <returns>IRelationPredicateBucket ready to use</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBudgetBudgetOptions()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Selects the budget options by this header's WthId; a null WthId gives a predicate
			// that matches no saved rows.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBudgetOptionFields.WthId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.WthId));
			return toReturn;
		}
		
		/// <summary>Returns an IRelationPredicateBucket object which contains all necessary information to execute the bucketed (meaning: to nested related entities) query for all related entities of type 'BudgetCrwAssumpWageScaleTypesCosts'</summary>
		/// <returns>IRelationPredicateBucket ready to use</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpWageScaleTypesCosts()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCrwAssumpWageScaleTypesCostFields.WthId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.WthId));
			return toReturn;
		}
		
		/// <summary>Returns an IRelationPredicateBucket object which contains all necessary information to execute the bucketed (meaning: to nested related entities) query for all related entities by a relation of type 'BudgetWagesScaleType'</summary>
		/// <returns>IRelationPredicateBucket ready to use</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBudgetWagesScaleType()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Selects the wage scale type by this entity's BwtId foreign key.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetWagesScaleTypeFields.BwtId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.BwtId));
			return toReturn;
		}
		
		/// <summary>Creates the entity factory for this type. </summary>
		/// <returns>factory to use</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpWageScaleTypesHdrEntityFactory));
		}
		
		/// <summary>Adds the members of collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must match the dequeue order in GetFromMemberEntityCollectionsQueue
			// and CreateMemberEntityCollectionsQueue: budget options first, then cost lines.
			collectionsQueue.Enqueue(this._budgetBudgetOptions);
			collectionsQueue.Enqueue(this._budgetCrwAssumpWageScaleTypesCosts);
		}
		
		/// <summary>Gets the member collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._budgetBudgetOptions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBudgetOptionEntity>)collectionsQueue.Dequeue();
			this._budgetCrwAssumpWageScaleTypesCosts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpWageScaleTypesCostEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has member entity collections with items.</summary>
		/// <returns>True if has, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts a collection as populated once it exists, even when it is empty.
			toReturn |= this._budgetBudgetOptions != null;
			toReturn |= this._budgetCrwAssumpWageScaleTypesCosts != null;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the required member entity collection (if not yet set) based on the FieldInfo object index passed in, which points to the FieldInfo object of the requested field.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The collections creation required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag from requiredQueue decides whether the collection is created or left null,
			// in the same order as the enqueue above.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBudgetOptionEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBudgetOptionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpWageScaleTypesCostEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpWageScaleTypesCostEntityFactory))) : null);
		}

		/// <summary>Creates a new Related data list, for contained targets in relations for this Entity</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("BudgetWagesScaleType", _budgetWagesScaleType);
			toReturn.Add("BudgetBudgetOptions", _budgetBudgetOptions);
			toReturn.Add("BudgetCrwAssumpWageScaleTypesCosts", _budgetCrwAssumpWageScaleTypesCosts);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BwtId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WhtUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WthCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WthCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WthDesc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WthEffectiveFrom", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WthId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WthIsActive", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WthName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WthUpdatedBy", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _budgetWagesScaleType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetWagesScaleType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _budgetWagesScaleType, new PropertyChangedEventHandler( OnBudgetWagesScaleTypePropertyChanged ), "BudgetWagesScaleType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpWageScaleTypesHdrRelations.BudgetWagesScaleTypeEntityUsingBwtIdStatic, true, signalRelatedEntity, "BudgetCrwAssumpWageScaleTypesHdrs", resetFKFields, new int[] { (int)BudgetCrwAssumpWageScaleTypesHdrFieldIndex.BwtId } );
			_budgetWagesScaleType = null;
		}
		
		/// <summary>setups the sync logic for member _budgetWagesScaleType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetWagesScaleType(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op, which avoids detaching and re-attaching
			// the event handlers.
			if(_budgetWagesScaleType!=relatedEntity)
			{		
				// The previous wage scale type is detached first so it stops sending change
				// notifications to this entity.
				DesetupSyncBudgetWagesScaleType(true, true);
				_budgetWagesScaleType = (BudgetWagesScaleTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetWagesScaleType, new PropertyChangedEventHandler( OnBudgetWagesScaleTypePropertyChanged ), "BudgetWagesScaleType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpWageScaleTypesHdrRelations.BudgetWagesScaleTypeEntityUsingBwtIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from Related Entities via the PropertyChanged event. This method notifies this entity that a property of a related entity has changed.</summary>
		/// <param name="sender">the related entity which sent the notification</param>
		/// <param name="e">Property change arguments</param>
		private void OnBudgetWagesScaleTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetCrwAssumpWageScaleTypesHdrEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// A passed-in fields object is used as it stands; only when none is given are fresh
			// empty fields created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

        /// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		 public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetCrwAssumpWageScaleTypesHdrRelations Relations
		 {
			// A new relations object is built on every read.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetCrwAssumpWageScaleTypesHdrRelations(); }
		 }

		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> A collection object which holds all prefetch path elements which point to the related entities which can be fetched using this entity class</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathBudgetBudgetOptions
		{
			get 
			{
				// Uses the first relation for the field, so GetRelationsForField must keep
				// returning exactly one relation for this name.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBudgetOptionEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBudgetOptionEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("BudgetBudgetOptions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpWageScaleTypesHdrEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, 0, null, null, null, null, "BudgetBudgetOptions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> A collection object which holds all prefetch path elements which point to the related entities which can be fetched using this entity class</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpWageScaleTypesCosts
		{
			get 
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpWageScaleTypesCostEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpWageScaleTypesCostEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("BudgetCrwAssumpWageScaleTypesCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpWageScaleTypesHdrEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpWageScaleTypesCostEntity, 0, null, null, null, null, "BudgetCrwAssumpWageScaleTypesCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> A collection object which holds all prefetch path elements which point to the related entities which can be fetched using this entity class</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathBudgetWagesScaleType
		{
			get 
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetWagesScaleTypeEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("BudgetWagesScaleType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpWageScaleTypesHdrEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetWagesScaleTypeEntity, 0, null, null, null, null, "BudgetWagesScaleType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}


		/// <summary> Gets/sets the custom properties hashtable per FieldIndex. </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}

		/// <summary> Gets/sets the fields custom properties hashtables per PropertyName per FieldIndex. </summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary> Gets/sets the custom properties hashtable per PropertyName per FieldIndex. </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; }}


		/// <summary>Gets / sets the value of the Rowguid property<br/><br/></summary>
		/// <remarks>Mapped on table field: "BudgetCrwAssumpWageScaleTypesHdr"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table member characteristics (nullable, is part of PK, insertable): True, False, True.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetCrwAssumpWageScaleTypesHdrFieldIndex.Rowguid, true); }
			set { SetValue((int)BudgetCrwAssumpWageScaleTypesHdrFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the WhtUpdatedOn property<br/><br/></summary>
		/// <remarks>Mapped on table field: "BudgetCrwAssumpWageScaleTypesHdr"."WHT_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table member characteristics (nullable, is part of PK, insertable): True, False, True.</remarks>
		public virtual System.Nullable<System.DateTime> WhtUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpWageScaleTypesHdrFieldIndex.WhtUpdatedOn, false); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleTypesHdrFieldIndex.WhtUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the WthCreatedBy property<br/><br/></summary>
		/// <remarks>Mapped on table field: "BudgetCrwAssumpWageScaleTypesHdr"."WTH_CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table member characteristics (nullable, is part of PK, insertable): True, False, True.</remarks>
		public virtual System.String WthCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpWageScaleTypesHdrFieldIndex.WthCreatedBy, true); }
			set { SetValue((int)BudgetCrwAssumpWageScaleTypesHdrFieldIndex.WthCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the WthCreatedOn property<br/><br/></summary>
		/// <remarks>Mapped on table field: "BudgetCrwAssumpWageScaleTypesHdr"."WTH_CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table member characteristics (nullable, is part of PK, insertable): True, False, True.</remarks>
		public virtual System.Nullable<System.DateTime> WthCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpWageScaleTypesHdrFieldIndex.WthCreatedOn, false); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleTypesHdrFieldIndex.WthCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the WthDesc property<br/><br/></summary>
		/// <remarks>Mapped on table field: "BudgetCrwAssumpWageScaleTypesHdr"."WTH_Desc".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table member characteristics (nullable, is part of PK, insertable): True, False, True.</remarks>
		public virtual System.String WthDesc
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpWageScaleTypesHdrFieldIndex.WthDesc, true); }
			set { SetValue((int)BudgetCrwAssumpWageScaleTypesHdrFieldIndex.WthDesc, value); }
		}

		/// <summary>Gets / sets the value of the WthEffectiveFrom property<br/><br/></summary>
		/// <remarks>Mapped on table field: "BudgetCrwAssumpWageScaleTypesHdr"."WTH_EffectiveFrom".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table member characteristics (nullable, is part of PK, insertable): True, False, True.</remarks>
		public virtual System.Nullable<System.DateTime> WthEffectiveFrom
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpWageScaleTypesHdrFieldIndex.WthEffectiveFrom, false); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleTypesHdrFieldIndex.WthEffectiveFrom, value); }
		}

		/// <summary>Gets / sets the value of the WthId property<br/><br/></summary>
		/// <remarks>Mapped on table field: "BudgetCrwAssumpWageScaleTypesHdr"."WTH_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table member characteristics (nullable, is part of PK, insertable): False, True, True.</remarks>
		public virtual System.String WthId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpWageScaleTypesHdrFieldIndex.WthId, true); }
			set { SetValue((int)BudgetCrwAssumpWageScaleTypesHdrFieldIndex.WthId, value); }
		}

		/// <summary>Gets / sets the value of the WthIsActive property<br/><br/></summary>
		/// <remarks>Mapped on table field: "BudgetCrwAssumpWageScaleTypesHdr"."WTH_IsActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table member characteristics (nullable, is part of PK, insertable): True, False, True.</remarks>
		public virtual System.Nullable<System.Boolean> WthIsActive
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)BudgetCrwAssumpWageScaleTypesHdrFieldIndex.WthIsActive, false); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleTypesHdrFieldIndex.WthIsActive, value); }
		}

		/// <summary>Gets / sets the value of the WthName property<br/><br/></summary>
		/// <remarks>Mapped on table field: "BudgetCrwAssumpWageScaleTypesHdr"."WTH_Name".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table member characteristics (nullable, is part of PK, insertable): False, False, True.</remarks>
		public virtual System.String WthName
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpWageScaleTypesHdrFieldIndex.WthName, true); }
			set { SetValue((int)BudgetCrwAssumpWageScaleTypesHdrFieldIndex.WthName, value); }
		}

		/// <summary>Gets / sets the value of the WthUpdatedBy property<br/><br/></summary>
		/// <remarks>Mapped on table field: "BudgetCrwAssumpWageScaleTypesHdr"."WTH_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table member characteristics (nullable, is part of PK, insertable): True, False, True.</remarks>
		public virtual System.String WthUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpWageScaleTypesHdrFieldIndex.WthUpdatedBy, true); }
			set { SetValue((int)BudgetCrwAssumpWageScaleTypesHdrFieldIndex.WthUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the BwtId property<br/><br/></summary>
		/// <remarks>Mapped on table field: "BudgetCrwAssumpWageScaleTypesHdr"."BWT_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>Table member characteristics (nullable, is part of PK, insertable): False, False, True.</remarks>
		public virtual System.String BwtId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpWageScaleTypesHdrFieldIndex.BwtId, true); }
			set { SetValue((int)BudgetCrwAssumpWageScaleTypesHdrFieldIndex.BwtId, value); }
		}


		/// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetBudgetOptionEntityCollection object to which this entity has a 1:n relation. (one-to-many relation)<br/><br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetBudgetOptionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBudgetOptionEntity> BudgetBudgetOptions
		{
			get { return GetOrCreateEntityCollection<BudgetBudgetOptionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBudgetOptionEntityFactory>("BudgetCrwAssumpWageScaleTypesHdr", true, false, ref _budgetBudgetOptions); }
		}
		/// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpWageScaleTypesCostEntityCollection object to which this entity has a 1:n relation. (one-to-many relation)<br/><br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetCrwAssumpWageScaleTypesCostEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpWageScaleTypesCostEntity> BudgetCrwAssumpWageScaleTypesCosts
		{
			get { return GetOrCreateEntityCollection<BudgetCrwAssumpWageScaleTypesCostEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpWageScaleTypesCostEntityFactory>("BudgetCrwAssumpWageScaleTypesHdr", true, false, ref _budgetCrwAssumpWageScaleTypesCosts); }
		}

		/// <summary>Gets / sets the EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetWagesScaleTypeEntity object which is related to this entity via BwtId.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetWagesScaleTypeEntity BudgetWagesScaleType
		{
			get { return _budgetWagesScaleType; }
			set
			{
				// While deserializing, the link is set up directly without signalling the related
				// side, which is still being rebuilt.
				if(base.IsDeserializing)
				{
					SetupSyncBudgetWagesScaleType(value);
				}
				else
				{
					// Outside deserialization the framework keeps both sides in step, adding this
					// entity to the related entity's BudgetCrwAssumpWageScaleTypesHdrs collection.
					base.SetSingleRelatedEntityNavigator(value, "BudgetCrwAssumpWageScaleTypesHdrs", "BudgetWagesScaleType", _budgetWagesScaleType, true);
				}
			}
		}

		/// <summary>Returns the type of the hierarchy this entity is in, if it is in one. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType								{ get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}
		/// <summary>Returns true if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType			{ get { return false;}}
		/// <summary>Returns the EntityType value of this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue	{ get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpWageScaleTypesHdrEntity; } }

		#region Custom Entity code

		/// <summary> Called at the end of initialization</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion
		#region Class Property Declarations


	    #region Auditing / Validation Methodology

	    /// <summary>The ValidationChanged event handler, which is fired when data validation fires and the IsValidEntity property changes</summary>
	    public event EventHandler ValidationChanged;

	    /// <summary>Boolean indicating whether or not the entity successfully validates</summary>
	    public bool IsValidEntity
	    {
	        get { return _isValid; }
	        set
	        {
	            // The event fires only on a change of state, so repeated validation with the same
	            // outcome raises nothing.
	            if (_isValid != value)
	            {
	                _isValid = value;
	                //Fire the event if is subscribed to
	                if (null != ValidationChanged)
	                {
	                    ValidationChanged(this, EventArgs.Empty);
	                }
	            }
	        }
	    }

		/// <summary>Runs each validation rule and sets the results in the DataErrorInfo error/field
		/// that is used to tabulate the entity's validation state. This is an expensive operation and
		/// should only be called when an entity is to be saved.</summary>
		public bool ValidateThis()
		{
			// A rule returning null or an empty string passes; any other text is recorded as the
			// error for the field named by the rule's key.
			foreach(var rule in _validationRules)
			{
				var error=rule.Value();
				if (!String.IsNullOrEmpty(error))
				{
					//Set the error for this parameter
					SetEntityFieldError(rule.Key, error, false);
					// Raised per failing field so bound views refresh the error shown for that
					// field.
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged on all recorded field errors, not only those set by this pass, so
			// an error set earlier through SetRelatedEntityFieldError also blocks the save.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

	    /// <summary>Sets any audit field for this entity, which is obtained from the current
	    /// ServiceLocator.Current.GetInstance of IContextUserService</summary>
	    private void SetAuditFields()
	    {
			// The user service is resolved from the service locator on every save, so a
			// registration for IContextUserService must exist before any save runs.
			var userContext = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
	        // Audit fields are matched by name suffix, so any field ending in CreatedBy,
	        // CreatedOn, UpdatedBy or UpdatedOn is stamped; renaming such a field changes whether
	        // it is stamped.
	        foreach (var fieldName in Fields.GetFieldNames())
	        {
	            // Created fields are stamped only on insert, so later saves keep the original
	            // creator and creation time.
	            if (IsNew)
	            {
	                // When the current user has no id the by-fields keep their previous value
	                // instead of being cleared.
	                if (fieldName.EndsWith("CreatedBy") && userContext.GetCurrentUser().UserId != null)
	                    Fields[fieldName].CurrentValue = userContext.GetCurrentUser().UserId;
	                if (fieldName.EndsWith("CreatedOn"))
	                    Fields[fieldName].CurrentValue = DateTime.Now;
	            }
	            if (fieldName.EndsWith("UpdatedBy") && userContext.GetCurrentUser().UserId != null)
	                Fields[fieldName].CurrentValue =userContext.GetCurrentUser().UserId;
	            // This also matches WhtUpdatedOn, whose prefix differs from the other fields,
	            // because only the suffix is checked.
	            if (fieldName.EndsWith("UpdatedOn"))
	                Fields[fieldName].CurrentValue = DateTime.Now;
	        }
	    }


	    /// <summary>
		/// Whether or not to skip setting the audit fields automatically before saving
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
	    #endregion

        /// <summary>
        /// Order matters here: audit fields are stamped first so that rules checking them see the
        /// new values, validation runs next and throws before any key is generated, and the key is
        /// generated last so a failed validation never consumes one.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Set any audit fields
            if (!ByPassAutoAuditing)
            {
                // Skipped when ByPassAutoAuditing is true, which leaves created and updated fields
                // exactly as the caller set them.
                SetAuditFields();
            }

            //Validate the state, raise an exception showing validation errors
            if (!ValidateThis())
            {
                // Collects every field error, each on its own line, into the exception message so
                // the caller sees all failures at once rather than only the first.
                StringBuilder errors = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var entry in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(entry.Value);
                    }
                }
                // Throwing from this hook stops the save, so nothing is written while any field
                // error remains.
                throw new ORMEntityValidationException(("An attempt to save invalid data was identified. Please review the following errors - " +
                        Environment.NewLine + errors), this);
            }        
            
			//If Adding
			if(IsNew)
			{
				// A key is generated only for a new entity with exactly one primary key field of
				// type string whose value is still null; composite keys, non-string keys and any
				// key already set, including an empty string, are left as they are.
				if(((this as SD.LLBLGen.Pro.ORMSupportClasses.IEntity2).PrimaryKeyFields.Count==1))
				{
					if(PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue==null)
						{
		                    var gen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
		                    // The generator decides per entity whether it uses the standard
		                    // identifier scheme; when it does not, the key stays null and the save
		                    // goes ahead without one.
		                    if (gen.IsEvraToStandardIdentifier((IEntity2)this))
		                    {
								var pk = gen.GeneratePrimaryKey((IEntity2)this);
								// Assigning CurrentValue marks the field as changed, so the
								// generated key is part of the insert statement.
								PrimaryKeyFields[0].CurrentValue = pk;		// force it to be written
		                    }
						}
					}
				}
			}

        }
		/// <summary>
		/// Records an error from outside the entity's own rules; it stays in the field errors and
		/// makes the next ValidateThis fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#region Class Member Methods

		public static class MemberNames
		{
			public static readonly string BudgetWagesScaleType = "BudgetWagesScaleType";
			public static readonly string BudgetBudgetOptions = "BudgetBudgetOptions";
			public static readonly string BudgetCrwAssumpWageScaleTypesCosts = "BudgetCrwAssumpWageScaleTypesCosts";
		}
		#endregion
		#endregion
	}
}
