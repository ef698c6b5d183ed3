namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetCrwAssumpWageScaleTypesCost'.<br/><br/></summary>
	[global::System.Serializable]
	public partial class BudgetCrwAssumpWageScaleTypesCostEntity : CommonEntityBase
	{
		private BudgetCrwAssumpWageScaleDetEntity _budgetCrwAssumpWageScaleDet;
		private BudgetCrwAssumpWageScaleTypesHdrEntity _budgetCrwAssumpWageScaleTypesHdr;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		/// <summary>
		/// The static constructor fills the custom property tables once per type, before any
		/// instance exists, so CustomProperties and FieldsCustomProperties are never null when
		/// read.
		/// </summary>
		static BudgetCrwAssumpWageScaleTypesCostEntity()
		{
			SetupCustomPropertyHashtables();
		}
		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
		/// <summary> CTor</summary>
		public BudgetCrwAssumpWageScaleTypesCostEntity():base("BudgetCrwAssumpWageScaleTypesCostEntity")
		{
			// A new entity starts with no validator and freshly created fields. The WtcId primary
			// key stays null until it is set or filled on save.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetCrwAssumpWageScaleTypesCostEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("BudgetCrwAssumpWageScaleTypesCostEntity")
		{
			// Passing fields in adopts them as they are, so the entity takes on whatever values
			// and state they already hold. Passing null falls back to CreateFields.
			InitClassEmpty(null, fields);
		}


		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetCrwAssumpWageScaleTypesCostEntity</param>
		public BudgetCrwAssumpWageScaleTypesCostEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("BudgetCrwAssumpWageScaleTypesCostEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="wtcId">PK value for BudgetCrwAssumpWageScaleTypesCost which data should be fetched into this BudgetCrwAssumpWageScaleTypesCost object</param>
		public BudgetCrwAssumpWageScaleTypesCostEntity(global::System.String wtcId):base("BudgetCrwAssumpWageScaleTypesCostEntity")
		{
			// Only the key is set here; nothing is fetched. Loading the row is left to an adapter
			// that uses this key.
			InitClassEmpty(null, null);
			this.WtcId = wtcId;
		}

		/// <summary> CTor</summary>
		/// <param name="wtcId">PK value for BudgetCrwAssumpWageScaleTypesCost which data should be fetched into this BudgetCrwAssumpWageScaleTypesCost object</param>
		/// <param name="validator">The custom validator object for this BudgetCrwAssumpWageScaleTypesCostEntity</param>
		public BudgetCrwAssumpWageScaleTypesCostEntity(global::System.String wtcId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("BudgetCrwAssumpWageScaleTypesCostEntity")
		{
			InitClassEmpty(validator, null);
			this.WtcId = wtcId;
		}

		/// <summary> Protected constructor for deserialization.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected BudgetCrwAssumpWageScaleTypesCostEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
			// The rules dictionary is rebuilt because it is not part of the serialized data. A
			// deserialized copy starts with no validation rules.
			_validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
			// Related entities are written only when serialization is not in Fast mode. These
			// reads must stay in step with GetObjectData, or the value names will not be found.
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{			
				// The value names read here must match the strings written in GetObjectData
				// exactly.
				_budgetCrwAssumpWageScaleDet = (BudgetCrwAssumpWageScaleDetEntity)info.GetValue("_budgetCrwAssumpWageScaleDet", typeof(BudgetCrwAssumpWageScaleDetEntity));
				if(_budgetCrwAssumpWageScaleDet!=null)
				{
					// The AfterSave handler is attached again because event subscriptions are not
					// restored by deserialization. The related entity still notifies this one when
					// it is saved.
					_budgetCrwAssumpWageScaleDet.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				_budgetCrwAssumpWageScaleTypesHdr = (BudgetCrwAssumpWageScaleTypesHdrEntity)info.GetValue("_budgetCrwAssumpWageScaleTypesHdr", typeof(BudgetCrwAssumpWageScaleTypesHdrEntity));
				if(_budgetCrwAssumpWageScaleTypesHdr!=null)
				{
					_budgetCrwAssumpWageScaleTypesHdr.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				// Fixup runs only after both related references are restored, so it can work with
				// the complete object graph.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a Field value changes, in the related fields.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field value changes, the related object it pointed to no longer
			// matches. That object is detached, but the new foreign key value is kept
			// (resetFKFields is false).
			switch((BudgetCrwAssumpWageScaleTypesCostFieldIndex)fieldIndex)
			{
				case BudgetCrwAssumpWageScaleTypesCostFieldIndex.WsdId:
					DesetupSyncBudgetCrwAssumpWageScaleDet(true, false);
					break;
				case BudgetCrwAssumpWageScaleTypesCostFieldIndex.WthId:
					DesetupSyncBudgetCrwAssumpWageScaleTypesHdr(true, false);
					break;
				default:
					// Field indexes other than the two foreign keys go to the base class
					// unchanged.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property name specified is recognized as a 1:1 relation, the entity set will also have its property set to this instance.</summary>
		/// <param name="entity">Entity to set as the related entity</param>
		/// <param name="propertyName">Name of the property which is used for setting the related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// The property names handled here must match the navigator property names and
			// MemberNames. Any other name is passed to OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "BudgetCrwAssumpWageScaleDet":
					this.BudgetCrwAssumpWageScaleDet = (BudgetCrwAssumpWageScaleDetEntity)entity;
					break;
				case "BudgetCrwAssumpWageScaleTypesHdr":
					this.BudgetCrwAssumpWageScaleTypesHdr = (BudgetCrwAssumpWageScaleTypesHdrEntity)entity;
					break;
				default:
					// Names not handled above are passed to the partial hook, so extra relations
					// can be added without changing this switch.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets a list of all relations under this object which are of the type PersistenceFramework.FieldAndCollectionsLevelRelation or an inherited type</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>List with all field and collection relations the entity uses</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the field relation objects for the field with the specified name</summary>
		/// <param name="fieldName">Name of the field of which to retrieve a list of relations</param>
		/// <returns>List of IRelation objects</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// Unknown field names return an empty collection, not null. Callers that index [0]
			// must pass one of the two names handled below.
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "BudgetCrwAssumpWageScaleDet":
					toReturn.Add(Relations.BudgetCrwAssumpWageScaleDetEntityUsingWsdId);
					break;
				case "BudgetCrwAssumpWageScaleTypesHdr":
					toReturn.Add(Relations.BudgetCrwAssumpWageScaleTypesHdrEntityUsingWthId);
					break;

				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Checks if any of the one-way 1:1 relations which are specified to be prefetchable, are present in this entity.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if there are 1 or more 1:1 relations specified, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way 1:1 relations, so the count stays 0. For a null property
			// name, the result depends only on the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
                case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified via the field specified. Unknown field names are ignored.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetCrwAssumpWageScaleDet":
					// Called by the framework when a related entity is attached through a field.
					// Unknown field names are ignored without any error.
					SetupSyncBudgetCrwAssumpWageScaleDet(relatedEntity);
					break;
				case "BudgetCrwAssumpWageScaleTypesHdr":
					SetupSyncBudgetCrwAssumpWageScaleTypesHdr(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified via the field specified. Unknown field names are ignored.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetCrwAssumpWageScaleDet":
					// Here the related side starts the unset, so it is not signalled back (false),
					// which avoids a loop. The foreign key field is reset (true) so it no longer
					// points at the removed entity.
					DesetupSyncBudgetCrwAssumpWageScaleDet(false, true);
					break;
				case "BudgetCrwAssumpWageScaleTypesHdr":
					DesetupSyncBudgetCrwAssumpWageScaleTypesHdr(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on this entity, meaning all entities of which this entity is a PK reusing one or more PK fields.</summary>
		/// <returns>List of entity objects which are dependent on this entity</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Nothing reuses this entity's primary key, so the list is always empty.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which this entity depends on, meaning all entities which this entity uses the PK of to use as its own (combined) PK</summary>
		/// <returns>List of entity objects which are required by this entity</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Both parents are returned when present, so they are handled before this entity,
			// whose foreign keys WsdId and WthId depend on their keys. Null references are left
			// out.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_budgetCrwAssumpWageScaleDet!=null)
			{
				toReturn.Add(_budgetCrwAssumpWageScaleDet);
			}
			if(_budgetCrwAssumpWageScaleTypesHdr!=null)
			{
				toReturn.Add(_budgetCrwAssumpWageScaleTypesHdr);
			}
			return toReturn;
		}

		/// <summary>Gets the member entity collections of this entity.</summary>
		/// <returns>List of IEntityCollection objects with all the related entity collections.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity has no collection navigators, so the list is always empty.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Adds the related entities and the entity data to the serialization info.</summary>
		/// <param name="context">The context in which the serialization is performed</param>
		/// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/> instance holding the serialized data</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null references, so its related graph
				// is not carried along with it.
				info.AddValue("_budgetCrwAssumpWageScaleDet", (!this.MarkedForDeletion?_budgetCrwAssumpWageScaleDet:null));
				info.AddValue("_budgetCrwAssumpWageScaleTypesHdr", (!this.MarkedForDeletion?_budgetCrwAssumpWageScaleTypesHdr:null));
			}
			// The base class is called last, whatever the optimization mode, so the entity's own
			// field data is always written.
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all relations of this entity.</summary>
		/// <returns>List of all relations of this entity</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on every call, so callers get a fresh list.
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetCrwAssumpWageScaleTypesCostRelations().GetAllRelations();
		}
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpWageScaleDet()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter compares the detail's WsdId with this entity's current WsdId. If WsdId is
			// null, the compare is against null, so it matches no ordinary key value.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCrwAssumpWageScaleDetFields.WsdId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.WsdId));
			return bucket;
		}
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpWageScaleTypesHdr()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter compares the header's WthId with this entity's current WthId. It uses the
			// value at call time, not the value at fetch time.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCrwAssumpWageScaleTypesHdrFields.WthId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.WthId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from the shared cache, so repeated calls do not create a new
			// factory for each entity.
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpWageScaleTypesCostEntityFactory));
		}

		/// <summary>Adds the member entity collections queue. Used by HasPopulatedMemberEntityCollections</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <remarks>Base class overrides will put all resutls of the subtypes into the queue. Be sure to call the base class method when you override this method</remarks>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// There are no collections of its own to add. Only the base class contributes to the
			// queue.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from all existing member entity collections the member entity collections queue. Used by HasPopulatedMemberEntityCollections</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <remarks>Be sure to call the base class method when you override this method</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Some entites have EntityCollection members which should be recursively checked as well. In that case, this method should return true. This method returns false by default.</summary>
		/// <returns>True if HasPopulatedMemberEntityCollections() should be called recursively. Otherwise false.</returns>
		/// <remarks>Default value is false. Base class returns false. Be sure to call the base class method when you override this method</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// This type has no member collections, so the answer comes from the base class alone.
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue. Used by CreateMemberEntityCollectionsCopy and CreateMemberEntityCollectionsCopyRecursive</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		/// <remarks>Base class overrides will put all resutls of the subtypes into the queue. Be sure to call the base class method when you override this method</remarks>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a dictionary with the objects which are directly related to this entity, including the collections. Used for recursive object graph persistence.</summary>
		/// <returns>Dictionary with member entities, ordered by name of the member entity field.</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			global::System.Collections.Generic.Dictionary<string, object> toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			// The keys match the navigator property names, and the values may be null when no
			// related entity is set.
			toReturn.Add("BudgetCrwAssumpWageScaleDet", _budgetCrwAssumpWageScaleDet);
			toReturn.Add("BudgetCrwAssumpWageScaleTypesHdr", _budgetCrwAssumpWageScaleTypesHdr);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so partial-class hooks
			// can already use injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field has an empty table of its own. The key strings must match the field
			// property names exactly, or lookups by field name will miss.
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WsdId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WtcCost", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WtcCreatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WtcCreatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WtcId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WtcUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WtcUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WthId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _budgetCrwAssumpWageScaleDet</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetCrwAssumpWageScaleDet(bool signalRelatedEntity, bool resetFKFields)
		{
			// The relation is torn down before the reference is cleared, because
			// PerformDesetupSyncRelatedEntity still needs the old instance to detach the handler
			// and notify it. The foreign key slot here is WsdId.
			this.PerformDesetupSyncRelatedEntity( _budgetCrwAssumpWageScaleDet, new global::System.ComponentModel.PropertyChangedEventHandler(OnBudgetCrwAssumpWageScaleDetPropertyChanged), "BudgetCrwAssumpWageScaleDet", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpWageScaleTypesCostRelations.BudgetCrwAssumpWageScaleDetEntityUsingWsdIdStatic, true, signalRelatedEntity, "BudgetCrwAssumpWageScaleTypesCosts", resetFKFields, new int[] { (int)BudgetCrwAssumpWageScaleTypesCostFieldIndex.WsdId } );		
			// The member is cleared only after the framework has released the old entity.
			_budgetCrwAssumpWageScaleDet = null;
		}

		/// <summary>setups the sync logic for member _budgetCrwAssumpWageScaleDet</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetCrwAssumpWageScaleDet(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. Without this check the relation
			// would be torn down and the foreign key reset for no reason.
			if(_budgetCrwAssumpWageScaleDet!=relatedEntity)
			{		
				// Any previous detail is detached first, its reverse side is signalled, and WsdId
				// is reset, so two details are never attached at once.
				DesetupSyncBudgetCrwAssumpWageScaleDet(true, true);
				_budgetCrwAssumpWageScaleDet = (BudgetCrwAssumpWageScaleDetEntity)relatedEntity;
				// Setting up sync copies the related entity's key into WsdId and attaches the
				// property changed handler.
				this.PerformSetupSyncRelatedEntity( _budgetCrwAssumpWageScaleDet, new global::System.ComponentModel.PropertyChangedEventHandler(OnBudgetCrwAssumpWageScaleDetPropertyChanged), "BudgetCrwAssumpWageScaleDet", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpWageScaleTypesCostRelations.BudgetCrwAssumpWageScaleDetEntityUsingWsdIdStatic, true, new string[] {  } );
			}
		}


		/// <summary>Handles property changed events of an related entity. Is mainly used for setting 1-1 related entity properties, but can be used by derived classes to implement more logic</summary>
		/// <param name="sender">The sender of the eventhandler</param>
		/// <param name="e">The event args</param>
		private void OnBudgetCrwAssumpWageScaleDetPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No related property needs handling, so every name falls through to the default case.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Removes the sync logic for member _budgetCrwAssumpWageScaleTypesHdr</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetCrwAssumpWageScaleTypesHdr(bool signalRelatedEntity, bool resetFKFields)
		{
			// This mirrors the detail teardown, with WthId as the foreign key slot that may be
			// reset.
			this.PerformDesetupSyncRelatedEntity( _budgetCrwAssumpWageScaleTypesHdr, new global::System.ComponentModel.PropertyChangedEventHandler(OnBudgetCrwAssumpWageScaleTypesHdrPropertyChanged), "BudgetCrwAssumpWageScaleTypesHdr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpWageScaleTypesCostRelations.BudgetCrwAssumpWageScaleTypesHdrEntityUsingWthIdStatic, true, signalRelatedEntity, "BudgetCrwAssumpWageScaleTypesCosts", resetFKFields, new int[] { (int)BudgetCrwAssumpWageScaleTypesCostFieldIndex.WthId } );		
			_budgetCrwAssumpWageScaleTypesHdr = null;
		}

		/// <summary>setups the sync logic for member _budgetCrwAssumpWageScaleTypesHdr</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetCrwAssumpWageScaleTypesHdr(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Assigning the same header again leaves the relation and WthId as they are.
			if(_budgetCrwAssumpWageScaleTypesHdr!=relatedEntity)
			{		
				// The old header is released, and WthId is reset, before the new one is stored.
				DesetupSyncBudgetCrwAssumpWageScaleTypesHdr(true, true);
				_budgetCrwAssumpWageScaleTypesHdr = (BudgetCrwAssumpWageScaleTypesHdrEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _budgetCrwAssumpWageScaleTypesHdr, new global::System.ComponentModel.PropertyChangedEventHandler(OnBudgetCrwAssumpWageScaleTypesHdrPropertyChanged), "BudgetCrwAssumpWageScaleTypesHdr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpWageScaleTypesCostRelations.BudgetCrwAssumpWageScaleTypesHdrEntityUsingWthIdStatic, true, new string[] {  } );
			}
		}


		/// <summary>Handles property changed events of an related entity. Is mainly used for setting 1-1 related entity properties, but can be used by derived classes to implement more logic</summary>
		/// <param name="sender">The sender of the eventhandler</param>
		/// <param name="e">The event args</param>
		private void OnBudgetCrwAssumpWageScaleTypesHdrPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No header property needs handling, so every name falls through to the default case.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetCrwAssumpWageScaleTypesCostEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// OnInitializing runs before any fields exist, so hooks there must not read field
			// values.
			OnInitializing();
			// Fields must be set before the validator and member setup, because both work on this
			// entity's field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetCrwAssumpWageScaleTypesCostRelations Relations
		{
			// A new relations object is returned on every access, so it holds no shared state
			// between callers.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetCrwAssumpWageScaleTypesCostRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'BudgetCrwAssumpWageScaleDet'.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpWageScaleDet
		{
			// 440 matches LLBLGenProEntityTypeValue for this entity. The [0] index depends on
			// GetRelationsForField returning exactly one relation for this name.
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpWageScaleDetEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("BudgetCrwAssumpWageScaleDet")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpWageScaleTypesCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpWageScaleDetEntity, 0, null, null, null, null, "BudgetCrwAssumpWageScaleDet", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'BudgetCrwAssumpWageScaleTypesHdr'.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpWageScaleTypesHdr
		{
			// The first number, 440, is this entity's type value. The relation is many-to-one:
			// many costs per header.
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpWageScaleTypesHdrEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("BudgetCrwAssumpWageScaleTypesHdr")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpWageScaleTypesCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpWageScaleTypesHdrEntity, 0, null, null, null, null, "BudgetCrwAssumpWageScaleTypesHdr", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			// Every instance shares the one static table, so a change made through one instance is
			// seen by all.
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			// This returns the shared static table, not a per-instance copy.
			get { return FieldsCustomProperties;}
		}

		/// <summary> The Rowguid property of the Entity BudgetCrwAssumpWageScaleTypesCost</summary>
		public virtual global::System.Guid Rowguid
		{
			// Rowguid is read as a non-nullable Guid, so the stored value must be a Guid when this
			// getter runs.
			get { return (global::System.Guid)GetValue((int)BudgetCrwAssumpWageScaleTypesCostFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleTypesCostFieldIndex.Rowguid, value); }
		}

		/// <summary> The WsdId property of the Entity BudgetCrwAssumpWageScaleTypesCost</summary>
		public virtual global::System.String WsdId
		{
			// WsdId is the foreign key to the detail. Changing it detaches a loaded
			// BudgetCrwAssumpWageScaleDet through PerformDesyncSetupFKFieldChange.
			get { return (global::System.String)GetValue((int)BudgetCrwAssumpWageScaleTypesCostFieldIndex.WsdId, true); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleTypesCostFieldIndex.WsdId, value); }
		}

		/// <summary> The WtcCost property of the Entity BudgetCrwAssumpWageScaleTypesCost</summary>
		public virtual global::System.Nullable<global::System.Decimal> WtcCost
		{
			// WtcCost is nullable, so a null cost means no value, not zero.
			get { return (global::System.Nullable<global::System.Decimal>)GetValue((int)BudgetCrwAssumpWageScaleTypesCostFieldIndex.WtcCost, false); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleTypesCostFieldIndex.WtcCost, value); }
		}

		/// <summary> The WtcCreatedBy property of the Entity BudgetCrwAssumpWageScaleTypesCost</summary>
		public virtual global::System.String WtcCreatedBy
		{
			get { return (global::System.String)GetValue((int)BudgetCrwAssumpWageScaleTypesCostFieldIndex.WtcCreatedBy, true); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleTypesCostFieldIndex.WtcCreatedBy, value); }
		}

		/// <summary> The WtcCreatedOn property of the Entity BudgetCrwAssumpWageScaleTypesCost</summary>
		public virtual global::System.Nullable<global::System.DateTime> WtcCreatedOn
		{
			// The save code can overwrite this value for a new entity unless ByPassAutoAuditing is
			// set.
			get { return (global::System.Nullable<global::System.DateTime>)GetValue((int)BudgetCrwAssumpWageScaleTypesCostFieldIndex.WtcCreatedOn, false); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleTypesCostFieldIndex.WtcCreatedOn, value); }
		}

		/// <summary> The WtcId property of the Entity BudgetCrwAssumpWageScaleTypesCost</summary>
		public virtual global::System.String WtcId
		{
			// WtcId is the primary key. If it is still null when a new entity is saved, the save
			// code may fill it from the key generator.
			get { return (global::System.String)GetValue((int)BudgetCrwAssumpWageScaleTypesCostFieldIndex.WtcId, true); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleTypesCostFieldIndex.WtcId, value); }
		}

		/// <summary> The WtcUpdatedBy property of the Entity BudgetCrwAssumpWageScaleTypesCost</summary>
		public virtual global::System.String WtcUpdatedBy
		{
			get { return (global::System.String)GetValue((int)BudgetCrwAssumpWageScaleTypesCostFieldIndex.WtcUpdatedBy, true); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleTypesCostFieldIndex.WtcUpdatedBy, value); }
		}

		/// <summary> The WtcUpdatedOn property of the Entity BudgetCrwAssumpWageScaleTypesCost</summary>
		public virtual global::System.Nullable<global::System.DateTime> WtcUpdatedOn
		{
			// This value is set to DateTime.Now on every save unless auditing is bypassed.
			get { return (global::System.Nullable<global::System.DateTime>)GetValue((int)BudgetCrwAssumpWageScaleTypesCostFieldIndex.WtcUpdatedOn, false); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleTypesCostFieldIndex.WtcUpdatedOn, value); }
		}

		/// <summary> The WthId property of the Entity BudgetCrwAssumpWageScaleTypesCost</summary>
		public virtual global::System.String WthId
		{
			// WthId is the foreign key to the header. Changing it detaches a loaded
			// BudgetCrwAssumpWageScaleTypesHdr.
			get { return (global::System.String)GetValue((int)BudgetCrwAssumpWageScaleTypesCostFieldIndex.WthId, true); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleTypesCostFieldIndex.WthId, value); }
		}

		/// <summary> Gets / sets related entity of type 'BudgetCrwAssumpWageScaleDetEntity' which has to be set using a fetch action earlier.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual BudgetCrwAssumpWageScaleDetEntity BudgetCrwAssumpWageScaleDet
		{
			get	{ return _budgetCrwAssumpWageScaleDet; }
			set
			{
				// During deserialization the sync is set up directly, so no navigator logic runs
				// on a graph that is only half rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncBudgetCrwAssumpWageScaleDet(value);
				}
				else
				{
					// Outside deserialization the navigator also updates the reverse collection on
					// the detail. Setting null detaches the current detail.
					SetSingleRelatedEntityNavigator(value, "BudgetCrwAssumpWageScaleTypesCosts", "BudgetCrwAssumpWageScaleDet", _budgetCrwAssumpWageScaleDet, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'BudgetCrwAssumpWageScaleTypesHdrEntity' which has to be set using a fetch action earlier.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual BudgetCrwAssumpWageScaleTypesHdrEntity BudgetCrwAssumpWageScaleTypesHdr
		{
			get	{ return _budgetCrwAssumpWageScaleTypesHdr; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBudgetCrwAssumpWageScaleTypesHdr(value);
				}
				else
				{
					// The reverse collection on the header is named
					// BudgetCrwAssumpWageScaleTypesCosts, the same as for the detail.
					SetSingleRelatedEntityNavigator(value, "BudgetCrwAssumpWageScaleTypesCosts", "BudgetCrwAssumpWageScaleTypesHdr", _budgetCrwAssumpWageScaleTypesHdr, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the entity type value of this entity.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			// This type value must agree with the first number passed in the prefetch path
			// elements.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpWageScaleTypesCostEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>
			/// These names must match the strings used in the relation switches and in
			/// GetRelatedData.
			/// </summary>
			public static readonly string BudgetCrwAssumpWageScaleDet = "BudgetCrwAssumpWageScaleDet";
			public static readonly string BudgetCrwAssumpWageScaleTypesHdr = "BudgetCrwAssumpWageScaleTypesHdr";
		}
		
	}
}
