namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MocAuditEventType'.<br/><br/></summary>
	[System.Serializable]
	public class MocAuditEventTypeEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocAuditEventLogEntity> _mocAuditEventLogs;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null/empty when the field
		/// passes.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		/// <summary>
		/// This backs IsValidEntity. It starts false, so an entity counts as invalid until
		/// ValidateThis runs.
		/// </summary>
		private bool _isValid;
		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static MocAuditEventTypeEntity()
		{
			// Runs once per type before first use, so the dictionaries are shared by every
			// instance. Changes made through CustomProperties or FieldsCustomProperties affect all
			// of them.
			SetupCustomPropertyHashtables();
		}


		/// <summary>CTor</summary>
		public MocAuditEventTypeEntity():base("MocAuditEventTypeEntity")
		{
			// Starts as a new, empty entity with no validator.
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object. The new entity will use this object as its Fields container.</param>
		public MocAuditEventTypeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("MocAuditEventTypeEntity")
		{
			// The given fields become this entity's own field container rather than a template for
			// new ones.
			InitClassEmpty(null, fields);
		}
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this MocAuditEventTypeEntity</param>
		public MocAuditEventTypeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("MocAuditEventTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary>CTor for PK fields</summary>
		public MocAuditEventTypeEntity(System.String maeId): base("MocAuditEventTypeEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization because Fields does not exist until
			// InitClassEmpty has run.
			MaeId = maeId;
		}
		/// <summary>CTor for PK fields</summary>
		public MocAuditEventTypeEntity(System.String maeId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator): base("MocAuditEventTypeEntity")
		{
			InitClassEmpty(validator, null);
			// Same order as the single-key constructor: initialize first, then assign the key.
			MaeId = maeId;
		}
		/// <summary>Private CTor for deserialization</summary>
		/// <exception cref="T:System.Runtime.Serialization.SerializationException">It is a runtime exception.</exception>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Any exception thrown during deserialization will be wrapped into a SerializationException")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected MocAuditEventTypeEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// This mirrors GetObjectData. The "_mocAuditEventLogs" entry exists only when the
			// writer was also not in Fast mode, so changing one side alone makes info.GetValue
			// throw a SerializationException.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_mocAuditEventLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocAuditEventLogEntity>)info.GetValue("_mocAuditEventLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocAuditEventLogEntity>));
				// Runs after the collection is restored so the fixup sees the related entities as
				// well as the field data.
				this.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}

			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "MocAuditEventLogs":
					// The cast throws InvalidCastException if the entity passed is not a
					// MocAuditEventLogEntity.
					this.MocAuditEventLogs.Add((MocAuditEventLogEntity)entity);
					break;
				default:
					// Unknown property names are handed to OnSetRelatedEntityProperty instead of
					// being ignored.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity to the entity specified by the field specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the relations this entity has to the other entity, or an empty relation collection.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity to the entity specified by the field specified. (Static method)</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the relations this entity has to the other entity, or an empty relation collection.</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// Any name other than "MocAuditEventLogs" yields an empty collection rather than an
			// error.
			switch(fieldName)
			{
				case "MocAuditEventLogs":
					toReturn.Add(Relations.MocAuditEventLogEntityUsingMaeId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the propertyname specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the relation is one way and the opposite relation isn't available, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// numberOfOneWayRelations is always 0 here, so the answer comes from the base
					// class alone.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "MocAuditEventLogs":
					// Used by prefetch paths. Names that are not matched are silently ignored.
					this.MocAuditEventLogs.Add((MocAuditEventLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entities it was removed from.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "MocAuditEventLogs":
					// Removal goes through the base so the removed log entity can be told of the
					// relation change when signalRelatedEntityManyToOne is true.
					base.PerformRelatedEntityRemoval(this.MocAuditEventLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the related entities this entity depends on through a PK/FK relation. Referential constraints in the DB have to be met</summary>
		/// <returns>the list of depending related entities</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// This entity depends on no other entity through a foreign key, so nothing has to be
			// saved before it.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the related entities which depend on this entity through a PK/FK relation. Referential constraints in the DB have to be met</summary>
		/// <returns>the list of dependent related entities</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// The log entries are not listed here. They are reached through
			// GetMemberEntityCollections instead.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related data objects, related to this entity</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// The getter creates the collection if needed, so this list never holds a null entry.
			toReturn.Add(this.MocAuditEventLogs);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// This check must match the one in the deserialization constructor. Under Fast
			// optimization neither side touches the "_mocAuditEventLogs" entry, so the two stay
			// symmetric.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// The collection is written only when it holds items and the entity is not marked
				// for deletion; otherwise null is stored, and the MocAuditEventLogs getter creates
				// an empty collection later on first access.
				info.AddValue("_mocAuditEventLogs", ((_mocAuditEventLogs!=null) && (_mocAuditEventLogs.Count>0) && !this.MarkedForDeletion)?_mocAuditEventLogs:null);
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Creates the Relations collection with all the relations this Entity type has.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.MocAuditEventTypeRelations().GetAllRelations();
		}

		#region Custom Entity code

		/// <summary>gets the resultset of the relation used to fetch the referenced entity collection 'MocAuditEventLogs'.<br/><br/></summary>
		/// <returns>Relation collection object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMocAuditEventLogs()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Log entries are matched on their MaeId equal to this entity's MaeId. For a new
			// entity whose key has not yet been generated, the compared value is null.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocAuditEventLogFields.MaeId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MaeId));

			return bucket;
		}

		#endregion

		/// <summary>Creates a new IEntityFactory instance which is capable of creating new entities of the same type as this entity.</summary>
		/// <returns></returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MocAuditEventTypeEntityFactory));
		}


		/// <summary>Adds the member entity collections queue to the parent queue, for recursive saving. Used by SaveEntity() </summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// The base enqueues first and this class enqueues second.
			// GetFromMemberEntityCollectionsQueue must dequeue in exactly the same order, or
			// collections are assigned to the wrong members.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// A null collection is still enqueued, so the queue position stays aligned with the
			// dequeue in GetFromMemberEntityCollectionsQueue.
			collectionsQueue.Enqueue(_mocAuditEventLogs);
		}


		/// <summary>Gets the member entity collections queue from the parent queue, for recursive fetching. Used by FetchUsingPK()</summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeued item may be null when no collection was created for this member; the
			// getter then creates one on demand.
			_mocAuditEventLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocAuditEventLogEntity>)collectionsQueue.Dequeue();
		}


		/// <summary>Determines whether this instance has populated any of its Member entity collections.</summary>
		/// <returns>
		/// 	<c>true</c> if this instance has populated any of its Member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This counts as populated as soon as the collection object exists, even when it holds
			// no items.
			toReturn |= (_mocAuditEventLogs != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Creates the member entity collections queue which are persisted and/or fetched after this entity.</summary>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			// Let the base consume its entries from requiredQueue first. One bool is then dequeued
			// here per member collection, in declaration order.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// When the flag is false, null is enqueued instead of an empty collection, so the slot
			// count still matches what AddToMemberEntityCollectionsQueue produces.
			collectionsQueue.Enqueue(requiredQueue.Dequeue()? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocAuditEventLogEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MocAuditEventLogEntityFactory))): null);
		}
		/// <summary>Gets all related data objects, related to this entity which have to be refetched (only its PK fields returned from the DB, the rest is NULL) after a save.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// This may add null when the collection was never created.
			toReturn.Add("MocAuditEventLogs", _mocAuditEventLogs);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so any code in that
			// hook can use the injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// The keys must equal the entity field names, because FieldsCustomProperties is looked
			// up by field name.
			_fieldsCustomProperties.Add("MaeCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MaeCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MaeEventName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MaeId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MaeUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MaeUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MocAuditEventTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as-is; new fields are built only when none is
			// given.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and means no custom validator.
			this.Validator = validator;
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}


		/// <summary>Creates a new instance of the relations class for this entity</summary>
		/// <value>Relations collection object containing meta-data about the relationships available for this entity</value>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.MocAuditEventTypeRelations Relations
		{
			// Each access builds a new relations object, so a reference kept by a caller is not
			// shared with later calls.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.MocAuditEventTypeRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered mutable. Changing properties in the dictionary will affect the library!</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
		    get { return _customProperties; }
		}

		/// <summary>Gets a prefetch path element, containing elements to be prefetched for the collection field: MocAuditEventLogs</summary>
		/// <remarks>This method is equivalent to MocAuditEventLogs</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMocAuditEventLogs
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocAuditEventLogEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MocAuditEventLogEntityFactory))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("MocAuditEventLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocAuditEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocAuditEventLogEntity, 0, null, null, null, null, "MocAuditEventLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered mutable. Changing properties in the dictionary will affect the library!</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			// This returns the same shared static dictionary as CustomProperties.
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary should be accessed using a key which is the same as the fieldname of the field you want the custom properties from. It will return a Dictionary which contains the properties.</summary>
		/// <remarks>The data returned from this property should be considered mutable. Changing properties in the dictionary will affect the library! The propertydictionary returned could be null, if no custom properties are available for that field.</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
		    get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Dictionary should be accessed using a key which is the same as the fieldname of the field you want the custom properties from. It will return a Dictionary which contains the properties.</summary>
		/// <remarks>The data returned from this property should be considered mutable. Changing properties in the dictionary will affect the library! The property dictionary returned could be null, if no custom properties are available for that field.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
		    // This returns the same shared static dictionary as FieldsCustomProperties.
		    get { return FieldsCustomProperties; }
		}

		/// <summary>The MaeCreatedBy property of the Entity MocAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOC_AUDIT_EVENT_TYPE"."mae_created_by".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MaeCreatedBy
		{
			// The second argument asks for the field's default value when it is null, so unset
			// string fields read back through this getter.
			get { return (System.String)GetValue((int)MocAuditEventTypeFieldIndex.MaeCreatedBy, true); }
			set	{ SetValue((int)MocAuditEventTypeFieldIndex.MaeCreatedBy, value);}
		}

		/// <summary>The MaeCreatedOn property of the Entity MocAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOC_AUDIT_EVENT_TYPE"."mae_created_on".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime MaeCreatedOn
		{
			get { return (System.DateTime)GetValue((int)MocAuditEventTypeFieldIndex.MaeCreatedOn, true); }
			set	{ SetValue((int)MocAuditEventTypeFieldIndex.MaeCreatedOn, value);}
		}

		/// <summary>The MaeEventName property of the Entity MocAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOC_AUDIT_EVENT_TYPE"."mae_event_name".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MaeEventName
		{
			get { return (System.String)GetValue((int)MocAuditEventTypeFieldIndex.MaeEventName, true); }
			set	{ SetValue((int)MocAuditEventTypeFieldIndex.MaeEventName, value);}
		}

		/// <summary>The MaeId property of the Entity MocAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOC_AUDIT_EVENT_TYPE"."mae_id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String MaeId
		{
			// MaeId is the primary key, stored as NVarChar with length 20, so generated or
			// assigned keys must fit in 20 characters.
			get { return (System.String)GetValue((int)MocAuditEventTypeFieldIndex.MaeId, true); }
			set	{ SetValue((int)MocAuditEventTypeFieldIndex.MaeId, value);}
		}

		/// <summary>The MaeUpdatedBy property of the Entity MocAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOC_AUDIT_EVENT_TYPE"."mae_updated_by".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MaeUpdatedBy
		{
			get { return (System.String)GetValue((int)MocAuditEventTypeFieldIndex.MaeUpdatedBy, true); }
			set	{ SetValue((int)MocAuditEventTypeFieldIndex.MaeUpdatedBy, value);}
		}

		/// <summary>The MaeUpdatedOn property of the Entity MocAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOC_AUDIT_EVENT_TYPE"."mae_updated_on".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime MaeUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)MocAuditEventTypeFieldIndex.MaeUpdatedOn, true); }
			set	{ SetValue((int)MocAuditEventTypeFieldIndex.MaeUpdatedOn, value);}
		}

		/// <summary>The Rowguid property of the Entity MocAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MOC_AUDIT_EVENT_TYPE"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is mapped as not nullable.
			get { return (System.Guid)GetValue((int)MocAuditEventTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MocAuditEventTypeFieldIndex.Rowguid, value);}
		}

		/// <summary>Gets the collection of related entities of type 'MocAuditEventLogEntity' which have a n:1 relation with this entity. (one 'MocAuditEventTypeEntity' Has 0..n 'MocAuditEventLogEntity' entities)</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(MocAuditEventLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocAuditEventLogEntity> MocAuditEventLogs
		{
			// Creates the collection on first access and stores it in _mocAuditEventLogs, so later
			// calls return the same instance.
			get { return GetOrCreateEntityCollection<MocAuditEventLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MocAuditEventLogEntityFactory>("MocAuditEventType", true, false, ref _mocAuditEventLogs); }
		}


		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary> Gets a value indicating whether this Entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of this entity instance. It will return the actual entity type enum value, so in case of a subtype in a TargetPerEntity hierarchy, it will return its own type.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocAuditEventTypeEntity; }
		}




		///<summary> Called when the construction of this instance has completed, but just before sealing</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();



			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#region Custom Entity Saving Logic

		/// <summary>
		/// Occurs when the IsValidEntity property for this instance has changed.
		/// </summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets if this instance is a valid entity.
		/// </summary>
		/// <returns></returns>
		public bool IsValidEntity
		{
			get { return _isValid; } set
			{
				// The event fires only on an actual change, so repeated validations with the same
				// outcome raise nothing.
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null)
					ValidationChanged(this, System.EventArgs.Empty);
			}
		}

		/// <summary>
		/// Validates all of the validation rules
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// A rule reports failure by returning a non-empty message; null or empty counts as a
			// pass. Errors are only added here, never cleared, so a field that failed earlier
			// stays in error until it is cleared elsewhere.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The error is keyed by the rule's key, so that key should be a field name for
					// the error to attach to the right field.
					this.SetEntityFieldError(rule.Key, result, false);
					// Raising PropertyChanged lets bound UI pick up the new field error.
					OnPropertyChanged(rule.Key);

				}
			}
			// Validity is derived from all recorded field errors, not just the rules run in this
			// call. No recorded errors, or a null error store, means valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Audit fields are found by name suffix, so any field whose name ends in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is set. Here that means MaeCreatedBy, MaeCreatedOn,
		/// MaeUpdatedBy and MaeUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
									.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();


			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new, so later saves keep the
				// original creator and time.
				if (this.IsNew)
				{

					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps whatever value it
						// already had rather than being cleared.
						if (userService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// This uses local server time (DateTime.Now), not UTC.
						this.Fields[fieldName].CurrentValue = System.DateTime.Now;
					}

				}

				// Updated fields are stamped on every save, including the first insert. A new
				// record therefore gets matching created and updated values.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether this instance should by pass auto auditing
		/// </summary>
		/// <value>
		///   <c>true</c> if [by pass auto auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// a method that is raised before entity save
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Audit stamping runs before validation, so rules see the filled-in audit values. Key
			// generation runs last, so on a new entity the primary key may still be null while the
			// rules execute.
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, the caller must set the audit fields itself;
			// nothing here fills them.
			if (!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Any field error present at this point aborts the save by throwing. That includes
			// errors set earlier through SetRelatedEntityFieldError, not only those raised by the
			// rules.
			if (!ValidateThis())
			{
				var sb = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var validationError in this.DataErrorInfoErrorsPerField)
					{
						// Each field error goes on its own line after the fixed message. For two
						// errors the text becomes the message, a newline, then error one, a
						// newline, then error two.
						sb.Append(System.Environment.NewLine);
						sb.Append(validationError.Value);
					}
				}
				// Throwing here stops the save before any key is generated or any row is written.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + sb,this);
			}

			if (IsNew)
			{
				// Keys are generated only for a single-column string primary key. Composite or
				// non-string keys are left to the caller.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// A key the caller supplied is kept. Only a null key is replaced.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// only modify the string if it is currently null

							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
									.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();


							// The generator decides whether this entity uses the standard
							// identifier scheme; when it does not, the key stays null.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newPrimaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newPrimaryKeyValue;
							}

						}
					}
				}
			}
		}


		/// <summary>
		/// forces the validator to add a custom error against a specific field.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This follows the same path as a failing rule: it records the error and raises
			// PropertyChanged. The error then blocks the next save in OnBeforeEntitySave.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		/// <summary>
		/// Member names class, which enum all members of this class.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name MocAuditEventLogs.</summary>
			public static readonly string MocAuditEventLogs = "MocAuditEventLogs";
		}
	}

}
