using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'PpmDesigner'.<br/><br/></summary>
	[Serializable]
	public class PpmDesignerEntity : CommonEntityBase
	{
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		private VesselPartDesignTypeEntity _vesselPartDesignType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		// __LLBLGENPRO_USER_CODE_REGION_END 
        bool _isValid;

        static PpmDesignerEntity()
		{
			SetupCustomPropertyHashtables();
            // __LLBLGENPRO_USER_CODE_REGION_START StaticConstructor
            // __LLBLGENPRO_USER_CODE_REGION_END 
        }

        readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

#region Class Constructors

		/// <summary> Initializes a new instance of the <see cref="PpmDesignerEntity"/> class.</summary>
		public PpmDesignerEntity():base("PpmDesignerEntity")
		{
            InitClassEmpty(null, null);
			// __LLBLGENPRO_USER_CODE_REGION_START DefaultConstructor
// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Initializes a new instance of the <see cref="PpmDesignerEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PpmDesignerEntity(IEntityFields2 fields):base("PpmDesignerEntity")
		{
            InitClassEmpty(null, fields);
			// __LLBLGENPRO_USER_CODE_REGION_START FieldsConstructor
// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Initializes a new instance of the <see cref="PpmDesignerEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PpmDesignerEntity</param>
		public PpmDesignerEntity(IValidator validator):base("PpmDesignerEntity")
		{
            InitClassEmpty(validator, null);
			// __LLBLGENPRO_USER_CODE_REGION_START ValidatorConstructor
// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Initializes a new instance of the <see cref="PpmDesignerEntity"/> class. This Constructor is used for entities with pk type field(s)</summary>
		/// <param name="pdsId">PK value for PpmDesigner which data should be fetched into this PpmDesigner object</param>
		public PpmDesignerEntity(System.String pdsId):base("PpmDesignerEntity")
		{
            InitClassEmpty(null, null);
			// Sets the key on an otherwise empty new entity; this alone does not load stored data.
			this.PdsId = pdsId;
		}

		/// <summary> Initializes a new instance of the <see cref="PpmDesignerEntity"/> class. This Constructor is used for entities with pk type field(s)</summary>
		/// <param name="pdsId">PK value for PpmDesigner which data should be fetched into this PpmDesigner object</param>
		/// <param name="validator">The custom validator object for this PpmDesignerEntity</param>
		public PpmDesignerEntity(System.String pdsId, IValidator validator):base("PpmDesignerEntity")
		{
            InitClassEmpty(validator, null);
			this.PdsId = pdsId;
		}

		/// <summary> Initializes a new instance of the <see cref="PpmDesignerEntity"/> class.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		/// <remarks>Required for deserialization support</remarks>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected PpmDesignerEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run on this deserialization path, so the rules dictionary
			// is recreated here; ValidateThis would otherwise throw on a null dictionary.
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// With Fast serialization optimization this related entity is not read here, so a
				// deserialized copy arrives without it and GetObjectData writes nothing for it
				// under that mode either.
				_vesselPartDesignType = (VesselPartDesignTypeEntity)info.GetValue("_vesselPartDesignType", typeof(VesselPartDesignTypeEntity));
				if(_vesselPartDesignType!=null)
				{
					// Re-attaches the AfterSave handler, since event subscriptions are not carried
					// through serialization; without it this entity would not react when the
					// related type is saved.
					_vesselPartDesignType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs only after the related reference is restored, so field info can be repaired
				// against the rebuilt object graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}
#endregion

		/// <summary>Performs the desync setup when a FK field has been set in this entity, which will result in the entity property referenced by the FK field to be changed.</summary>
		/// <param name="fieldIndex">Index of the field which was set.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PpmDesignerFieldIndex)fieldIndex)
			{
				case PpmDesignerFieldIndex.EdtId:
					// Setting EdtId directly drops the in-memory VesselPartDesignType reference
					// but keeps the FK value just set (resetFKFields false), so the object and the
					// key cannot disagree.
					DesetupSyncVesselPartDesignType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data-binding.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VesselPartDesignType":
					VesselPartDesignType = (VesselPartDesignTypeEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a 1:n relationship, where the entity related to is the PK side of the relationship.</summary>
		/// <param name="fieldName">Name of the field which is mapped onto a (single) related entity.</param>
		/// <returns>Collection with relations which represent the relationship mapped onto the field specified. If fieldname is empty, it will return all 1:n and 1:1 relations this entity has.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PpmDesignerEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a 1:n relationship, where the entity related to is the PK side of the relationship.</summary>
		/// <param name="fieldName">Name of the field which is mapped onto a (single) related entity.</param>
		/// <returns>Collection with relations which represent the relationship mapped onto the field specified. If fieldname is empty, it will return all 1:n and 1:1 relations this entity has.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "VesselPartDesignType":
					toReturn.Add(Relations.VesselPartDesignTypeEntityUsingEdtId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// returns if this entity has any single-sided relations 
		/// </summary>
		/// <param name="propertyName">Name of the property mapped onto the relation for which it should be checked if it's a one way relation. If null, it
		/// checks if this entity has any single-sided relations </param>
		/// <returns>true if the relation is a single sided relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			// Null is turned into an empty string because switch on a null string would match no
			// case; only the base answer matters since this entity declares no one-way relations.
			switch(propertyName != null ? propertyName : "")
			{
				default:
					return (numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName));
			}
		}
		/// <summary>Sets the member entity reference to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity. Can be typed NULL.</param>
		/// <param name="fieldName">Name of field which represents the related property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesselPartDesignType":
					SetupSyncVesselPartDesignType(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Sets to null the reference to the member entity specified.</summary>
		/// <param name="relatedEntity">Entity to set to NULL.</param>
		/// <param name="fieldName">Name of field which represents the related property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <c>true</c> it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesselPartDesignType":
					// Here the FK field EdtId is reset along with the reference, unlike the
					// FK-change path which keeps the newly set value.
					DesetupSyncVesselPartDesignType(false, true);
					break;
				default:
					break;
			}
		}


		/// <summary> Gets the dependent entities.</summary>
		/// <returns>List of IEntity2 instances which are related to this Entity instance, and have to be persisted before this Entity instance can be persisted</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>Gets the dependent entities (entities which have to be saved after this Entity)</summary>
		/// <returns>List of IEntity2 instances which are related to this Entity instance, and have to be persisted after this Entity instance has been persisted</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The related type is listed as saved after this record, so a recursive save also
			// persists changes made on it.
			if(_vesselPartDesignType!=null)
			{
				toReturn.Add(_vesselPartDesignType);
			}
			return toReturn;
		}


		/// <summary> Gets all related data objects, which have been marked as dirty to save. This method is only usable when called from a Unit Of Work save
		/// operation.</summary>
		/// <returns>A list of lists. Every aggregate pattern in this entity has its own list, containing all entity objects to save.</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Populates the serialization info with the data of this entity.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes a null reference, so the related type
				// is not carried along with a record about to be removed.
				info.AddValue("_vesselPartDesignType", (!this.MarkedForDeletion?_vesselPartDesignType:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmDesignerRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselPartDesignType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselPartDesignType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches VesselPartDesignType rows on this record's current EdtId; a null EdtId gives
			// a predicate that compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselPartDesignTypeFields.EdtId, null, ComparisonOperator.Equal, this.EdtId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmDesignerEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("VesselPartDesignType", _vesselPartDesignType);
			return toReturn;
		}
#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables() 
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every field gets an empty per-field table, so lookups by these names in
			// FieldsCustomProperties always find an entry.
			_fieldsCustomProperties.Add("EdtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
#endregion

		/// <summary>Removes the sync logic for member _vesselPartDesignType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselPartDesignType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselPartDesignType, new PropertyChangedEventHandler( OnVesselPartDesignTypePropertyChanged ), "VesselPartDesignType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmDesignerRelations.VesselPartDesignTypeEntityUsingEdtIdStatic, true, signalRelatedEntity, "PpmDesigners", resetFKFields, new int[] { (int)PpmDesignerFieldIndex.EdtId } );
			_vesselPartDesignType = null;
		}
		/// <summary>setups the sync logic for member _vesselPartDesignType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type EntityBase</param>
		private void SetupSyncVesselPartDesignType(IEntityCore relatedEntity)
		{
			// Re-assigning the same instance is a no-op; going on would detach and reattach
			// handlers and clear EdtId for nothing.
			if(_vesselPartDesignType==relatedEntity)
			{
				return;
			}
			// The old reference is detached and its FK reset before the new one is attached, so
			// change handlers from the previous instance never stay subscribed.
			DesetupSyncVesselPartDesignType(true, true);
			_vesselPartDesignType = (VesselPartDesignTypeEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vesselPartDesignType, new PropertyChangedEventHandler( OnVesselPartDesignTypePropertyChanged ), "VesselPartDesignType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmDesignerRelations.VesselPartDesignTypeEntityUsingEdtIdStatic, true, new string[] { } );
		}
		
		/// <summary>Handles property change notifications which were relayed by _vesselPartDesignType instance through the global change event store</summary>
		/// <param name="sender">object which fired the event</param>
		/// <param name="e">Eventargs instance containing the event data.</param>
		private void OnVesselPartDesignTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator to use</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields win; CreateFields is only called when none are given, which keeps
			// values passed through the fields constructor.
			this.Fields = fields ?? CreateFields();

			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PpmDesignerRelations Relations
		{
			// A new relations object is built on every access, so callers should not expect the
			// same instance twice.
			get	{ return new PpmDesignerRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselPartDesignType' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselPartDesignType
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for
			// "VesselPartDesignType"; renaming that case would make this throw.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselPartDesignTypeEntityFactory))),	(IEntityRelation)GetRelationsForField("VesselPartDesignType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmDesignerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPartDesignTypeEntity, 0, null, null, null, null, "VesselPartDesignType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The EdtId property of the Entity PpmDesigner</summary>
		public virtual System.String EdtId
		{
			get { return (System.String)GetValue((int)PpmDesignerFieldIndex.EdtId, true); }
			set	{ SetValue((int)PpmDesignerFieldIndex.EdtId, value); }
		}

		/// <summary> The PdsId property of the Entity PpmDesigner</summary>
		public virtual System.String PdsId
		{
			get { return (System.String)GetValue((int)PpmDesignerFieldIndex.PdsId, true); }
			set	{ SetValue((int)PpmDesignerFieldIndex.PdsId, value); }
		}

		/// <summary> The PdsUpdatedBy property of the Entity PpmDesigner</summary>
		public virtual System.String PdsUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmDesignerFieldIndex.PdsUpdatedBy, true); }
			set	{ SetValue((int)PpmDesignerFieldIndex.PdsUpdatedBy, value); }
		}

		/// <summary> The PdsUpdatedOn property of the Entity PpmDesigner</summary>
		public virtual System.DateTime PdsUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmDesignerFieldIndex.PdsUpdatedOn, true); }
			set	{ SetValue((int)PpmDesignerFieldIndex.PdsUpdatedOn, value); }
		}

		/// <summary> The PgrId property of the Entity PpmDesigner</summary>
		public virtual System.String PgrId
		{
			get { return (System.String)GetValue((int)PpmDesignerFieldIndex.PgrId, true); }
			set	{ SetValue((int)PpmDesignerFieldIndex.PgrId, value); }
		}

		/// <summary> The Rowguid property of the Entity PpmDesigner</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmDesignerFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmDesignerFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'VesselPartDesignTypeEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VesselPartDesignTypeEntity VesselPartDesignType
		{
			get	{ return _vesselPartDesignType; }
			set
			{
				// During deserialization the navigator path is skipped and sync is wired directly,
				// because the other side may not be fully rebuilt yet.
				if(this.IsDeserializing)
				{
					SetupSyncVesselPartDesignType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmDesigners", "VesselPartDesignType", _vesselPartDesignType, true); 
				}
			}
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
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmDesignerEntity; }
		}
		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

				#region Custom Methods
				#region Included Code

				#endregion

				public bool IsValidEntity
				{
					get { return _isValid; }
					set
					{
						// The event fires only on a real change, so repeated validations with the
						// same outcome raise nothing.
						if (_isValid != value)
						{
							_isValid = value;
							ValidationChanged?.Invoke(this, EventArgs.Empty);
						}
					}
				}

				public event EventHandler ValidationChanged;
				/// <summary>
				/// Runs every rule and records each non-empty message as a field error; the entity
				/// counts as valid only when no field errors remain, including ones set earlier by
				/// SetRelatedEntityFieldError. An empty rules dictionary leaves validity to those
				/// existing errors alone.
				/// </summary>
				public bool ValidateThis()
				{
					foreach (var rule in _validationRules)
					{
						var isValidValue = rule.Value();
						// A null or empty return from a rule means that rule passed.
						if (!string.IsNullOrEmpty(isValidValue))
						{
							SetEntityFieldError(rule.Key, isValidValue, false);
							OnPropertyChanged(rule.Key);
						}
					}
					// A null error dictionary is treated the same as an empty one, meaning valid.
					this.IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

					return this.IsValidEntity;
				}

				/// <summary>
				/// Stamps audit fields by name suffix, so any field ending in CreatedBy, CreatedOn,
				/// UpdatedBy or UpdatedOn is filled, whatever its prefix; here PdsUpdatedBy and
				/// PdsUpdatedOn match.
				/// </summary>
				private void SetAuditFields()
				{
					EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();


					foreach (var fieldname in this.Fields.GetFieldNames())
					{
						// Created fields are written only for new records, while Updated fields
						// are written on every save.
						if (this.IsNew)
						{
							if (fieldname.EndsWith("CreatedBy"))
							{
								// A null user id leaves the existing value untouched instead of
								// overwriting it with null.
								if (contextUserService.GetCurrentUser().UserId != null)
								{
									this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
								}
							}
							if (fieldname.EndsWith("CreatedOn"))
							{
								// Local time from DateTime.Now is stored, not UTC.
								this.Fields[fieldname].CurrentValue = DateTime.Now;

							}
						}

						if (fieldname.EndsWith("UpdatedBy"))
						{
							if (contextUserService.GetCurrentUser().UserId != null)
							{
								this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
							}
						}
						if (fieldname.EndsWith("UpdatedOn"))
						{
							this.Fields[fieldname].CurrentValue = DateTime.Now;
						}
					}

				}

				/// <summary>
				/// When true, no audit fields are stamped on save; validation and key generation
				/// still run.
				/// </summary>
				public bool ByPassAutoAuditing
				{
					get;
					set;
				}

				/// <summary>
				/// Order matters: audit fields are set before validation so rules see the stamped
				/// values, and the key is generated last so an invalid record never consumes a new
				/// key.
				/// </summary>
				protected override void OnBeforeEntitySave()
				{
					base.OnBeforeEntitySave();
					if (!ByPassAutoAuditing)
					{
						SetAuditFields();
					}

					// Any failed rule stops the save with an exception listing each field error on
					// its own line.
					if (!(this.ValidateThis()))
					{
						var sb = new System.Text.StringBuilder();
						if (this.DataErrorInfoErrorsPerField != null)
						{
							foreach (var kvp in this.DataErrorInfoErrorsPerField)
							{
								sb.Append(Environment.NewLine);
								sb.Append(kvp.Value);
							}
						}
						throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
					}
					//unique key generation

					if (this.IsNew)
					{
						// Keys are generated only for a single string key field left null on a new
						// record; composite keys, non-string keys and keys already set are never
						// touched.
						if (this.PrimaryKeyFields.Count == 1) //add one pk, not double/triple fields pk
						{
							if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
							{
								if (this.PrimaryKeyFields[0].CurrentValue == null)
								{
									var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

									// The generator decides whether this entity uses the standard
									// identifier; if it does not, the key stays null and the save
									// proceeds without one.
									if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
									{
										string newPrimaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
										this.PrimaryKeyFields[0].CurrentValue = newPrimaryKey;
									}
								}

							}
						}
					}
				}

				/// <summary>
				/// Lets code outside the entity attach an error to a field and notify bindings, and
				/// that error then makes ValidateThis report invalid.
				/// </summary>
				public void SetRelatedEntityFieldError(string fieldname, string result)
				{
					this.SetEntityFieldError(fieldname, result, false);
					this.OnPropertyChanged(fieldname);
				}
                #endregion
        // __LLBLGENPRO_USER_CODE_REGION_START CustomMethods
        // __LLBLGENPRO_USER_CODE_REGION_END

        #region Included Code
        #endregion

        #region Included Constants
        /// <summary> Member names as string constants, similar to a enum, which represent the member names of this entity. These
        /// constants can be useful for usage with for example the IEntity.GetCurrentFieldValue(string) method.
        /// </summary>
        public static class MemberNames
		{
			/// <summary>Member name VesselPartDesignType</summary>
			public static readonly string VesselPartDesignType = "VesselPartDesignType";
		}
		#endregion
	}
}
