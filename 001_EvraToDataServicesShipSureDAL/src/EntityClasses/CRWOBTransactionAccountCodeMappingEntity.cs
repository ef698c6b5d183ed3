namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalUsings
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'CRWOBTransactionAccountCodeMapping'.<br /><br /></summary>
	[global::System.Serializable]
	public class CRWOBTransactionAccountCodeMappingEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBAttributeLookupEntity _cRWOBAttributeLookup;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();

		#region Statics

		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name CRWOBAttributeLookup</summary>
			public static readonly string CRWOBAttributeLookup = "CRWOBAttributeLookup";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static CRWOBTransactionAccountCodeMappingEntity()
		{
			// The static setup runs once per type, before any instance exists, so the custom
			// property tables are never null when read.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> Initializes custom property hashtables for help text fields and custom properties which may be used by the designer.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The per-field tables are created empty; the keys must match the entity's field
			// names.
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("JrnType", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblIdTransactionType", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OtaCreatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OtaCreatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OtaDeleted", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OtaId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OtaSplitTransaction", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OtaUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OtaUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		#endregion

		/// <summary> CTor</summary>
		public CRWOBTransactionAccountCodeMappingEntity()
			: base("CRWOBTransactionAccountCodeMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CRWOBTransactionAccountCodeMappingEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
			: base("CRWOBTransactionAccountCodeMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CRWOBTransactionAccountCodeMappingEntity</param>
		public CRWOBTransactionAccountCodeMappingEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("CRWOBTransactionAccountCodeMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="otaId">PK value for CRWOBTransactionAccountCodeMapping which data should be fetched into this CRWOBTransactionAccountCodeMapping object</param>
		public CRWOBTransactionAccountCodeMappingEntity(string otaId):
			base("CRWOBTransactionAccountCodeMappingEntity")
		{
			// Only the primary key is set here; the caller must still fetch to load the rest of
			// the fields.
			InitClassEmpty(null, null);
			this.OtaId = otaId;
		}

		/// <summary> CTor</summary>
		/// <param name="otaId">PK value for CRWOBTransactionAccountCodeMapping which data should be fetched into this CRWOBTransactionAccountCodeMapping object</param>
		/// <param name="validator">The custom validator object for this CRWOBTransactionAccountCodeMappingEntity</param>
		public CRWOBTransactionAccountCodeMappingEntity(string otaId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):
			base("CRWOBTransactionAccountCodeMappingEntity")

		{
			InitClassEmpty(validator, null);
			this.OtaId = otaId;
		}

		/// <summary>Protected constructor for deserialization.</summary> 
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected CRWOBTransactionAccountCodeMappingEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The rules dictionary is not serialized, so it is recreated empty here; without this,
			// ValidateThis would fail on a null after deserialization. Any rules must be
			// registered again on the deserialized instance.
			_validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
			// With Fast optimization the related lookup is neither written nor read, which keeps
			// GetObjectData and this constructor symmetrical.
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_cRWOBAttributeLookup = (global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBAttributeLookupEntity)info.GetValue("_cRWOBAttributeLookup", typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBAttributeLookupEntity));
				if(_cRWOBAttributeLookup!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on the
					// related lookup has to be restored by hand.
					_cRWOBAttributeLookup.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>See <see cref="SD.LLBLGen.Pro.ORMSupportClasses.EntityBase2.PerformDesyncSetupFKFieldChange" />.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing the foreign key OblIdTransactionType directly detaches the loaded lookup so
			// it cannot point at a different row than the key value. The FK field itself is not
			// reset.
			switch((EvraTo.DataServices.ShipSure.DAL.CRWOBTransactionAccountCodeMappingFieldIndex)fieldIndex)
			{
				case global::EvraTo.DataServices.ShipSure.DAL.CRWOBTransactionAccountCodeMappingFieldIndex.OblIdTransactionType:
					DesetupSyncCRWOBAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>See <see cref="SD.LLBLGen.Pro.ORMSupportClasses.EntityBase.SetRelatedEntityProperty" />.</summary>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CRWOBAttributeLookup":
					this.CRWOBAttributeLookup = (global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBAttributeLookupEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>See <see cref="SD.LLBLGen.Pro.ORMSupportClasses.EntityBase.GetRelationsForFieldOfType" />.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>See <see cref="SD.LLBLGen.Pro.ORMSupportClasses.EntityBase2.GetRelationsForField" />.</summary>
		internal static new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection relations = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "CRWOBAttributeLookup":
					relations.Add(Relations.CRWOBAttributeLookupEntityUsingOblIdTransactionType);
					break;
			}
			return relations;
		}

		/// <summary>See <see cref="SD.LLBLGen.Pro.ORMSupportClasses.EntityBase2.CheckOneWayRelations"/>.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity defines no one-way relations of its own, so for a null name the
					// answer comes entirely from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CRWOBAttributeLookup":
					SetupSyncCRWOBAttributeLookup(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to unset as the related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CRWOBAttributeLookup":
					DesetupSyncCRWOBAttributeLookup(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _cRWOBAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCRWOBAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
// Detaching unhooks the PropertyChanged handler and clears the reference. When resetFKFields is
// true, OblIdTransactionType is also cleared.
PerformDesetupSyncRelatedEntity(	_cRWOBAttributeLookup, new global::System.ComponentModel.PropertyChangedEventHandler( OnCRWOBAttributeLookupPropertyChanged ), "CRWOBAttributeLookup", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBTransactionAccountCodeMappingRelations.CRWOBAttributeLookupEntityUsingOblIdTransactionTypeStatic, true, signalRelatedEntity, "CRWOBTransactionAccountCodeMappings", resetFKFields, new int[] { (int)global::EvraTo.DataServices.ShipSure.DAL.CRWOBTransactionAccountCodeMappingFieldIndex.OblIdTransactionType } );
			_cRWOBAttributeLookup = null;
		}

		/// <summary>setups the sync logic for member _cRWOBAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCRWOBAttributeLookup(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, which avoids detaching and then
			// reattaching the same object.
			if(_cRWOBAttributeLookup!=relatedEntity)
			{
				// The old lookup is detached, with both sides signalled and the FK reset, before
				// the new one is attached, so the previous lookup no longer lists this mapping.
				DesetupSyncCRWOBAttributeLookup(true, true);
				_cRWOBAttributeLookup = (global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBAttributeLookupEntity)relatedEntity;
				PerformSetupSyncRelatedEntity( _cRWOBAttributeLookup, new global::System.ComponentModel.PropertyChangedEventHandler( OnCRWOBAttributeLookupPropertyChanged ), "CRWOBAttributeLookup", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBTransactionAccountCodeMappingRelations.CRWOBAttributeLookupEntityUsingOblIdTransactionTypeStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnCRWOBAttributeLookupPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
			switch( propertyName ) 
			{
				default:
					break;
			}

		}

		/// <summary> Gets a new RelationCollection for traversing any related relations the Entity CRWOBTransactionAccountCodeMappingEntity has</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWOBTransactionAccountCodeMappingRelations Relations { get {return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWOBTransactionAccountCodeMappingRelations();} }

		/// <summary>Gets the custom properties hashtable which is mapped onto this entity type</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties {get {return _customProperties;}}

		/// <summary> Creates a new IRelationPredicateBucket object which contains all necessary information to load the related entities of type 'CRWOBAttributeLookupEntity' using relations the current entity doesn't have, but are stored in the database</summary>
		/// <returns>a new IRelationPredicateBucket instance</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCRWOBAttributeLookup()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// The filter matches the lookup's OblId against this entity's OblIdTransactionType, so
			// a null FK produces a comparison against null.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAttributeLookupFields.OblId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.OblIdTransactionType));
			return bucket;
		}

		/// <summary>Returns a new IEntityFactory instance for the type of this entity</summary>
		/// <returns>A new IEntityFactory instance.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBTransactionAccountCodeMappingEntityFactory));
		}

		/// <summary>Adds the member collections which are members of this entity, to the passed in Queue. Used by DataAccessAdapter to be able to remove entities which have to be removed, prior to this entity. </summary>
		/// <param name="collectionsQueue">Queue to add the member collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary> Gets the member collections queue from the passed in Queue. Used by DataAccessAdapter to be able to remove entities which have to be removed prior to this entity. </summary>
		/// <param name="collectionsQueue">Queue to get the member collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has one or more member entity collections with items which should be persisted.</summary>
		/// <returns>True if one or more member entity collections has items which have to be saved, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasPopulatedMemberEntityCollections = false;
			if(hasPopulatedMemberEntityCollections)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue and the queue of required flags.</summary>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets the dependent related entities, i.e. the entities this entity has a dependent relation with, and which have to be saved prior to saving this entity.</summary>
		/// <returns>List with direct dependent entities this entity has a relation with</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary> Gets the dependent related entities, i.e. the entities this entity has a dependent relation with, and which have to be deleted after deleting this entity.</summary>
		/// <returns>List with direct dependent entities this entity has a relation with</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// The lookup is returned as a dependent that is deleted after this entity, so this
			// mapping row goes before its lookup.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_cRWOBAttributeLookup != null)
			{
				toReturn.Add(_cRWOBAttributeLookup);
			}
			return toReturn;
		}

		/// <summary> Gets all the entities this entity has a relation with directly, except the ones already specified by GetDependentEntities and GetDependingRelatedEntities</summary>
		/// <returns>List with ManyToMany related entities this entity has</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A lookup on an entity marked for deletion is written as null, so deleting it
				// does not carry the related entity along.
				info.AddValue("_cRWOBAttributeLookup", (!this.MarkedForDeletion?_cRWOBAttributeLookup:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all the relations the entity has.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWOBTransactionAccountCodeMappingRelations().GetAllRelations();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CRWOBTransactionAccountCodeMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in they are used as given instead of a fresh set, for example
			// when a factory builds the entity from fetched data.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Performs the dependency injection by calling the appropriate IDependencyInjectionStrategy.Inject implementation.</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		/// <summary>Method which is called when a field value was set, using the SetValue method(s). This method allows derived classes to hook into the value setting routines.</summary>
		/// <param name="fieldIndex">ordinal value of the field which value was changed</param>
		/// <param name="oldValue">the old value of the field</param>
		/// <param name="newValue">the new value of the field</param>
		protected override void OnSetValue(int fieldIndex, object oldValue, object newValue)
		{
			base.OnSetValue(fieldIndex, oldValue, newValue);
		}
		/// <summary>Gets the data to persist of the related entities which are referenced by this entity.</summary>
		/// <returns>A dictionary with as key the field name of the relation property and as value the value to persist.</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			// A null lookup is still added under its key, so consumers always find the
			// CRWOBAttributeLookup entry.
			toReturn.Add("CRWOBAttributeLookup", _cRWOBAttributeLookup);
			return toReturn;
		}

		/// <summary>The ChdId property of the Entity CRWOBTransactionAccountCodeMapping</summary>
		public virtual string ChdId { get { return (string)base.GetValue((int)CRWOBTransactionAccountCodeMappingFieldIndex.ChdId, true); }
			set	{ base.SetValue((int)CRWOBTransactionAccountCodeMappingFieldIndex.ChdId, value); }}
		/// <summary>The ChhId property of the Entity CRWOBTransactionAccountCodeMapping</summary>
		public virtual string ChhId { get { return (string)base.GetValue((int)CRWOBTransactionAccountCodeMappingFieldIndex.ChhId, true); }
			set	{ base.SetValue((int)CRWOBTransactionAccountCodeMappingFieldIndex.ChhId, value); }}
		/// <summary>The CoyId property of the Entity CRWOBTransactionAccountCodeMapping</summary>
		public virtual string CoyId { get { return (string)base.GetValue((int)CRWOBTransactionAccountCodeMappingFieldIndex.CoyId, true); }
			set	{ base.SetValue((int)CRWOBTransactionAccountCodeMappingFieldIndex.CoyId, value); }}
		/// <summary>The JrnType property of the Entity CRWOBTransactionAccountCodeMapping</summary>
		public virtual string JrnType { get { return (string)base.GetValue((int)CRWOBTransactionAccountCodeMappingFieldIndex.JrnType, true); }
			set	{ base.SetValue((int)CRWOBTransactionAccountCodeMappingFieldIndex.JrnType, value); }}
		/// <summary>The OblIdTransactionType property of the Entity CRWOBTransactionAccountCodeMapping</summary>
		public virtual string OblIdTransactionType { get { return (string)base.GetValue((int)CRWOBTransactionAccountCodeMappingFieldIndex.OblIdTransactionType, true); }
			set	{ base.SetValue((int)CRWOBTransactionAccountCodeMappingFieldIndex.OblIdTransactionType, value); }}
		/// <summary>The OtaCreatedBy property of the Entity CRWOBTransactionAccountCodeMapping</summary>
		public virtual string OtaCreatedBy { get { return (string)base.GetValue((int)CRWOBTransactionAccountCodeMappingFieldIndex.OtaCreatedBy, true); }
			set	{ base.SetValue((int)CRWOBTransactionAccountCodeMappingFieldIndex.OtaCreatedBy, value); }}
		/// <summary>The OtaCreatedOn property of the Entity CRWOBTransactionAccountCodeMapping</summary>
		public virtual System.DateTime OtaCreatedOn { get { return (System.DateTime)base.GetValue((int)CRWOBTransactionAccountCodeMappingFieldIndex.OtaCreatedOn, true); }
			set	{ base.SetValue((int)CRWOBTransactionAccountCodeMappingFieldIndex.OtaCreatedOn, value); }}
		/// <summary>The OtaDeleted property of the Entity CRWOBTransactionAccountCodeMapping</summary>
		public virtual System.Nullable<bool> OtaDeleted { get { return (System.Nullable<bool>)base.GetValue((int)CRWOBTransactionAccountCodeMappingFieldIndex.OtaDeleted, false); }
			set	{ base.SetValue((int)CRWOBTransactionAccountCodeMappingFieldIndex.OtaDeleted, value); }}
		/// <summary>The OtaId property of the Entity CRWOBTransactionAccountCodeMapping</summary>
		public virtual string OtaId { get { return (string)base.GetValue((int)CRWOBTransactionAccountCodeMappingFieldIndex.OtaId, true); }
			set	{ base.SetValue((int)CRWOBTransactionAccountCodeMappingFieldIndex.OtaId, value); }}
		/// <summary>The OtaSplitTransaction property of the Entity CRWOBTransactionAccountCodeMapping</summary>
		public virtual System.Nullable<bool> OtaSplitTransaction { get { return (System.Nullable<bool>)base.GetValue((int)CRWOBTransactionAccountCodeMappingFieldIndex.OtaSplitTransaction, false); }
			set	{ base.SetValue((int)CRWOBTransactionAccountCodeMappingFieldIndex.OtaSplitTransaction, value); }}
		/// <summary>The OtaUpdatedBy property of the Entity CRWOBTransactionAccountCodeMapping</summary>
		public virtual string OtaUpdatedBy { get { return (string)base.GetValue((int)CRWOBTransactionAccountCodeMappingFieldIndex.OtaUpdatedBy, true); }
			set	{ base.SetValue((int)CRWOBTransactionAccountCodeMappingFieldIndex.OtaUpdatedBy, value); }}
		/// <summary>The OtaUpdatedOn property of the Entity CRWOBTransactionAccountCodeMapping</summary>
		public virtual System.DateTime OtaUpdatedOn { get { return (System.DateTime)base.GetValue((int)CRWOBTransactionAccountCodeMappingFieldIndex.OtaUpdatedOn, true); }
			set	{ base.SetValue((int)CRWOBTransactionAccountCodeMappingFieldIndex.OtaUpdatedOn, value); }}
		/// <summary>The Rowguid property of the Entity CRWOBTransactionAccountCodeMapping</summary>
		public virtual System.Guid Rowguid { get { return (System.Guid)base.GetValue((int)CRWOBTransactionAccountCodeMappingFieldIndex.Rowguid, true); }
			set	{ base.SetValue((int)CRWOBTransactionAccountCodeMappingFieldIndex.Rowguid, value); }}
		/// <summary>Gets / sets related entity of type 'CRWOBAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBAttributeLookupEntity CRWOBAttributeLookup
		{
			get { return _cRWOBAttributeLookup; }
			set
			{
				// During deserialization the sync is wired directly, because the full navigator
				// logic would signal the other side while its state is still being rebuilt.
				if(base.IsDeserializing)
				{
					SetupSyncCRWOBAttributeLookup(value);
				}
				else
				{
					// The reverse navigator on the lookup is named
					// CRWOBTransactionAccountCodeMappings, so setting this property also adds this
					// entity to that side.
					SetSingleRelatedEntityNavigator(value, "CRWOBTransactionAccountCodeMappings", "CRWOBAttributeLookup", _cRWOBAttributeLookup, true); 
				}
			}
		}
		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}

		/// <summary> Gets whether or not this entity is a subtype or supertype of another type in the entity inheritance structure for this project.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary> Retrieves an integer value representing the Entity Type of this entity instance. 
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTransactionAccountCodeMappingEntity; } }

		#region Custom Entity code

		/// <summary> Gets the custom properties hashtable which is mapped onto this entity type</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { [global::System.Diagnostics.DebuggerStepThrough]get { return CustomProperties; } }
	
		/// <summary> Gets the fields custom properties hashtable which is mapped onto this entity type</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { [global::System.Diagnostics.DebuggerStepThrough]get { return FieldsCustomProperties; } }

		/// <summary> Gets the fields custom properties hashtable which is mapped onto this entity type</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { [global::System.Diagnostics.DebuggerStepThrough]get { return _fieldsCustomProperties; } }

// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

		/// <summary>Gets a new PrefetchPathElement2 object which contains all necessary information to eager fetch the related entity of type 'CRWOBAttributeLookupEntity'</summary>
		/// <returns>Prefetch path element, which has to be used in a related fetch action to load the related entity of type 'CRWOBAttributeLookupEntity'. Only use these prefetch path elements when the fetch is a multi-entity fetch</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCRWOBAttributeLookup { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAttributeLookupEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CRWOBAttributeLookup")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTransactionAccountCodeMappingEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAttributeLookupEntity, 0, null, null, null, null, "CRWOBAttributeLookup", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }
		/// <summary>
		/// Called when the initialization of this entity has completed. Always call the base implementation.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#region Included Code

		#endregion

// __LLBLGENPRO_USER_CODE_REGION_END

        public event global::System.EventHandler ValidationChanged;
        private bool _isValid;
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only on a real change, so calling ValidateThis repeatedly with
                // the same outcome raises nothing.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, global::System.EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Every rule runs, even after one fails, so all field errors are reported together. A rule
        /// signals failure by returning a non-empty string, and null or empty means the field
        /// passed. The result is read from the entity's whole error set, so errors recorded
        /// elsewhere, for example through SetRelatedEntityFieldError, also make the entity invalid.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var item in _validationRules)
            {
                var error = item.Value.Invoke();
                if (!string.IsNullOrEmpty(error))
                {
                    // The error is stored under the rule's key, which must match a field or
                    // property name. PropertyChanged is then raised so bound UI refreshes its
                    // error display.
                    SetEntityFieldError(item.Key, error, false);
                    OnPropertyChanged(item.Key);
                }
            }
            // A null error dictionary and an empty one both count as valid.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        /// <summary>
        /// Audit stamping works by field name suffix, not by fixed properties, so any field ending
        /// in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is filled. Here that covers
        /// OtaCreatedBy, OtaCreatedOn, OtaUpdatedBy and OtaUpdatedOn. Renaming a field so it loses
        /// its suffix silently stops it from being stamped.
        /// </summary>
        private void SetAuditFields()
        {
            var contextUserService = global::Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var fieldname in Fields.GetFieldNames())
            {
                // Created fields are written only while the entity is new, so the creation stamp
                // is kept on later updates. Updated fields are written on every save, including
                // the first, so a new record gets matching created and updated values.
                if (this.IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the existing value is kept rather
                        // than overwritten with null. The user service is called twice, once for
                        // the check and once for the value.
                        if (contextUserService.GetCurrentUser().UserId != null) { Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId; }
                    }
                    if (fieldname.EndsWith("CreatedOn"))
                    {
                        // Local time is stored, not UTC, so these values depend on the clock and
                        // time zone of the machine that saves the record.
                        Fields[fieldname].CurrentValue = global::System.DateTime.Now;
                    }
                }
                if (fieldname.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null) { Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId; }
                }
                if (fieldname.EndsWith("UpdatedOn"))
                {
                    Fields[fieldname].CurrentValue = global::System.DateTime.Now;
                }
            }
        }
		/// <summary>
		/// When set, the caller owns the audit fields and none of them are stamped on save.
		/// Validation and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Save hook order matters: audit fields are stamped first so the validation rules run
        /// against the final values, and a generated key is assigned only after validation passes.
        /// If validation fails, an exception is thrown before any key is generated, so a rejected
        /// save never consumes an identifier.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            
            if(!ByPassAutoAuditing)
            {
                SetAuditFields();
            } 

            // The exception message joins every field error on its own line after a fixed header.
            // The entity is passed along so callers can inspect it.
            if (ValidateThis() == false)
            {
                var validationFault = new global::System.Text.StringBuilder();
                if (base.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var fieldError in base.DataErrorInfoErrorsPerField)
                    {
                        validationFault.Append(global::System.Environment.NewLine);
                        validationFault.Append(fieldError.Value);
                    }
                }
                throw new global::SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + global::System.Environment.NewLine + validationFault.ToString(), this);
            }

            // A key is generated only for a new entity with exactly one primary key field of type
            // string whose value is still null. A key the caller set explicitly is kept, and
            // composite or non-string keys are never touched.
            if (this.IsNew) {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (((global::SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfo)PrimaryKeyFields[0]).DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkGenerator = global::Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier scheme. When it says no, the key stays null and the save
                            // goes on with whatever the database does with a null key.
                            if (pkGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var generatedPKValue = (object)pkGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = generatedPKValue;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Use this method to indicate validation errors for 'Hidden' entity collections which are not directly tied to an EntityView and therefore don't indicate these errors in the UI
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Errors added here stay in the error set until cleared, so they also make
            // ValidateThis and any save fail.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		#endregion
	}
}
