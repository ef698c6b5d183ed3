namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'JsaAuditEventType'.<br/><br/>
	/// 
	/// All properties, which represent database columns, are mapped by convention onto the 
	/// fields of the corresponding table: JsaAuditEventType.<br/><br/>
	/// </summary>
	[global::System.Serializable]
	public class JsaAuditEventTypeEntity : CommonEntityBase
		{
		/// <summary>
		/// Maps a field name to a rule run by ValidateThis. Nothing in this class adds rules, so
		/// with an empty map ValidateThis depends only on errors already recorded.
		/// </summary>
		readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaAuditEventLogEntity>	_jsaAuditEventLogs;
		
		private static global::System.Collections.Generic.Dictionary<string, string>	_customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>	_fieldsCustomProperties;
		private bool _isValid;
		

	#endregion
	
		#region Class Constructors
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static JsaAuditEventTypeEntity()
		{
			// Runs once per AppDomain before any instance exists, so the static dictionaries are
			// never null once an instance has been built.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public JsaAuditEventTypeEntity() : base("JsaAuditEventTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		public JsaAuditEventTypeEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("JsaAuditEventTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this JsaAuditEventTypeEntity</param>
		public JsaAuditEventTypeEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("JsaAuditEventTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="jetId">PK value for JsaAuditEventType which data should be fetched into this JsaAuditEventType object</param>
		public JsaAuditEventTypeEntity(System.String jetId) : base("JsaAuditEventTypeEntity")
		{
			// The key is set after initialization. Setting it before would be overwritten when
			// Fields is created.
			InitClassEmpty(null, null);
			this.JetId = jetId;
		
		}

		/// <summary> CTor</summary>
		/// <param name="jetId">PK value for JsaAuditEventType which data should be fetched into this JsaAuditEventType object</param>
		/// <param name="validator">The custom validator object for this JsaAuditEventTypeEntity</param>
		public JsaAuditEventTypeEntity(System.String jetId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("JsaAuditEventTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.JetId = jetId;

		}
		
		/// <summary>Protected CTor for deserialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected JsaAuditEventTypeEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Under Fast optimization the collection travels through the collections queue
			// methods, not through this info bag. The check here must match the one in
			// GetObjectData, or the named value is missing on read.
			if (SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_jsaAuditEventLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaAuditEventLogEntity>)info.GetValue("_jsaAuditEventLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaAuditEventLogEntity>));
				
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
				
		#endregion
		
			
		/// <summary>Performs the real adding to a member collection, for the 'OneWay' relations. 'Predicate' fks are handled by the property setters.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set the entity to.</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity) 
		{ 
			switch(propertyName)
					{
						case "JsaAuditEventLogs":
							this.JsaAuditEventLogs.Add((JsaAuditEventLogEntity)entity);
							break;
						default:
							OnSetRelatedEntityProperty(propertyName, entity);
							break;
					}
		}
		
		/// <summary> Gets the relations of this entity, with the field name specified</summary>
		/// <returns>The relations object needed to traverse (sub) graphs.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return JsaAuditEventTypeEntity.GetRelationsForField(fieldName);
		}
		internal new static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "JsaAuditEventLogs":
					// Returns an empty collection for any other name.
					// PrefetchPathJsaAuditEventLogs indexes element 0, so renaming this case would
					// make it throw.
					toReturn.Add(Relations.JsaAuditEventLogEntityUsingJetId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks all one way relations defined which are available from this entity on the other entities. This is a 
		/// runtime helper for adding entity framework functionality to this and all other related entities.</summary>
		/// <param name="propertyName">Name of the property to check the one way relations for.</param>
		/// <returns>The result of the base class check, as this entity defines no one way relations of its own.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity defines no one-way relations, so the depth stays 0 and the result always
			// comes from the base class.
			int totalKnownRelationsDepth = 0;
			if(propertyName != null)
			{
				return base.CheckOneWayRelations(propertyName);
			}
			return ((totalKnownRelationsDepth > 0) || base.CheckOneWayRelations(null));
		}

		/// <summary>Performs the real adding of an entity to a member collection, for the 'OneWay' relations. 'Predicate' fks are handled by the property setters.</summary>
		/// <param name="relatedEntity">Entity to add to the collection.</param>
		/// <param name="fieldName">Name of the field on which the new entity's collection should be updated.</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
					{
						case "JsaAuditEventLogs":
							this.JsaAuditEventLogs.Add((JsaAuditEventLogEntity)relatedEntity);
							break;
						default:
							break;
					}
		}
				/// <summary>Performs the real removal of an entity from a member collection, for the 'OneWay' relations. 'Predicate' fks are handled by the property setters.</summary>
		/// <param name="relatedEntity">Entity to remove from the collection.</param>
		/// <param name="fieldName">Name of the field on which the entity's collection should be updated.</param>
		/// <param name="signalRelatedEntityManyToOne">set to true if you want to signal the currently related entity to update its ManyToOne field, otherwise you have to do this yourself.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
					{
						case "JsaAuditEventLogs":
							base.PerformRelatedEntityRemoval(this.JsaAuditEventLogs, relatedEntity, signalRelatedEntityManyToOne);
							break;
						default:
							break;
					}
		}
		
		/// <summary>Gets the entities this entity depends on. This entity has none.</summary>
		/// <returns>An empty list.</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets the single related entities which depend on this entity. This entity has none.</summary>
		/// <returns>An empty list.</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a List of all entity collections stored as member variables in this entity. Only 
		/// 1:n related collections are returned.</summary>
		/// <returns>List with IEntityCollection2 references, referring to all 1:n related entity collections in this entity</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.JsaAuditEventLogs);
			return toReturn;
		}
		
		
			
		/// <summary>Populates the object with the data from the serialization info object</summary>
		/// <param name="info">The serialization info instance to add the serialization information to.</param>
		/// <param name="context">The streaming context object instance to add the streaming context information to.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if (SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Writes null instead of an empty collection, or when the entity is marked for
				// deletion, so the reader gets a null field and creates the collection lazily on
				// access.
				info.AddValue("_jsaAuditEventLogs", ((this._jsaAuditEventLogs!=null) && ((this._jsaAuditEventLogs.Count>0) && !this.MarkedForDeletion))?this._jsaAuditEventLogs:null);
			}
			base.GetObjectData(info, context);
		}
		


		/// <summary>Gets all relations of this entity</summary>
		/// <returns>List of relations the entity named type has.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.JsaAuditEventTypeRelations().GetAllRelations();
		}
					
		/// <summary> Creates a new PredicateExpression which should be used for retrieving related entities from the database for relation
		/// 'JsaAuditEventLog'.</summary>
		/// <returns>Ready to use IPredicateExpression to use in a FetchRelatedEntitiesUsingRelation actioncall.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoJsaAuditEventLogs()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Matches logs whose JetId equals this entity's JetId. For a new entity with no key
			// yet, the compare value is null.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.JsaAuditEventLogFields.JetId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.JetId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaAuditEventTypeEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._jsaAuditEventLogs);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._jsaAuditEventLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaAuditEventLogEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts as populated as soon as the collection object exists, even if it is empty.
			toReturn |= this._jsaAuditEventLogs != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is consumed per collection. When it is false, null is queued,
			// which keeps the positions aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaAuditEventLogEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaAuditEventLogEntityFactory))) : null);
		}

		/// <summary> Gets all the currently related entity collections in this entity.</summary>
		/// <returns>Dictionary with the related data, keyed by member name.</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("JsaAuditEventLogs", this._jsaAuditEventLogs);
			return toReturn;
		}
		
		/// <summary> Initializes all collections and references this entity has to other entities. Should only be called from 
		/// within the constructor.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("JetCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("JetCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("JetId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("JetName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("JetUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("JetUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The custom validator object for this JsaAuditEventTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must exist before InitClassMembers, because dependency injection and
			// completion hooks may read them.
			Fields = fields ?? CreateFields();
            Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.JsaAuditEventTypeRelations Relations
		{
			// Returns a new relations object on every call, so results should not be compared by
			// reference.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.JsaAuditEventTypeRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		#endregion

		#region Custom Relations
		/// <summary>Gets a path referring to a collection of JsaAuditEventLogEntity objects via the relation 'JsaAuditEventLog_'.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathJsaAuditEventLogs
		{
			// 1108 and 1107 are the entity type values of this entity and the related one; 1108
			// equals LLBLGenProEntityTypeValue. They must stay in step with the generated type
			// enumeration.
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaAuditEventLogEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaAuditEventLogEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("JsaAuditEventLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaAuditEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaAuditEventLogEntity, 0, null, null, null, null, "JsaAuditEventLogs", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		#endregion
			
		/// <summary> Generates a hashtable which has as key a fieldname and as value a hashtable with custom properties for that particular field.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return JsaAuditEventTypeEntity.CustomProperties;}
		}
		
		/// <summary> Generates a hashtable which has as key a propertyname and as value a hashtable with custom properties for that particular property.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get	{ return _fieldsCustomProperties;}
		}

		/// <summary> Generates a hashtable which has as key a fieldname and as value a hashtable with custom properties for that particular field.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get	{ return JsaAuditEventTypeEntity.FieldsCustomProperties;}
		}

		/// <summary> The JetCreatedBy property of the Entity JsaAuditEventType</summary>
		public virtual System.String JetCreatedBy
		{
			// Field indexes 0 to 6 follow the alphabetical order registered in
			// SetupCustomPropertyHashtables and created by CreateFields. Reordering either side
			// reads the wrong column.
			get { return (System.String)GetValue(0, true); }
			set	{ SetValue(0, value); }
		}

		/// <summary> The JetCreatedOn property of the Entity JsaAuditEventType</summary>
		public virtual System.DateTime JetCreatedOn
		{
			get { return (System.DateTime)GetValue(1, true); }
			set	{ SetValue(1, value); }
		}

		/// <summary> The JetId property of the Entity JsaAuditEventType</summary>
		public virtual System.String JetId
		{
			get { return (System.String)GetValue(2, true); }
			set	{ SetValue(2, value); }
		}

		/// <summary> The JetName property of the Entity JsaAuditEventType</summary>
		public virtual System.String JetName
		{
			get { return (System.String)GetValue(3, true); }
			set	{ SetValue(3, value); }
		}

		/// <summary> The JetUpdatedBy property of the Entity JsaAuditEventType</summary>
		public virtual System.String JetUpdatedBy
		{
			get { return (System.String)GetValue(4, true); }
			set	{ SetValue(4, value); }
		}

		/// <summary> The JetUpdatedOn property of the Entity JsaAuditEventType</summary>
		public virtual System.DateTime JetUpdatedOn
		{
			get { return (System.DateTime)GetValue(5, true); }
			set	{ SetValue(5, value); }
		}

		/// <summary> The Rowguid property of the Entity JsaAuditEventType</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue(6, true); }
			set	{ SetValue(6, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'JsaAuditEventLogEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(JsaAuditEventLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaAuditEventLogEntity> JsaAuditEventLogs
		{
			// Created on first access, so merely reading this property makes
			// HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<JsaAuditEventLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaAuditEventLogEntityFactory>("JsaAuditEventType", true, false, ref this._jsaAuditEventLogs);	}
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
		
		/// <summary>Returns the EntityType value for this entity.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaAuditEventTypeEntity;}
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Included Code
		
		/// <summary>
		/// Called when [validation changed].
		/// </summary>
		public new event global::System.EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a value indicating whether [is valid entity].
		/// </summary>
		/// <value><c>true</c> if [is valid entity]; otherwise, <c>false</c>.</value>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on a real change of value, so validating twice with the
				// same result raises it once.
				if (_isValid == value)
					return;

				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, System.EventArgs.Empty);
				}
			}
		}
		/// <summary>Validates this instance.</summary>
		/// <returns>Returns true if the state of this instance is valid, false otherwise</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error message, or null or empty when the field passes. A
			// passing rule does not clear an earlier error on its field, so errors persist until
			// cleared elsewhere.
			foreach(var item in _validationRules)
			{
				string errorMessage = item.Value();
				if(!string.IsNullOrEmpty(errorMessage))
				{
					this.SetEntityFieldError(item.Key, errorMessage, false);
					OnPropertyChanged(item.Key);
				}
			}

			// Validity is decided from all recorded field errors, not only those from the rules
			// just run. No rules and no errors gives true.
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		
		/// <summary>
		/// Stamps audit columns found by field-name suffix, not by fixed index. Here JetCreatedBy
		/// and JetCreatedOn are set only while IsNew, and JetUpdatedBy and JetUpdatedOn are set on
		/// every save. Times come from DateTime.Now, which is local server time, not UTC.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved through the global ServiceLocator on each save. This throws if no locator
			// or IContextUserService is registered, so saving needs that registration even when no
			// audit field exists.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if(IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the existing user value in place rather than
						// writing null. The user service is queried twice per matching field.
						if (userService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}
		}
		
		/// <summary>
		/// Get or Set whether to ignore auto auditing fields.
		/// Note: This is not the time stamp field which is still controlled by the database.
		/// </summary>
		/// <value>
		///   <c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Performs steps required before the entity gets persisted to the db 
		/// this includes auto auditing fields and preventing a save if this entity is invalid.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Key generation comes last, after validation passes. An invalid entity therefore
			// throws before a key is requested from the generator.
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				//Benefit from auditing if it is not ignored.
				SetAuditFields();
			}
			
			// Validation runs after the audit stamps are written, so a rule that checks a created
			// or updated field sees the stamped value. Any field error, including one left over
			// from SetRelatedEntityFieldError or from an earlier ValidateThis call, stops the save
			// with an ORMEntityValidationException listing every error, one per line.
			if (!ValidateThis())
			{
				// DataErrorInfoErrorsPerField can not be null if ValidateThis() method renders an error
				var errorsStrb = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						errorsStrb.Append(System.Environment.NewLine);
						errorsStrb.Append(item.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {System.Environment.NewLine}{errorsStrb.ToString()}", this);
			}
			
			// Only a new entity with a single string primary key still left null gets a generated
			// key. A key the caller already set is kept, and composite or non-string keys are
			// never touched. The key is taken from IPrimaryKeyGenerator only when
			// IsEvraToStandardIdentifier accepts this entity; otherwise the key stays null.
			if(this.IsNew)
			{
				//Only apply if it is a new entity.
				//eg: populate primary key if PK only and datatype is string (guid/nextsquarehao)
				if(this.PrimaryKeyFields.Count == 1)
				{
					if(this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						//Only apply if not set already by clients
						if(this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var svc = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							
							//apply only if following convention
							if(svc.IsEvraToStandardIdentifier(this))
							{
								var stdPrimaryKey = svc.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = stdPrimaryKey;
							}
						}	
					}
				}	
			}
		}
		/// <summary>
		/// Sets the RelatedEntity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion Included Code
		public static class MemberNames
        {
            /// <summary>Member name JsaAuditEventLogs.</summary>
            public static readonly string JsaAuditEventLogs = "JsaAuditEventLogs";
        }
	}
}
