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
	/// <summary>Entity class which represents the entity 'CrewTrainingMatrixItemFlag'.<br/><br/></summary>
	[Serializable]
	public class CrewTrainingMatrixItemFlagEntity : CommonEntityBase
	{
		private CountryEntity _country;
		private CrewTrainingMatrixItemEntity _crewTrainingMatrixItem;
		private CrewTrainingMatrixTemplateEntity _crewTrainingMatrixTemplate;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;		
		/// <summary>
		/// The type-wide and per-field custom property maps are built once per type, before any
		/// instance exists.
		/// </summary>
		static CrewTrainingMatrixItemFlagEntity()
		{
			SetupCustomPropertyHashtables();
		}

        /// <summary>
        /// Starts empty in this class and is keyed by field name; each rule returns an error text
        /// or null/empty for a pass. The deserialization constructor recreates it, because a
        /// readonly initializer does not run when the object is built from a serialization stream.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
	


        /// <summary> Initializes a new instance of the <see cref="CrewTrainingMatrixItemFlagEntity"/> class.</summary>
		public CrewTrainingMatrixItemFlagEntity():base("CrewTrainingMatrixItemFlagEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewTrainingMatrixItemFlagEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewTrainingMatrixItemFlagEntity(IEntityFields2 fields):base("CrewTrainingMatrixItemFlagEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewTrainingMatrixItemFlagEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this CrewTrainingMatrixItemFlagEntity</param>
		public CrewTrainingMatrixItemFlagEntity(IValidator validator):base("CrewTrainingMatrixItemFlagEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="CrewTrainingMatrixItemFlagEntity"/> class.</summary>
		/// <param name="tmfId">PK value for CrewTrainingMatrixItemFlag which data should be fetched into this CrewTrainingMatrixItemFlag object</param>
		public CrewTrainingMatrixItemFlagEntity(System.String tmfId):base("CrewTrainingMatrixItemFlagEntity")
		{
			InitClassEmpty(null, null);
			// Sets only the key value; nothing is fetched by this constructor.
			TmfId = tmfId;
		}

		/// <summary> Initializes a new instance of the <see cref="CrewTrainingMatrixItemFlagEntity"/> class.</summary>
		/// <param name="tmfId">PK value for CrewTrainingMatrixItemFlag which data should be fetched into this CrewTrainingMatrixItemFlag object</param>
		/// <param name="validator">The custom validator object for this CrewTrainingMatrixItemFlagEntity</param>
		public CrewTrainingMatrixItemFlagEntity(System.String tmfId, IValidator validator):base("CrewTrainingMatrixItemFlagEntity")
		{
			InitClassEmpty(validator, null);
			TmfId = tmfId;
		}

		/// <summary>Protected constructor, for binary deserialization</summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected CrewTrainingMatrixItemFlagEntity(SerializationInfo info, StreamingContext context) :base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities are read back only in non-Fast mode, matching GetObjectData, which
			// writes them under the same condition. Both sides must use the same mode and the same
			// key names.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				if(this._country!=null)
				{
					// Re-hooks AfterSave on each restored related entity so this entity is still
					// told when that entity is saved.
					this._country.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._crewTrainingMatrixItem = (CrewTrainingMatrixItemEntity)info.GetValue("_crewTrainingMatrixItem", typeof(CrewTrainingMatrixItemEntity));
				if(this._crewTrainingMatrixItem!=null)
				{
					this._crewTrainingMatrixItem.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._crewTrainingMatrixTemplate = (CrewTrainingMatrixTemplateEntity)info.GetValue("_crewTrainingMatrixTemplate", typeof(CrewTrainingMatrixTemplateEntity));
				if(this._crewTrainingMatrixTemplate!=null)
				{
					this._crewTrainingMatrixTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">Index of the field which had its value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewTrainingMatrixItemFlagFieldIndex)fieldIndex)
			{
				case CrewTrainingMatrixItemFlagFieldIndex.CntId:
					DesetupSyncCountry(true, false);
					break;
				case CrewTrainingMatrixItemFlagFieldIndex.TmiId:
					DesetupSyncCrewTrainingMatrixItem(true, false);
					break;
				case CrewTrainingMatrixItemFlagFieldIndex.TmtId:
					DesetupSyncCrewTrainingMatrixTemplate(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets a related entity property to the passed in value.</summary>
		/// <param name="propertyName">Name of property to set.</param>
		/// <param name="entity">entity to set to the property</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Country":
					this.Country = (CountryEntity)entity;
					break;
				case "CrewTrainingMatrixItem":
					this.CrewTrainingMatrixItem = (CrewTrainingMatrixItemEntity)entity;
					break;
				case "CrewTrainingMatrixTemplate":
					this.CrewTrainingMatrixTemplate = (CrewTrainingMatrixTemplateEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations private collection for the field with the specified name. If the field has no relations, it will return null</summary>
		/// <param name="fieldName">Name of the field to get the relations collection off.</param>
		/// <returns>Null if the field isn't a fk field
		///			 *or*
		///			Private relations collection with relation instances which represent relations this field is part of.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations private collection for the field with the specified name. If the field has no relations, it will return null</summary>
		/// <param name="fieldName">Name of the field to get the relations collection off.</param>
		/// <returns>Null if the field isn't a fk field
		///			 *or*
		///			Private relations collection with relation instances which represent relations this field is part of.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Returns an empty collection, not null, for an unknown name. PrefetchPath getters
			// index [0], so they need one of the three known names.
			RelationCollection relationsToReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Country":
					relationsToReturn.Add(CrewTrainingMatrixItemFlagEntity.Relations.CountryEntityUsingCntId);
					break;
				case "CrewTrainingMatrixItem":
					relationsToReturn.Add(CrewTrainingMatrixItemFlagEntity.Relations.CrewTrainingMatrixItemEntityUsingTmiId);
					break;
				case "CrewTrainingMatrixTemplate":
					relationsToReturn.Add(CrewTrainingMatrixItemFlagEntity.Relations.CrewTrainingMatrixTemplateEntityUsingTmtId);
					break;
				default:
					break;
			}
			return relationsToReturn;
		}
		
		/// <summary>Checks whether the entity has one way set relations (so N:1 and 1:1)
		/// to the entity with the name 'propertyName'. </summary>
		/// <param name="propertyName">entity to check for</param>
		/// <returns>true if N:1 or 1:1 relation to entity with name 'propertyName' is present</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The counter is never incremented, so for a null name the result comes from the base
			// class only.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:		
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Performs the setting of a (single) related entity to this entity using the relation handler.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Field name for which the relation is present. If not known, pass in null.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Country":
					SetupSyncCountry(relatedEntity);
					break;
				case "CrewTrainingMatrixItem":
					SetupSyncCrewTrainingMatrixItem(relatedEntity);
					break;
				case "CrewTrainingMatrixTemplate":
					SetupSyncCrewTrainingMatrixTemplate(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets a related entity from this entity using the relation handler, and optionally signals the other entity which was involved</summary>
		/// <param name="relatedEntity">The related entity to unset</param>
		/// <param name="fieldName">Field name for which the relation is present. If not known, pass in null</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Country":
					DesetupSyncCountry(false, true);
					break;
				case "CrewTrainingMatrixItem":
					DesetupSyncCrewTrainingMatrixItem(false, true);
					break;
				case "CrewTrainingMatrixTemplate":
					DesetupSyncCrewTrainingMatrixTemplate(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities this entity depends on. I.e., entities this entity has to be saved before</summary>
		/// <returns>List of Dependent Relation objects</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities which depend on this entity. I.e., entities which have to be saved after this entity.</summary>
		/// <returns>List of Dependent Relation objects</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			if(_country!=null)
			{
				toReturn.Add(_country);
			}
			if(_crewTrainingMatrixItem!=null)
			{
				toReturn.Add(_crewTrainingMatrixItem);
			}
			if(_crewTrainingMatrixTemplate!=null)
			{
				toReturn.Add(_crewTrainingMatrixTemplate);
			}
			return toReturn;
		}
		
		/// <summary>Gets a clone of the member entity collections of this instance. Used by UnidirectionalCloneEntity() </summary>
		/// <returns>List with clones of the member entity collections of this instance.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Adds the related entities of this object to the serialization data. </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so a
				// round trip drops those links.
				info.AddValue("_country", (!this.MarkedForDeletion?_country:null));
				info.AddValue("_crewTrainingMatrixItem", (!this.MarkedForDeletion?_crewTrainingMatrixItem:null));
				info.AddValue("_crewTrainingMatrixTemplate", (!this.MarkedForDeletion?_crewTrainingMatrixTemplate:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary> Gets all relations of this entity with other entities.</summary>
		/// <returns>List of the relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewTrainingMatrixItemFlagRelations().GetAllRelations();
		}
		

		/// <summary> Determines whether this entity is a subtype</summary>
		/// <returns>true if this entity is a subtype</returns>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty map, so FieldsCustomProperties has a key for each field
			// name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmfActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmfCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmfCreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmfId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmtId", fieldHashtable);
		}
		
		/// <summary> Removes the sync logic for member _country</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field index array names the foreign key field that is reset when resetFKFields
			// is true. The field is nulled after the call, because the call still needs the old
			// reference.
			this.PerformDesetupSyncRelatedEntity(_country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", StaticCrewTrainingMatrixItemFlagRelations.CountryEntityUsingCntIdStatic, true, signalRelatedEntity, "CrewTrainingMatricesItemFlag", resetFKFields, new int[] { (int)CrewTrainingMatrixItemFlagFieldIndex.CntId } );
			_country = null;
		}
		
		/// <summary> setups the sync logic for member _country</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCountry(IEntityCore relatedEntity)
		{
			// Assigning the same instance is a no-op. Otherwise the old link is fully torn down,
			// including its foreign key, before the new entity is attached, so no stale handler or
			// key survives.
			if(_country!=relatedEntity)
			{		
				DesetupSyncCountry(true, true);
				_country = (CountryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", StaticCrewTrainingMatrixItemFlagRelations.CountryEntityUsingCntIdStatic, true, new string[] {  } );
			}
		}

		/// <summary> Called when a PropertyChanged event was raised, so we can check properties of entities we're related to use in the validation tree</summary>
		private void OnCountryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:	
					break;
			}
		}
		/// <summary> Removes the sync logic for member _crewTrainingMatrixItem</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewTrainingMatrixItem(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_crewTrainingMatrixItem, new PropertyChangedEventHandler( OnCrewTrainingMatrixItemPropertyChanged ), "CrewTrainingMatrixItem", StaticCrewTrainingMatrixItemFlagRelations.CrewTrainingMatrixItemEntityUsingTmiIdStatic, true, signalRelatedEntity, "CrewTrainingMatricesItemFlag", resetFKFields, new int[] { (int)CrewTrainingMatrixItemFlagFieldIndex.TmiId } );
			_crewTrainingMatrixItem = null;
		}
		
		/// <summary> setups the sync logic for member _crewTrainingMatrixItem</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewTrainingMatrixItem(IEntityCore relatedEntity)
		{
			if(_crewTrainingMatrixItem!=relatedEntity)
			{		
				DesetupSyncCrewTrainingMatrixItem(true, true);
				_crewTrainingMatrixItem = (CrewTrainingMatrixItemEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewTrainingMatrixItem, new PropertyChangedEventHandler( OnCrewTrainingMatrixItemPropertyChanged ), "CrewTrainingMatrixItem", StaticCrewTrainingMatrixItemFlagRelations.CrewTrainingMatrixItemEntityUsingTmiIdStatic, true, new string[] {  } );
			}
		}

		/// <summary> Called when a PropertyChanged event was raised, so we can check properties of entities we're related to use in the validation tree</summary>
		private void OnCrewTrainingMatrixItemPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:	
					break;
			}
		}
		/// <summary> Removes the sync logic for member _crewTrainingMatrixTemplate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewTrainingMatrixTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_crewTrainingMatrixTemplate, new PropertyChangedEventHandler( OnCrewTrainingMatrixTemplatePropertyChanged ), "CrewTrainingMatrixTemplate", StaticCrewTrainingMatrixItemFlagRelations.CrewTrainingMatrixTemplateEntityUsingTmtIdStatic, true, signalRelatedEntity, "CrewTrainingMatricesItemFlag", resetFKFields, new int[] { (int)CrewTrainingMatrixItemFlagFieldIndex.TmtId } );
			_crewTrainingMatrixTemplate = null;
		}
		
		/// <summary> setups the sync logic for member _crewTrainingMatrixTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewTrainingMatrixTemplate(IEntityCore relatedEntity)
		{
			if(_crewTrainingMatrixTemplate!=relatedEntity)
			{		
				DesetupSyncCrewTrainingMatrixTemplate(true, true);
				_crewTrainingMatrixTemplate = (CrewTrainingMatrixTemplateEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewTrainingMatrixTemplate, new PropertyChangedEventHandler( OnCrewTrainingMatrixTemplatePropertyChanged ), "CrewTrainingMatrixTemplate", StaticCrewTrainingMatrixItemFlagRelations.CrewTrainingMatrixTemplateEntityUsingTmtIdStatic, true, new string[] {  } );
			}
		}

		/// <summary> Called when a PropertyChanged event was raised, so we can check properties of entities we're related to use in the validation tree</summary>
		private void OnCrewTrainingMatrixTemplatePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:	
					break;
			}
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EntityType.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given, and new fields are created only when none are
			// passed.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Returns an instance of the dynamic relations factory class containing the (non-prefetch path) relations available for this entity</summary>
		public static CrewTrainingMatrixItemFlagRelations Relations { get { return new CrewTrainingMatrixItemFlagRelations(); }	}

		/// <summary>Returns the custom properties hashtable which is valid for all instances of this type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }
		
		/// <summary>Returns a bucket with the filter to fetch the related Country entity of this entity.</summary>
		/// <returns>Filled bucket with the filter on the related entity's key.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCountry()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the current CntId. A null key gives a predicate that compares with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.CountryFields.CntId, null, ComparisonOperator.Equal, this.CntId));
			return bucket;
		}

		/// <summary>Returns a bucket with the filter to fetch the related CrewTrainingMatrixItem entity of this entity.</summary>
		/// <returns>Filled bucket with the filter on the related entity's key.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingMatrixItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.CrewTrainingMatrixItemFields.Id, null, ComparisonOperator.Equal, this.TmiId));
			return bucket;
		}

		/// <summary>Returns a bucket with the filter to fetch the related CrewTrainingMatrixTemplate entity of this entity.</summary>
		/// <returns>Filled bucket with the filter on the related entity's key.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingMatrixTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.CrewTrainingMatrixTemplateFields.Id, null, ComparisonOperator.Equal, this.TmtId));
			return bucket;
		}

		/// <summary> Creates a new EntityFactory object which is capable of creating entity factories for this entity.
		/// This method is used by the base class, EntityBase during deserialization of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixItemFlagEntityFactory));	
		}


		/// <summary> Adds the member collections to the collections queue (m_collectionsQueue). They're added as Triple, where
		/// the first param is a bool toCountOnFetch, the 2nd param is an object which represents the 
		/// referenced collection by this entity and the 3rd param is a boolean which says if a delete is needed before a save of the data in the entity.
		/// Default: false. </summary>
		/// <param name="collectionsQueue">Queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member collections from the collections queue (m_collectionsQueue). They are returned Triple, see AddToMemberEntityCollectionsQueue
		/// for more information.</summary>
		/// <param name="collectionsQueue">Queue to get the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Check if the entity has populated EntityCollections for the passed in collectionsQueue
		/// </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return
				false ||base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member collections and prefetch paths queues to enable level 2+ prefetch paths and collections.</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		/// <param name="requiredQueue">Required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Returns a Dictionary instance with related data. Used for merging.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Country", _country);
			toReturn.Add("CrewTrainingMatrixItem", _crewTrainingMatrixItem);
			toReturn.Add("CrewTrainingMatrixTemplate", _crewTrainingMatrixTemplate);
			return toReturn;
		}
		
		/// <summary> Generic event which is raised when the validation state of this entity has changed.</summary>
		public event EventHandler ValidationChanged;

		/// <summary> Gets or sets whether the entity passes custom validation</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}

			set
			{
				// ValidationChanged fires only on a real change of state, so setting the same
				// value twice raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs the custom validation registered for the entity
		/// </summary>
		public bool ValidateThis()
		{
			// Every registered rule runs; a rule that returns null or an empty string counts as
			// passed. Errors are added but never cleared here, so a field error from an earlier
			// run stays until it is cleared elsewhere.
			foreach (var validationRule in _validationRules)
			{
				var errorString = validationRule.Value();
				if (!string.IsNullOrEmpty(errorString))
				{
					this.SetEntityFieldError(validationRule.Key, errorString, false);
					// Raises change notification on the failing field so bound UI picks up the new
					// error.
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity is decided from all per-field errors, including ones set outside these
			// rules, for example through SetRelatedEntityFieldError. A null error map counts as
			// valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit fields by field-name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is touched, whatever its prefix. On this entity only TmfCreatedBy
		/// matches; TmfCreatedDate ends in "Date", not "CreatedOn", so it is never set here.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved through the global service locator on every save, so a container must be
			// configured with an IContextUserService before any save runs, or GetInstance throws.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created-by and created-on are written only while the entity is new, so an update
				// never overwrites who or when the row was first created.
				if (IsNew && fieldName.EndsWith("CreatedBy"))
				{
					// A null UserId leaves the field at whatever value it already holds rather
					// than blanking it. GetCurrentUser is called twice, so both calls must return
					// the same user for the check to match the write.
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				// Uses local time, not UTC, so stamps depend on the server's time zone.
				if (IsNew && fieldName.EndsWith("CreatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
				
				// Updated-by and updated-on are written on every save, new or not.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}
		
		/// <summary>
		/// When true, OnBeforeEntitySave skips SetAuditFields entirely, so any audit values set by
		/// the caller are saved as they stand. Validation and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		
		/// <summary> Called when [before entity save].</summary>
		protected override void OnBeforeEntitySave()
		{
			// The steps run in a fixed order: audit stamping, then validation, then key
			// generation. Audit values are therefore in place when the validation rules read them,
			// and no key is generated for a record that fails validation.
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
				SetAuditFields();

			// A failed validation throws, which aborts the save. The message joins every per-field
			// error on its own line, so it lists all errors, not just the first.
			if (ValidateThis() == false)
			{
				var builder = new StringBuilder();
				// Guards the loop only; the if has no braces, so the foreach is its single
				// statement.
				if (DataErrorInfoErrorsPerField != null)
				foreach (var field in DataErrorInfoErrorsPerField)
				{
					builder.Append(Environment.NewLine);
					builder.Append(field.Value);
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + builder, this);
			}

			// A key is generated only for a new entity with exactly one string primary key that is
			// still null. An empty string counts as a value and is kept, and composite or
			// non-string keys are never generated here.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// Resolved from the service locator like the user service, so an
							// IPrimaryKeyGenerator must be registered. It is looked up only when
							// the key is still null.
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether the standard key format
							// applies. If it does not, the key stays null and the save goes ahead
							// with it.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var key = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key; 
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Lets related entities push an error onto a named field of this entity. The error then
		/// makes the next ValidateThis, and so the next save, fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary> Represents the navigator which is mapped onto the association relation defined between the CrewTrainingMatrixItemFlagEntity and the CountryEntity over the m:1 relation they have, using the relation between the fields: CrewTrainingMatrixItemFlag.CntId - Country.CntId</summary>
		[Browsable(false)]
		public virtual CountryEntity Country
		{
			get	{ return _country; }
			set
			{
				// While deserializing, the reference is attached directly. Otherwise the navigator
				// helper also updates the other side of the relation.
				if(this.IsDeserializing)
				{
					SetupSyncCountry(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewTrainingMatricesItemFlag", "Country", _country, true);
				}
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association relation defined between the CrewTrainingMatrixItemFlagEntity and the CrewTrainingMatrixItemEntity over the m:1 relation they have, using the relation between the fields: CrewTrainingMatrixItemFlag.TmiId - CrewTrainingMatrixItem.Id</summary>
		[Browsable(false)]
		public virtual CrewTrainingMatrixItemEntity CrewTrainingMatrixItem
		{
			get	{ return _crewTrainingMatrixItem; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewTrainingMatrixItem(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewTrainingMatricesItemFlag", "CrewTrainingMatrixItem", _crewTrainingMatrixItem, true);
				}
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association relation defined between the CrewTrainingMatrixItemFlagEntity and the CrewTrainingMatrixTemplateEntity over the m:1 relation they have, using the relation between the fields: CrewTrainingMatrixItemFlag.TmtId - CrewTrainingMatrixTemplate.Id</summary>
		[Browsable(false)]
		public virtual CrewTrainingMatrixTemplateEntity CrewTrainingMatrixTemplate
		{
			get	{ return _crewTrainingMatrixTemplate; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewTrainingMatrixTemplate(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewTrainingMatricesItemFlag", "CrewTrainingMatrixTemplate", _crewTrainingMatrixTemplate, true);
				}
			}
		}
		
		/// <summary> Returns the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixItemFlagEntity; }
		}

	


		/// <summary>Gets the custom properties hashtable which is valid for this instance</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewTrainingMatrixItemFlagEntity.CustomProperties; }
		}
		
		/// <summary> Returns the custom properties hashtables of the fields, which are valid for all instances of this type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable of a field</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewTrainingMatrixItemFlagEntity.FieldsCustomProperties;}
		}

		/// <summary> The CntId property of the Entity CrewTrainingMatrixItemFlag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatricesItemFlag.CntId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 5, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String CntId
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixItemFlagFieldIndex.CntId, true); }
			set	{ SetValue((int)CrewTrainingMatrixItemFlagFieldIndex.CntId, value); }
		}
		/// <summary> The Rowguid property of the Entity CrewTrainingMatrixItemFlag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatricesItemFlag.rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewTrainingMatrixItemFlagFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewTrainingMatrixItemFlagFieldIndex.Rowguid, value); }
		}
		/// <summary> The TmfActive property of the Entity CrewTrainingMatrixItemFlag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatricesItemFlag.TmfActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.Boolean> TmfActive
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewTrainingMatrixItemFlagFieldIndex.TmfActive, false); }
			set	{ SetValue((int)CrewTrainingMatrixItemFlagFieldIndex.TmfActive, value); }
		}
		/// <summary> The TmfCreatedBy property of the Entity CrewTrainingMatrixItemFlag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatricesItemFlag.TmfCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NChar, 30, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String TmfCreatedBy
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixItemFlagFieldIndex.TmfCreatedBy, true); }
			set	{ SetValue((int)CrewTrainingMatrixItemFlagFieldIndex.TmfCreatedBy, value); }
		}
		/// <summary> The TmfCreatedDate property of the Entity CrewTrainingMatrixItemFlag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatricesItemFlag.TmfCreatedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.DateTime> TmfCreatedDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewTrainingMatrixItemFlagFieldIndex.TmfCreatedDate, false); }
			set	{ SetValue((int)CrewTrainingMatrixItemFlagFieldIndex.TmfCreatedDate, value); }
		}
		/// <summary> The TmfId property of the Entity CrewTrainingMatrixItemFlag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatricesItemFlag.TmfId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, True, False</remarks>
		public virtual System.String TmfId
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixItemFlagFieldIndex.TmfId, true); }
			set	{ SetValue((int)CrewTrainingMatrixItemFlagFieldIndex.TmfId, value); }
		}
		/// <summary> The TmiId property of the Entity CrewTrainingMatrixItemFlag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatricesItemFlag.TmiId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String TmiId
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixItemFlagFieldIndex.TmiId, true); }
			set	{ SetValue((int)CrewTrainingMatrixItemFlagFieldIndex.TmiId, value); }
		}
		/// <summary> The TmtId property of the Entity CrewTrainingMatrixItemFlag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatricesItemFlag.TmtId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String TmtId
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixItemFlagFieldIndex.TmtId, true); }
			set	{ SetValue((int)CrewTrainingMatrixItemFlagFieldIndex.TmtId, value); }
		}


		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CountryEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCountry
		{
			// 571 is this entity's type value from LLBLGenProEntityTypeValue. The second number is
			// the related entity's type value and must match that entity's own value.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CountryEntityFactory))), (IEntityRelation)GetRelationsForField("Country")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixItemFlagEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewTrainingMatrixItemEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewTrainingMatrixItem
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixItemEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTrainingMatrixItem")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixItemFlagEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixItemEntity, 0, null, null, null, null, "CrewTrainingMatrixItem", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewTrainingMatrixTemplateEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewTrainingMatrixTemplate
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTrainingMatrixTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixItemFlagEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixTemplateEntity, 0, null, null, null, null, "CrewTrainingMatrixTemplate", RelationType.ManyToOne); }
		}

		/// <summary> The names of the navigator members of this entity.</summary>
		public static class MemberNames
		{
		    public static readonly string Country = "Country";
		    public static readonly string CrewTrainingMatrixItem = "CrewTrainingMatrixItem";
		    public static readonly string CrewTrainingMatrixTemplate = "CrewTrainingMatrixTemplate";
		}

	}
}
