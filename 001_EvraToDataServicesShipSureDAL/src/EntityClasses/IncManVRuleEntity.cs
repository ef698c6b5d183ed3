namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;

	using SD.LLBLGen.Pro.ORMSupportClasses;
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using System.ComponentModel;
	using Microsoft.Practices.ServiceLocation;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.Shared.Interfaces;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>Entity class which represents the entity 'IncManVRule'.<br/><br/></summary>
	[Serializable]
	public class IncManVRuleEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManReportRuleEntity> _incManReportRules;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance creation of this entity class.</summary>
		static IncManVRuleEntity()
		{
			// Runs once per type before the first instance is created, so the static dictionaries
			// are ready for every constructor.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public IncManVRuleEntity() : base("IncManVRuleEntity")
		{
			InitClassEmpty(null, null);
		}
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public IncManVRuleEntity(IEntityFields2 fields) : base("IncManVRuleEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this IncManVRuleEntity</param>
		public IncManVRuleEntity(IValidator validator) : base("IncManVRuleEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>
		/// <param name="vrzId">PK value for IncManVRule which data should be fetched into this IncManVRule object</param>
		public IncManVRuleEntity(System.String vrzId) : base("IncManVRuleEntity")
		{
			InitClassEmpty(null, null);
			// Assigning the key only marks the value on a new entity; nothing is fetched here.
			this.VrzId = vrzId;
		}

		/// <summary> CTor</summary>
		/// <param name="vrzId">PK value for IncManVRule which data should be fetched into this IncManVRule object</param>
		/// <param name="validator">The custom validator object for this IncManVRuleEntity</param>
		public IncManVRuleEntity(System.String vrzId, IValidator validator) : base("IncManVRuleEntity")
		{
			InitClassEmpty(validator, null);
			this.VrzId = vrzId;
		}
		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected IncManVRuleEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the related collection is not read here; it is restored
			// through the member-collection queue methods instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._incManReportRules = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManReportRuleEntity>)info.GetValue("_incManReportRules", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManReportRuleEntity>));
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "IncManReportRules":
					this.IncManReportRules.Add((IncManReportRuleEntity)entity);
					break;
				default:
					// Unknown property names are handed to the partial hook rather than ignored.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations collection for the specified fieldName</summary>
		/// <param name="fieldName">Name of the field.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return IncManVRuleEntity.GetRelationsForField(fieldName);
			}

		/// <summary>Gets the relations collection for the specified field</summary>
		/// <param name="fieldName">Name of the field.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "IncManReportRules":
					// The only field with a relation; any other name yields an empty collection.
					relations.Add(IncManVRuleEntity.Relations.IncManReportRuleEntityUsingVrzId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>Check to see if the relation is a one way relation. If so, the related entity set through property $propertyName will be removed as it is no
		/// longer valid, ready for fetch or already fetched.</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// This entity has no one-way relations, so the decision always falls through to the
			// base class.
			return numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.	</summary>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "IncManReportRules":
					this.IncManReportRules.Add((IncManReportRuleEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity.</param>
		/// <param name="fieldName">Name of field that is mapped onto the entity property to unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the removal</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "IncManReportRules":
					base.PerformRelatedEntityRemoval(this.IncManReportRules, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entity references where the entity is depending on (so the entities returned should be save BEFORE this entity)</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this entity references nothing that must be saved before it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a list of all entity references where the entity is a depending on (so the entities returned should be save AFTER this entity)</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Empty, so a recursive save does not order the related report rules after this entity
			// through this list.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a list of all entities contained in members of this entity object (like collections).</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.IncManReportRules);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty or null collection, or any collection on an entity marked for deletion,
				// is written as null, so after deserialization it is recreated lazily rather than
				// carried over.
				info.AddValue("_incManReportRules", ((_incManReportRules!=null) && (_incManReportRules.Count>0) && !this.MarkedForDeletion?_incManReportRules:null));
			}
			base.GetObjectData(info, context);
		}
		/// <summary>Gets all relations of the IncManVRuleEntity as a list of IEntityRelation objects.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new IncManVRuleRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket to fetch the related entities of type 'IncManReportRule'</summary>
		/// <returns>A IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManReportRules()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters report rules by this rule's VrzId; if VrzId is still null, the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(IncManReportRuleFields.VrzId, null, ComparisonOperator.Equal, this.VrzId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of constructing new entity objects</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(IncManVRuleEntityFactory));
			}

		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Queue order must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue; the base class enqueues first, then this
			// entity's single collection.
			collectionsQueue.Enqueue(this._incManReportRules);
		}
		/// <summary>Gets the member collections from the collections queue. Used by deserialization.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues exactly one collection after the base has taken its own, mirroring the
			// enqueue order above.
			this._incManReportRules = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManReportRuleEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member collections.</summary>
		/// <returns>true if populated member collections is present; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts a collection as populated whenever it has been created, even if it holds no
			// entities.
			toReturn |= (this._incManReportRules != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary> Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed from the required queue per collection; when it is false, null
			// is queued and the collection is created later on first access.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManReportRuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(IncManReportRuleEntityFactory))) : null);
		}

		/// <summary>Gets the related data of the specific entity. This is used for dependency injection. Collectionname / Object pairs should be returned for
		/// all properties which have a relation with this entity.</summary>
		/// <entity>The entity to dependency inject.</entity>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("IncManReportRules", _incManReportRules);

			return toReturn;
		}
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this IncManVRuleEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given; only when none are passed is a fresh field set
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are set up only after Fields and Validator are assigned, so dependency
			// injection sees the final fields.
			InitClassMembers();
			OnInitialized();
		}


		#region Custom Property Hashtable Setup

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty property table; none carries any custom property.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VrzCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VrzCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VrzDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VrzIconUrl", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VrzId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VrzIsCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VrzName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VrzUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VrzUpdatedOn", fieldHashtable);
		}

		#endregion

		/// <summary>Returns a new instance of the relations class of this entity</summary>
		/// <returns></returns>
		public static IncManVRuleRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new IncManVRuleRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks> These properties are applied individually to all fields as well, but can be accessed using this property. When multiple field names are
		/// collected in the set of found values for the same key, they're collected comma separated.</remarks>
		public new static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'IncManReportRule'</summary>
		/// <returns></returns>
		public static IPrefetchPathElement2 PrefetchPathIncManReportRules { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManReportRuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(IncManReportRuleEntityFactory))), (IEntityRelation)GetRelationsForField("IncManReportRules")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManVRuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportRuleEntity, 0, null, null, null, null, "IncManReportRules", RelationType.OneToMany); } }
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The returned Hashtable contains custom property values specific for the type of this entity instance. 
		/// The hashtable should be used for filtering entity instances on custom property values.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return IncManVRuleEntity.CustomProperties; } }

		/// <summary>The field custom properties</summary>
		/// <remarks>These properties are applied individually per field. When multiple field names are
		/// collected in the set of found values for the same key, they're collected comma separated. Instead of using this collection explicitly
		/// obtaining the fieldcustomproperties is much easier using the Fields collection, i.e.: eventualResult = IncManVRule.Fields["fieldname"].GetFieldCustomProperty("key");</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>The custom properties for the field in the type of this entity instance.</summary>
		/// <remarks>The returned hashtable is typed on [key] [value] where key is the fieldname and value is a Hashtable containing the fieldcustomproperties. 
		/// The returned hashtable should be used for filtering entity instance fields on custom property values.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return IncManVRuleEntity.FieldsCustomProperties; } }
		/// <summary>Rowguid. </summary>
		/// <remarks>Mapped on  table field: "INC_MAN_VRULE"."ROWGUID". Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)IncManVRuleFieldIndex.Rowguid, true); }
			set	{ SetValue((int)IncManVRuleFieldIndex.Rowguid, value); }
		}

		/// <summary>VrzCreatedBy. </summary>
		/// <remarks>Mapped on  table field: "INC_MAN_VRULE"."VRZ_CREATED_BY". Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VrzCreatedBy
		{
			get { return (System.String)GetValue((int)IncManVRuleFieldIndex.VrzCreatedBy, true); }
			set	{ SetValue((int)IncManVRuleFieldIndex.VrzCreatedBy, value); }
		}

		/// <summary>VrzCreatedOn. </summary>
		/// <remarks>Mapped on  table field: "INC_MAN_VRULE"."VRZ_CREATED_ON". Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime VrzCreatedOn
		{
			get { return (System.DateTime)GetValue((int)IncManVRuleFieldIndex.VrzCreatedOn, true); }
			set	{ SetValue((int)IncManVRuleFieldIndex.VrzCreatedOn, value); }
		}

		/// <summary>VrzDesc. </summary>
		/// <remarks>Mapped on  table field: "INC_MAN_VRULE"."VRZ_DESC". Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VrzDesc
		{
			get { return (System.String)GetValue((int)IncManVRuleFieldIndex.VrzDesc, true); }
			set	{ SetValue((int)IncManVRuleFieldIndex.VrzDesc, value); }
		}

		/// <summary>VrzIconUrl. </summary>
		/// <remarks>Mapped on  table field: "INC_MAN_VRULE"."VRZ_ICON_URL". Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VrzIconUrl
		{
			get { return (System.String)GetValue((int)IncManVRuleFieldIndex.VrzIconUrl, true); }
			set	{ SetValue((int)IncManVRuleFieldIndex.VrzIconUrl, value); }
		}

		/// <summary>VrzId. </summary>
		/// <remarks>Mapped on  table field: "INC_MAN_VRULE"."VRZ_ID". Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String VrzId
		{
			get { return (System.String)GetValue((int)IncManVRuleFieldIndex.VrzId, true); }
			set	{ SetValue((int)IncManVRuleFieldIndex.VrzId, value); }
		}

		/// <summary>VrzIsCancelled. </summary>
		/// <remarks>Mapped on  table field: "INC_MAN_VRULE"."VRZ_IS_CANCELLED". Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean VrzIsCancelled
		{
			get { return (System.Boolean)GetValue((int)IncManVRuleFieldIndex.VrzIsCancelled, true); }
			set	{ SetValue((int)IncManVRuleFieldIndex.VrzIsCancelled, value); }
		}

		/// <summary>VrzName. </summary>
		/// <remarks>Mapped on  table field: "INC_MAN_VRULE"."VRZ_NAME". Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VrzName
		{
			get { return (System.String)GetValue((int)IncManVRuleFieldIndex.VrzName, true); }
			set	{ SetValue((int)IncManVRuleFieldIndex.VrzName, value); }
		}

		/// <summary>VrzUpdatedBy. </summary>
		/// <remarks>Mapped on  table field: "INC_MAN_VRULE"."VRZ_UPDATED_BY". Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VrzUpdatedBy
		{
			get { return (System.String)GetValue((int)IncManVRuleFieldIndex.VrzUpdatedBy, true); }
			set	{ SetValue((int)IncManVRuleFieldIndex.VrzUpdatedBy, value); }
		}

		/// <summary>VrzUpdatedOn. </summary>
		/// <remarks>Mapped on  table field: "INC_MAN_VRULE"."VRZ_UPDATED_ON". Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> VrzUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)IncManVRuleFieldIndex.VrzUpdatedOn, false); }
			set	{ SetValue((int)IncManVRuleFieldIndex.VrzUpdatedOn, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'IncManReportRuleEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(IncManReportRuleEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManReportRuleEntity> IncManReportRules
		{
			// The collection is created on first access and stored in _incManReportRules, so later
			// reads return the same instance.
			get { return GetOrCreateEntityCollection<IncManReportRuleEntity, IncManReportRuleEntityFactory>("IncManVRule", true, false, ref _incManReportRules); }
		}

		/// <summary>Returns the InheritanceHierarchyType enum value value for this Entity class.</summary>
		/// <returns>one of the InheritanceHierarchyType enumvalues.</returns>
		/// <remarks>This value is used during the Fetch and Query routines which are heavily reliant on Inheritance Hierarchies</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this Entity is a subtype</summary>
		/// <returns>true if this Entity is a subtype, false otherwise</returns>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the type of this entity as an integer.</summary>
		/// <remarks>This is the type as defined in the entity model. It is not the ObjectTypeCode as used in the data source!</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// Must match the entity type number used in PrefetchPathIncManReportRules.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManVRuleEntity; }
		}


		/// <summary>Occurs after the entity has been successfully initialized.</summary> 
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
		}

		/// <summary>Occurs when the entity's validation state has changed after a validation.</summary> 
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets a value indicating whether this instance is a valid entity.</summary> 
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when the flag actually changes, so repeated validations
				// with the same outcome raise nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>validates this entity with a delegate method defined in the data layer method define part and applies all errors to the current enity and it's associated entity</summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Runs every registered rule; a rule returning null or empty passes, any other string
			// becomes the error text for the field named by its key. With no rules registered,
			// validity depends only on errors already recorded on the entity.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged on all field errors present, not just those from this pass, so
			// errors set earlier (for example through SetRelatedEntityFieldError) also block a
			// save.
			IsValidEntity = null == DataErrorInfoErrorsPerField || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Keyed by field name, so a second rule for the same field must replace the first rather
		/// than be added alongside it.
		/// </summary>
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Audit Handling (CreatedOn/CreatedBy/UpdateOn/UpdateBy)

		/// <summary>
		/// Stamps audit columns by name suffix rather than by specific property, so any field
		/// ending in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is set. Created* fields are set
		/// only while the entity is new; Updated* fields are set on every save, including the first
		/// insert.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on each save, so a
			// registration for IContextUserService must exist whenever auditing is not bypassed.
			var auditService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var field in Fields.GetFieldNames())
			{
				//Set the created by and on
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// If the current user has no UserId, the CreatedBy field keeps its
						// existing value instead of being overwritten with null.
						if (auditService.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = auditService.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn"))
					{
						// Local server time from DateTime.Now, not UTC.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				//Update field update by and on
				if (field.EndsWith("UpdatedBy"))
				{
					// As with CreatedBy, a missing UserId leaves UpdatedBy unchanged.
					if (auditService.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = auditService.GetCurrentUser().UserId;
					}
				}
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}

			}
		}

		#endregion

		#pragma warning disable 1591
		/// <summary>For on _before entity save, if auto auditing should be ignored</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save hook: fills audit fields unless ByPassAutoAuditing is set, then validates, then
		/// assigns a generated key to a new record. Validation runs after auditing so the stamped
		/// CreatedBy/CreatedOn values are what get checked; an invalid entity throws before any key
		/// is generated.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			//Validate Entity
			if (!ValidateThis())
			{
				// THIS MUST NEVER LEAVE, this is a last ditch go no go for data before it goes to the db
				var exMes = new System.Text.StringBuilder();
				// Every recorded field error is joined into one message, each on its own line, so
				// the exception lists all problems at once instead of only the first.
				if (DataErrorInfoErrorsPerField != null)
					foreach (var pair in DataErrorInfoErrorsPerField)
					{
						exMes.Append(Environment.NewLine);
						exMes.Append(pair.Value);
					}
				// Throwing here aborts the save; the entity itself is passed along so a caller can
				// inspect its field errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + exMes.ToString(), this);                
			}

			// Key generation applies only to new entities with exactly one primary key field of
			// type string whose value is still null. Composite keys, non-string keys and keys the
			// caller already set are left untouched.
			if (this.IsNew)
			{
				var entityKey = ((IEntity2)this).PrimaryKeyFields;
				if (entityKey.Count == 1)
				{
					//Only handle single keys inside auditing (for now...)
					if (entityKey[0].DataType == typeof(string))
					{
						if (entityKey[0].CurrentValue == null)
						{
							var idGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							//Check whether this key is a EvraTo standard key as supported by PrimaryKeyGenerator
							if (idGenerator.IsEvraToStandardIdentifier(this))
							{
								var newIdentifier = idGenerator.GeneratePrimaryKey(this);
								entityKey[0].CurrentValue = newIdentifier;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// To be used only in firing custom logic remote error from websites
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Records an error without going through the validation rules; it still counts against
			// IsValidEntity at the next ValidateThis, which makes the save throw.
			base.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


        /// <summary>
        /// Name constants for related members, so callers can avoid repeating the string literal.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string IncManReportRules = "IncManReportRules";
        }
	}
}
#pragma warning restore
