namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'PMSLibraryScheduleTaskIntervalValue'.<br/><br/></summary>
	[System.Serializable]
	public class PMSLibraryScheduleTaskIntervalValueEntity : CommonEntityBase
	{
		private PpmJobIntervalTypeEntity _ppmJobIntervalType;
		private PMSLibraryScheduleTaskEntity _pMSLibraryScheduleTask;
	
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// This starts as false and is updated only by ValidateThis or the IsValidEntity setter.
		/// </summary>
		private bool _isValid = false;

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or deriving classes are constructed.
		/// </summary>
		static PMSLibraryScheduleTaskIntervalValueEntity()
		{
			// This runs once per type, before any instance exists. The static dictionaries are
			// therefore shared by every instance and never null.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// The keys are field names used for error reporting, and the values return an error
		/// message or null or empty when the rule passes. This is readonly but rebuilt in the
		/// deserialization constructor, so deserialized instances start with no rules.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<System.String>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<System.String>>();

		/// <summary>ctor</summary>
		public PMSLibraryScheduleTaskIntervalValueEntity() : base("PMSLibraryScheduleTaskIntervalValueEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>ctor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PMSLibraryScheduleTaskIntervalValueEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("PMSLibraryScheduleTaskIntervalValueEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>ctor</summary>
		/// <param name="validator">The custom validator object for this PMSLibraryScheduleTaskIntervalValueEntity</param>
		public PMSLibraryScheduleTaskIntervalValueEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("PMSLibraryScheduleTaskIntervalValueEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>ctor</summary>
		/// <param name="ptvId">PK value for PMSLibraryScheduleTaskIntervalValue which data should be fetched into this PMSLibraryScheduleTaskIntervalValue object</param>
		public PMSLibraryScheduleTaskIntervalValueEntity(System.String ptvId) : base("PMSLibraryScheduleTaskIntervalValueEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key here only assigns the value and does not fetch the row. The entity
			// still starts out as new.
			this.PtvId = ptvId;
		}
		/// <summary>ctor</summary>
		/// <param name="ptvId">PK value for PMSLibraryScheduleTaskIntervalValue which data should be fetched into this PMSLibraryScheduleTaskIntervalValue object</param>
		/// <param name="validator">The custom validator object for this PMSLibraryScheduleTaskIntervalValueEntity</param>
		public PMSLibraryScheduleTaskIntervalValueEntity(System.String ptvId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("PMSLibraryScheduleTaskIntervalValueEntity")
		{
			InitClassEmpty(validator, null);
			this.PtvId = ptvId;
		}

		/// <summary>Private ctor, called by dataportal.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected PMSLibraryScheduleTaskIntervalValueEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<System.String>>();
			// With Fast serialization optimization, the framework restores related entities
			// itself. Only the other modes read the two references here. They also re-hook
			// AfterSave and fix up fields.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_ppmJobIntervalType = (PpmJobIntervalTypeEntity)info.GetValue("_ppmJobIntervalType", typeof(PpmJobIntervalTypeEntity));
				if(_ppmJobIntervalType!=null)
				{
					// The AfterSave handler is re-attached because event subscriptions are not
					// carried through serialization. Without it, saving the related entity would
					// not notify this one.
					_ppmJobIntervalType.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_pMSLibraryScheduleTask = (PMSLibraryScheduleTaskEntity)info.GetValue("_pMSLibraryScheduleTask", typeof(PMSLibraryScheduleTaskEntity));
				if(_pMSLibraryScheduleTask!=null)
				{
					_pMSLibraryScheduleTask.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
			
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		
		/// <summary>Performs the desync setup when an FK field value is set which is a PK field as well.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Only the two foreign key fields detach their related entity when changed directly.
			// Passing false for resetFKFields keeps the value just assigned.
			switch((PMSLibraryScheduleTaskIntervalValueFieldIndex)fieldIndex)
			{
				case PMSLibraryScheduleTaskIntervalValueFieldIndex.PjiId:
					// The related entity is signalled, but the foreign key field the caller just
					// set is not cleared.
					DesetupSyncPpmJobIntervalType(true, false);
					break;
				case PMSLibraryScheduleTaskIntervalValueFieldIndex.PstId:
					DesetupSyncPMSLibraryScheduleTask(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

				/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmJobIntervalType":
					this.PpmJobIntervalType = (PpmJobIntervalTypeEntity)entity;
					break;
				case "PMSLibraryScheduleTask":
					this.PMSLibraryScheduleTask = (PMSLibraryScheduleTaskEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

				/// <summary>Gets the relations this entity has for a particular field of the type 'attributeName' which points to another entity.</summary>
		/// <param name="fieldName">Name of the field which the relations are required for.</param>
		/// <returns>IRelationCollection instance with all the SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation objects required to walk from this entity using the field specified</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for a particular field of the type 'attributeName' which points to another entity.</summary>
		/// <param name="fieldName">Name of the field which the relations are required for.</param>
		/// <returns>IRelationCollection instance with all the SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation objects required to walk from this entity using the field specified</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// An unknown field name yields an empty collection rather than an exception.
			switch(fieldName)
			{
				case "PpmJobIntervalType":
					toReturn.Add(PMSLibraryScheduleTaskIntervalValueEntity.Relations.PpmJobIntervalTypeEntityUsingPjiId);
					break;
				case "PMSLibraryScheduleTask":
					toReturn.Add(PMSLibraryScheduleTaskIntervalValueEntity.Relations.PMSLibraryScheduleTaskEntityUsingPstId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one way relations for the propertyname passed. If true, then the property is a single sided relation property</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the passed in property has a 1:1 relation and the current entity is on the 1:n side of the relation, false otherwise</returns>
		/// <remarks>The single-sided logic can be programmed via the code line with &quot;// __LLBLGENPRO_USER_CODE_REGION_START CheckOneWayRelations&quot; in the source code. All 
		/// custom code you add there won't be overwritten by a re-generation of the source code. 
		/// Example:
		/// <code>
		/// if(propertyName=="SpecialProperty")
		/// {
		///     return true;
		/// }
		/// // __LLBLGENPRO_USER_CODE_REGION_START CheckOneWayRelations
		/// // __LLBLGENPRO_USER_CODE_REGION_END
		/// return base.CheckOneWayRelations(propertyName);
		/// </code>
		/// </remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// A null property name falls through to the final return, which combines this
				// entity's count of zero with the base answer for null.
				case null:
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START CheckOneWayRelations
					// __LLBLGENPRO_USER_CODE_REGION_END
					return base.CheckOneWayRelations(propertyName);
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
		}

		/// <summary>Sets the specified related entity to the relatedentity property, using the relation specified</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of field mapped onto the relation to use to set the related entity</param>
		/// <remarks>The relateEntity is deserialized, so item equality is back to default object equality. To be able to find the right references to set relatedEntity to, SetRelatedEntity
		/// will use fieldName to find the right references to set. Obviously fieldName matches with attributes defined in the .xml project in the 'Entity' tags.</remarks>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmJobIntervalType":
					SetupSyncPpmJobIntervalType(relatedEntity);
					break;
				case "PMSLibraryScheduleTask":
					SetupSyncPMSLibraryScheduleTask(relatedEntity);
					break;
			}
		}


		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.
		/// If the property is a single entity ref (1:1 or m:1) it will set the property to null (nothing). 
		/// If the 1:1 relation is a single sided FK on the other entity, the, IF the propertyname is marked as a single sided relation, the
		/// entity will remove the reference but will leave the entity as-is. In all other cases the botched related entity will be marked for deletion.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmJobIntervalType":
					// Here the foreign key field is reset as well, because the relation itself is
					// being removed.
					DesetupSyncPpmJobIntervalType(false, true);
					break;
				case "PMSLibraryScheduleTask":
					DesetupSyncPMSLibraryScheduleTask(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets all related data objects, related to this entity over the relation specified. Used by prefetch logic.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related data objects, related to this entity over the relation specified. Used by prefetch logic.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Only related entities that are actually loaded are returned. A null reference is
			// skipped rather than added.
			if(this._ppmJobIntervalType!=null)
			{
				toReturn.Add(this._ppmJobIntervalType);
			}
			if(this._pMSLibraryScheduleTask!=null)
			{
				toReturn.Add(this._pMSLibraryScheduleTask);
			}
			return toReturn;
		}

		/// <summary>Gets all related data objects, related to this entity over the relation specified. Used by prefetch logic.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Gets the ObjectData for serialization, for usage with RemotingFormatter only</summary>
		/// <param name="info">Serialization info object to add the fields to.</param>
		/// <param name="context">Serialization context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// This must stay symmetric with the deserialization constructor. Both sides write and
			// read the two fields only outside Fast mode.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// When this entity is marked for deletion, null is written in place of the related
				// entities. A deleted row therefore does not drag its parents along on
				// deserialization.
				info.AddValue("_ppmJobIntervalType", (!this.MarkedForDeletion?_ppmJobIntervalType:null));
				info.AddValue("_pMSLibraryScheduleTask", (!this.MarkedForDeletion?_pMSLibraryScheduleTask:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns a list with all known relations in the relation tree of this entity type. Used by the LLBLGen Pro NPALoader.</summary>
		/// <returns>List with all known entity relations.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PMSLibraryScheduleTaskIntervalValueRelations().GetAllRelations();
		}
		/// <summary>Gets the IRelationPredicateBucket object which contains the predicate expression and related IRelations for this object. Used with prefetch paths.</summary>
		/// <returns>IRelationPredicateBucket with populated with the predicate expression and the relations of this entity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmJobIntervalType()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The predicate matches on this entity's current PjiId. If PjiId is null, the bucket
			// compares against null.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobIntervalTypeFields.PjiId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PjiId));
			return toReturn;
		}

		/// <summary>Gets the IRelationPredicateBucket object which contains the predicate expression and related IRelations for this object. Used with prefetch paths.</summary>
		/// <returns>IRelationPredicateBucket with populated with the predicate expression and the relations of this entity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPMSLibraryScheduleTask()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The predicate matches on this entity's current PstId value.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryScheduleTaskFields.PstId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PstId));
			return toReturn;
		}

		/// <summary>Creates the entity fields object with the type of this entity. Is used in the constructor to create a new fields object.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryScheduleTaskIntervalValueEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (detailsqueue). Useful for prefetch paths.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from the collections queue (detailsqueue). Useful for prefetch paths.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections and/or references. If so, prefetch path save methods will traverse hierarchies.</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue (detailsqueue), containing information about what collection and if the member is required as detail. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the collection with related data. Used for internal serialization routines.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// Both keys are always added, even when the related entity is null.
			toReturn.Add("PpmJobIntervalType", this._ppmJobIntervalType);
			toReturn.Add("PMSLibraryScheduleTask", this._pMSLibraryScheduleTask);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers

			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END 
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The outer dictionary is keyed by field name, with one empty inner dictionary per
			// field. The names must match the field names exactly, because lookups go by string.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjiId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtvCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtvCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtvDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtvDescription", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtvId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtvIntervalToValue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtvIntervalValue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtvUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtvUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		/// <summary> Removes the sync logic for member _ppmJobIntervalType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmJobIntervalType(bool signalRelatedEntity, bool resetFKFields) { this.PerformDesetupSyncRelatedEntity( _ppmJobIntervalType, new System.ComponentModel.PropertyChangedEventHandler( OnPpmJobIntervalTypePropertyChanged ), "PpmJobIntervalType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryScheduleTaskIntervalValueRelations.PpmJobIntervalTypeEntityUsingPjiIdStatic, true, signalRelatedEntity, "PMSLibraryScheduleTaskIntervalValues", resetFKFields, new int[] { (int)PMSLibraryScheduleTaskIntervalValueFieldIndex.PjiId } ); _ppmJobIntervalType = null; }
		
		/// <summary> setups the sync logic for member _ppmJobIntervalType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmJobIntervalType(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. This avoids tearing down and
			// rebuilding the sync, which would clear the foreign key in between.
			if(_ppmJobIntervalType!=relatedEntity)
			{		
				// The old entity is detached first, with its foreign key reset and the old entity
				// signalled. Only then is the new one attached, so the old entity never stays
				// subscribed to this one.
				DesetupSyncPpmJobIntervalType(true, true);
				_ppmJobIntervalType = (PpmJobIntervalTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmJobIntervalType, new System.ComponentModel.PropertyChangedEventHandler( OnPpmJobIntervalTypePropertyChanged ), "PpmJobIntervalType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryScheduleTaskIntervalValueRelations.PpmJobIntervalTypeEntityUsingPjiIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded by the related entity instance of type PpmJobIntervalTypeEntity</summary>
		private void OnPpmJobIntervalTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _pMSLibraryScheduleTask</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPMSLibraryScheduleTask(bool signalRelatedEntity, bool resetFKFields) { this.PerformDesetupSyncRelatedEntity( _pMSLibraryScheduleTask, new System.ComponentModel.PropertyChangedEventHandler( OnPMSLibraryScheduleTaskPropertyChanged ), "PMSLibraryScheduleTask", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryScheduleTaskIntervalValueRelations.PMSLibraryScheduleTaskEntityUsingPstIdStatic, true, signalRelatedEntity, "PMSLibraryScheduleTaskIntervalValues", resetFKFields, new int[] { (int)PMSLibraryScheduleTaskIntervalValueFieldIndex.PstId } ); _pMSLibraryScheduleTask = null; }
		
		/// <summary> setups the sync logic for member _pMSLibraryScheduleTask</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPMSLibraryScheduleTask(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_pMSLibraryScheduleTask!=relatedEntity)
			{		
				DesetupSyncPMSLibraryScheduleTask(true, true);
				_pMSLibraryScheduleTask = (PMSLibraryScheduleTaskEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _pMSLibraryScheduleTask, new System.ComponentModel.PropertyChangedEventHandler( OnPMSLibraryScheduleTaskPropertyChanged ), "PMSLibraryScheduleTask", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryScheduleTaskIntervalValueRelations.PMSLibraryScheduleTaskEntityUsingPstIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded by the related entity instance of type PMSLibraryScheduleTaskEntity</summary>
		private void OnPMSLibraryScheduleTaskPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PMSLibraryScheduleTaskIntervalValueEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// A caller-supplied fields object is used as is. Only a null one causes new fields to
			// be created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// This runs after Fields and Validator are assigned, so the injected dependencies can
			// rely on both.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PMSLibraryScheduleTaskIntervalValueRelations Relations
		{
			// Each access returns a new relations object, not a cached one.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PMSLibraryScheduleTaskIntervalValueRelations(); }
		}

		/// <summary>Custom Properties of this entity</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> Creates a new prefetch path element to fetch the related PpmJobIntervalType entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmJobIntervalType
		{
			// The element uses the first relation returned for the field name. It relies on
			// GetRelationsForField adding exactly one relation for PpmJobIntervalType.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmJobIntervalTypeEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmJobIntervalType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryScheduleTaskIntervalValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalTypeEntity, 0, null, null, null, null, "PpmJobIntervalType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne ); }
		}
		
		/// <summary> Creates a new prefetch path element to fetch the related PMSLibraryScheduleTask entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPMSLibraryScheduleTask
		{
			// This relies on GetRelationsForField returning one relation for
			// PMSLibraryScheduleTask. An unknown name would return an empty collection, and
			// indexing it would throw.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryScheduleTaskEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PMSLibraryScheduleTask")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryScheduleTaskIntervalValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryScheduleTaskEntity, 0, null, null, null, null, "PMSLibraryScheduleTask", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne ); }
		}
		
		/// <summary>CustomProperties of this entity</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return PMSLibraryScheduleTaskIntervalValueEntity.CustomProperties;}}
		
		/// <summary>Custom Properties of the fields of this entity</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary> Returns a hashtable with custom field properties for the entity's fields. Keys are field names (see <see cref="FieldInfoProviderBase.FieldNames"/>)
		/// and values are hashtables with key-value pairs of custom properties for the field.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return PMSLibraryScheduleTaskIntervalValueEntity.FieldsCustomProperties;}}

		#endregion

		
		#region Custom Entity code

		/// <summary>Gets or sets the PjiId field. Mandatory. </summary>
		public virtual System.String PjiId
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskIntervalValueFieldIndex.PjiId, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskIntervalValueFieldIndex.PjiId, value); }
		}

		/// <summary>Gets or sets the PstId field. Mandatory. </summary>
		public virtual System.String PstId
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskIntervalValueFieldIndex.PstId, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskIntervalValueFieldIndex.PstId, value); }
		}

		/// <summary>Gets or sets the PtvCreatedBy field. Mandatory. </summary>
		public virtual System.String PtvCreatedBy
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskIntervalValueFieldIndex.PtvCreatedBy, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskIntervalValueFieldIndex.PtvCreatedBy, value); }
		}

		/// <summary>Gets or sets the PtvCreatedOn field. Mandatory. </summary>
		public virtual System.DateTime PtvCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PMSLibraryScheduleTaskIntervalValueFieldIndex.PtvCreatedOn, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskIntervalValueFieldIndex.PtvCreatedOn, value); }
		}

		/// <summary>Gets or sets the PtvDeleted field. Mandatory. </summary>
		public virtual System.Boolean PtvDeleted
		{
			get { return (System.Boolean)GetValue((int)PMSLibraryScheduleTaskIntervalValueFieldIndex.PtvDeleted, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskIntervalValueFieldIndex.PtvDeleted, value); }
		}

		/// <summary>Gets or sets the PtvDescription field. Optional. </summary>
		public virtual System.String PtvDescription
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskIntervalValueFieldIndex.PtvDescription, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskIntervalValueFieldIndex.PtvDescription, value); }
		}

		/// <summary>Gets or sets the PtvId field. Mandatory. </summary>
		public virtual System.String PtvId
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskIntervalValueFieldIndex.PtvId, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskIntervalValueFieldIndex.PtvId, value); }
		}

		/// <summary>Gets or sets the PtvIntervalToValue field. Optional. </summary>
		public virtual System.Nullable<System.Int32> PtvIntervalToValue
		{
			// Passing false here returns null for an unset value. This matches the Nullable<Int32>
			// type, whereas the mandatory fields pass true.
			get { return (System.Nullable<System.Int32>)GetValue((int)PMSLibraryScheduleTaskIntervalValueFieldIndex.PtvIntervalToValue, false); }
			set	{ SetValue((int)PMSLibraryScheduleTaskIntervalValueFieldIndex.PtvIntervalToValue, value); }
		}

		/// <summary>Gets or sets the PtvIntervalValue field. Optional. </summary>
		public virtual System.Nullable<System.Int32> PtvIntervalValue
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PMSLibraryScheduleTaskIntervalValueFieldIndex.PtvIntervalValue, false); }
			set	{ SetValue((int)PMSLibraryScheduleTaskIntervalValueFieldIndex.PtvIntervalValue, value); }
		}

		/// <summary>Gets or sets the PtvUpdatedBy field. Mandatory. </summary>
		public virtual System.String PtvUpdatedBy
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskIntervalValueFieldIndex.PtvUpdatedBy, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskIntervalValueFieldIndex.PtvUpdatedBy, value); }
		}

		/// <summary>Gets or sets the PtvUpdatedOn field. Mandatory. </summary>
		public virtual System.DateTime PtvUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PMSLibraryScheduleTaskIntervalValueFieldIndex.PtvUpdatedOn, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskIntervalValueFieldIndex.PtvUpdatedOn, value); }
		}

		/// <summary>Gets or sets the Rowguid field. Mandatory. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PMSLibraryScheduleTaskIntervalValueFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskIntervalValueFieldIndex.Rowguid, value); }
		}
		/// <summary> Gets / sets related entity of type 'PpmJobIntervalTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmJobIntervalTypeEntity PpmJobIntervalType
		{
			get { return _ppmJobIntervalType; }
			// During deserialization the sync is wired up directly. Otherwise the navigator setter
			// also updates the reverse PMSLibraryScheduleTaskIntervalValues collection on the
			// related entity.
			set	{ if(this.IsDeserializing) { SetupSyncPpmJobIntervalType(value);} else { SetSingleRelatedEntityNavigator(value, "PMSLibraryScheduleTaskIntervalValues", "PpmJobIntervalType", _ppmJobIntervalType, true); } }
		}
		

		/// <summary> Gets / sets related entity of type 'PMSLibraryScheduleTaskEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PMSLibraryScheduleTaskEntity PMSLibraryScheduleTask
		{
			get { return _pMSLibraryScheduleTask; }
			// This follows the same rule as PpmJobIntervalType. The direct sync path is used only
			// while deserializing.
			set	{ if(this.IsDeserializing) { SetupSyncPMSLibraryScheduleTask(value);} else { SetSingleRelatedEntityNavigator(value, "PMSLibraryScheduleTaskIntervalValues", "PMSLibraryScheduleTask", _pMSLibraryScheduleTask, true); } }
		}
		
		
		#endregion

		/// <summary>Gets the inheritance type of this entity.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}

		/// <summary>Gets the subtype value which indicates the subtype if the subtype parameter of the constructor with subtype discriminator was used. If a different constructor
		/// was used, a guard value is returned like -1 or int.maxvalue</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the numeric value of the entity's type which represents the entity's type in an inheritance hierarchy.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryScheduleTaskIntervalValueEntity; } }

		#region Custom Entity and Field code
		
		/// <summary>OnInitialized override, for setting up custom entity configuration</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// Flag to determine if the object is "valid"
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set 
			{ 
				if (_isValid != value)
				{
					_isValid = value; 
					if (ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Each rule returns null or an empty string when it passes. Otherwise it returns a
		/// message, which is stored as the error for the field named by the rule's key. A property
		/// change is raised for that field so bound views update.
		/// </summary>
		public bool ValidateThis()
		{
			//Run all of the rules
			foreach (var item in this._validationRules)
			{
				string result = item.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(item.Key, result, false);
					this.OnPropertyChanged(item.Key);
				}
			}

			//Now count the number of violations left.
			if ((this.DataErrorInfoErrorsPerField == null) || (this.DataErrorInfoErrorsPerField.Count == 0))
				this.IsValidEntity = true;
			else
				this.IsValidEntity = false;

			return this.IsValidEntity;
		}	

		/// <summary>
		/// Fields are matched by name suffix, not by field index. Any field ending in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is stamped. In this entity those are PtvCreatedBy,
		/// PtvCreatedOn, PtvUpdatedBy and PtvUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the global service locator on every call. A
			// locator must be configured before any save that does not bypass auditing.
			var UserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach(var name in Fields.GetFieldNames())
			{
				// Creation stamps are written only while the entity is new. Later saves leave the
				// original creator and creation time alone.
				if(IsNew)
				{
					// If the current user id is null, the field keeps whatever value it already
					// had instead of being set to null.
					if(name.EndsWith("CreatedBy"))
					{
						if(UserService.GetCurrentUser().UserId != null)
							Fields[name].CurrentValue = UserService.GetCurrentUser().UserId;
					}
					else if(name.EndsWith("CreatedOn"))
						Fields[name].CurrentValue = System.DateTime.Now;
				}
				
				// Update stamps are written on every save, new or not. On a new entity, Created
				// and Updated therefore get the same user and very nearly the same local time.
				if(name.EndsWith("UpdatedBy"))
				{
					if(UserService.GetCurrentUser().UserId != null)
						Fields[name].CurrentValue = UserService.GetCurrentUser().UserId;
				}
				else if(name.EndsWith("UpdatedOn"))
					Fields[name].CurrentValue = System.DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Called before the entity is saved. Sets the audit fields unless bypassed, validates the entity and
		/// generates a primary key for new entities with a standard string identifier that has no value yet.</summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so base-class work happens before auditing and validation.
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true, the caller owns the Created and Updated fields.
			// They are saved exactly as they were set.
			if(!ByPassAutoAuditing)
				SetAuditFields();

			// Validation runs after the audit fields are stamped, so rules see the final
			// CreatedBy, UpdatedOn and similar values. On failure this method throws, and the key
			// generation step below never runs.
			if (!ValidateThis())
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(System.Environment.NewLine);
						sb.Append(item.Value);
					}
				}

				// Every per-field error message is joined into the exception text, one per line. A
				// failed rule therefore stops the save before any primary key is generated below.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + "" +  sb.ToString(), this);
			}

			// A key is generated only when four conditions all hold: the entity is new, it has
			// exactly one primary key field, that field is a string, and it is still null. A
			// composite key, a non-string key or a key the caller already set is left untouched.
			if ((bool)this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						var existing = ((SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)this.PrimaryKeyFields[0]).CurrentValue;
						// Only null counts as "no value yet". An empty string is kept as the
						// caller's chosen key.
						if (existing == null)
						{
							// This is also resolved through the service locator, but only when a
							// key actually has to be generated.
							var service = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The key generator decides whether this entity uses the standard
							// identifier scheme. If it does not, the key stays null and the save
							// goes ahead without one.
							if (service.IsEvraToStandardIdentifier(this))
							{
								string newkey = service.GeneratePrimaryKey(this);
								((SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)this.PrimaryKeyFields[0]).CurrentValue = newkey;
							}
						}
					}
				}
			}
		}

		public static class MemberNames
		{
			public static readonly string PpmJobIntervalType = "PpmJobIntervalType";
			public static readonly string PMSLibraryScheduleTask = "PMSLibraryScheduleTask";
		}

		/// <summary>
		/// This is for code outside the rules dictionary, such as checks on related entities. The
		/// error it records counts toward ValidateThis, so it blocks saving until cleared.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion

	}
}
