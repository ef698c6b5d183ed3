using System;
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'InvoiceReasonCategory'. <br/><br/>
	/// </summary>
	[Serializable]
	public class InvoiceReasonCategoryEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceCreditNoteReasonEntity> _invoiceCreditNoteReasons;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// The static constructor fills the custom-property tables once per type, before any
		/// instance or static accessor uses them.
		/// </summary>
		static InvoiceReasonCategoryEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public InvoiceReasonCategoryEntity() : base("InvoiceReasonCategoryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InvoiceReasonCategoryEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("InvoiceReasonCategoryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this InvoiceReasonCategoryEntity</param>
		public InvoiceReasonCategoryEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("InvoiceReasonCategoryEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="ircId">PK value for InvoiceReasonCategory which data should be fetched into this InvoiceReasonCategory object</param>
		public InvoiceReasonCategoryEntity(System.String ircId) : base("InvoiceReasonCategoryEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization so it is stored in the created fields.
			// Because the key is then non-null, a save does not generate a new key.
			this.IrcId = ircId;
		}

		/// <summary> CTor</summary>
		/// <param name="ircId">PK value for InvoiceReasonCategory which data should be fetched into this InvoiceReasonCategory object</param>
		/// <param name="validator">The custom validator object for this InvoiceReasonCategoryEntity</param>
		public InvoiceReasonCategoryEntity(System.String ircId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("InvoiceReasonCategoryEntity")
		{
			InitClassEmpty(validator, null);
			this.IrcId = ircId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected InvoiceReasonCategoryEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// This must mirror GetObjectData. In Fast mode the collection is not stored by name,
			// so reading it here would fail.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_invoiceCreditNoteReasons = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceCreditNoteReasonEntity>)info.GetValue("_invoiceCreditNoteReasons", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceCreditNoteReasonEntity>));
				// Fixup runs only after the collection is restored, so field metadata is re-bound
				// against the complete deserialized state.
				this.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InvoiceCreditNoteReasons":
					this.InvoiceCreditNoteReasons.Add((InvoiceCreditNoteReasonEntity)entity);
					break;
				default:
					// Property names other than the credit-note collection are passed to the
					// OnSetRelatedEntityProperty hook instead of being ignored.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return InvoiceReasonCategoryEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// Any unknown field name returns an empty collection rather than throwing.
			switch(fieldName)
			{
				case "InvoiceCreditNoteReasons":
					toReturn.Add(Relations.InvoiceCreditNoteReasonEntityUsingIrcId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it/ will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations itself, so the answer comes from
					// the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InvoiceCreditNoteReasons":
					this.InvoiceCreditNoteReasons.Add((InvoiceCreditNoteReasonEntity)relatedEntity);
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InvoiceCreditNoteReasons":
					this.PerformRelatedEntityRemoval(this.InvoiceCreditNoteReasons, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.InvoiceCreditNoteReasons);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. This keeps the serialized graph small, but a deserialized
				// entity can then have a null _invoiceCreditNoteReasons field.
				info.AddValue("_invoiceCreditNoteReasons", ((_invoiceCreditNoteReasons != null) && (_invoiceCreditNoteReasons.Count > 0) && !this.MarkedForDeletion) ? _invoiceCreditNoteReasons : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvoiceReasonCategoryRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'InvoiceCreditNoteReason' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInvoiceCreditNoteReasons()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Related rows are filtered by this entity's current IrcId. For a new entity whose key
			// has not yet been generated, the compared value is null.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceCreditNoteReasonFields.IrcId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.IrcId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceReasonCategoryEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue. The base collections go first, then this one, or
			// the dequeue casts receive the wrong collection.
			collectionsQueue.Enqueue(this._invoiceCreditNoteReasons);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// This dequeues in the same order used to enqueue, base first. An entry may be null,
			// and that is kept as is.
			this._invoiceCreditNoteReasons = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceCreditNoteReasonEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that exists but is empty still counts as populated here. Only a null
			// field counts as unpopulated.
			toReturn |= (this._invoiceCreditNoteReasons != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag in requiredQueue decides whether an empty collection is created or null is
			// queued in its place. The flags are consumed in the same base-first order.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceCreditNoteReasonEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceCreditNoteReasonEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("InvoiceCreditNoteReasons", _invoiceCreditNoteReasons);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The tables are static and shared by every instance of this entity. The per-field
			// dictionaries start empty.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IrcCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IrcCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IrcId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IrcIsActive", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IrcName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IrcUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IrcUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InvoiceReasonCategoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed to the constructor are used as given. Otherwise a fresh field set is
			// created, so the entity starts as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvoiceReasonCategoryRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvoiceReasonCategoryRelations(); } }

		/// <summary> The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {	get { return _customProperties;} }
		
		/// <summary> Prefetches a set of instances of <see cref="InvoiceCreditNoteReasonEntity" /> to the collection of related InvoiceCreditNoteReason's.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathInvoiceCreditNoteReasons
		{
			get
			{
				// Index 0 is valid because GetRelationsForField always returns exactly one
				// relation for "InvoiceCreditNoteReasons". Renaming that case would make this
				// indexer fail.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceCreditNoteReasonEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceCreditNoteReasonEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)InvoiceReasonCategoryEntity.GetRelationsForField("InvoiceCreditNoteReasons")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceReasonCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceCreditNoteReasonEntity, 0, null, null, null, null, "InvoiceCreditNoteReasons", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> CustomProperties of this entity type</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return InvoiceReasonCategoryEntity.CustomProperties; }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties {	get { return _fieldsCustomProperties;} }

		/// <summary> FieldsCustomProperties of this entity type</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return InvoiceReasonCategoryEntity.FieldsCustomProperties; }
		}

		/// <summary> The IrcCreatedBy property of the Entity InvoiceReasonCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceReasonCategory"."IrcCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Writable</remarks>
		public virtual System.String IrcCreatedBy
		{
			get { return (System.String)GetValue((int)InvoiceReasonCategoryFieldIndex.IrcCreatedBy, true); }
			set	{ SetValue((int)InvoiceReasonCategoryFieldIndex.IrcCreatedBy, value); }
		}

		/// <summary> The IrcCreatedOn property of the Entity InvoiceReasonCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceReasonCategory"."IrcCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Writable</remarks>
		public virtual Nullable<System.DateTime> IrcCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)InvoiceReasonCategoryFieldIndex.IrcCreatedOn, false); }
			set	{ SetValue((int)InvoiceReasonCategoryFieldIndex.IrcCreatedOn, value); }
		}

		/// <summary> The IrcId property of the Entity InvoiceReasonCategory<br/><br/></summary>
		/// <remarks>PK, Mapped on  table field: "InvoiceReasonCategory"."IrcId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Writable</remarks>
		public virtual System.String IrcId
		{
			get { return (System.String)GetValue((int)InvoiceReasonCategoryFieldIndex.IrcId, true); }
			set	{ SetValue((int)InvoiceReasonCategoryFieldIndex.IrcId, value); }
		}

		/// <summary> The IrcIsActive property of the Entity InvoiceReasonCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceReasonCategory"."IrcIsActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Writable</remarks>
		public virtual System.Boolean IrcIsActive
		{
			get { return (System.Boolean)GetValue((int)InvoiceReasonCategoryFieldIndex.IrcIsActive, true); }
			set	{ SetValue((int)InvoiceReasonCategoryFieldIndex.IrcIsActive, value); }
		}

		/// <summary> The IrcName property of the Entity InvoiceReasonCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceReasonCategory"."IrcName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Writable</remarks>
		public virtual System.String IrcName
		{
			get { return (System.String)GetValue((int)InvoiceReasonCategoryFieldIndex.IrcName, true); }
			set	{ SetValue((int)InvoiceReasonCategoryFieldIndex.IrcName, value); }
		}

		/// <summary> The IrcUpdatedBy property of the Entity InvoiceReasonCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceReasonCategory"."IrcUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Writable</remarks>
		public virtual System.String IrcUpdatedBy
		{
			get { return (System.String)GetValue((int)InvoiceReasonCategoryFieldIndex.IrcUpdatedBy, true); }
			set	{ SetValue((int)InvoiceReasonCategoryFieldIndex.IrcUpdatedBy, value); }
		}

		/// <summary> The IrcUpdatedOn property of the Entity InvoiceReasonCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceReasonCategory"."IrcUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Writable</remarks>
		public virtual Nullable<System.DateTime> IrcUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)InvoiceReasonCategoryFieldIndex.IrcUpdatedOn, false); }
			set	{ SetValue((int)InvoiceReasonCategoryFieldIndex.IrcUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity InvoiceReasonCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceReasonCategory"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Writable</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceReasonCategoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvoiceReasonCategoryFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'InvoiceCreditNoteReasonEntity' which has to be handled as a collection<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InvoiceCreditNoteReasonEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceCreditNoteReasonEntity> InvoiceCreditNoteReasons
		{
			// Accessing this property creates the collection if it is missing. Reading it, even
			// from GetMemberEntityCollections, therefore leaves _invoiceCreditNoteReasons
			// non-null.
			get { return GetOrCreateEntityCollection<InvoiceCreditNoteReasonEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceCreditNoteReasonEntityFactory>("InvoiceReasonCategory", true, false, ref _invoiceCreditNoteReasons); }
		}
	
		/// <summary>The SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType value this entity instance is indirectly related to, via a subtype. If the returned value is None, this entity instance isn't related indirectly to an inheritance hierarchy. Otherwise the instance is related to a hierarchy of the type returned. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} }
		
		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity. Is a preparation for a more typesafe way of entity type determination than the .ToString() way.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceReasonCategoryEntity; }
		}

		/// <summary>Method which is called after Initialize() is called. Used to initialize fields who should not be initialized by default</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom entity code
		/// <summary>
		/// Validation support
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Event for raising when validation status changes
		/// </summary>
		public event EventHandler ValidationChanged;

        /// <summary>
        /// Property for checking or setting if whole entity is valid
        /// </summary>
        public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				// The equality check stops repeated validations with the same outcome from firing
				// ValidationChanged each time.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validation flag for determining entire class validity
		/// </summary>
		private bool _isValid;

		/// <summary>
		/// Method to perform validation
		/// </summary>
		public bool ValidateThis()
		{
			//First resolve validation tasks
			foreach (var item in _validationRules)
			{
				// Each rule returns an error text, or null or empty when the field is valid. A
				// rule that passes does not clear an error set earlier for that field.
				var result = item.Value();
				if (!string.IsNullOrEmpty(result))
				{
					//We assume a singular instance of error per field
					this.SetEntityFieldError(item.Key, result, false);
					// Raising PropertyChanged with the field name lets bound views refresh the
					// error display for that field.
					this.OnPropertyChanged(item.Key);
				}
			}

			//Raise validation event
			IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}
		#endregion Custom entity code

#region Custom Entity SaveCode

        /// <summary>
        /// Method to be bypassed for hydrating read contexts, such as in a service wedged between
        /// the dal and the model.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Stamps audit fields by name suffix instead of by fixed field index. Any field whose name
        /// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is matched. For this entity those
        /// are IrcCreatedBy, IrcCreatedOn, IrcUpdatedBy and IrcUpdatedOn.
        /// </summary>
        private void SetAuditFields()
        {
            // This service is partnered with AddUserObjectClaimsToRequestQueryService middleware and GetUserObjectByClaimsQueryHandler
            var contextUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Created fields are set only on insert, so later updates keep the original
                // creator and creation time.
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the By field keeps whatever value
                        // it already had. IrcCreatedBy and IrcUpdatedBy are mapped as non-nullable
                        // columns.
                        if (contextUser.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // This uses local server time from DateTime.Now, not UTC. Each field reads
                        // the clock separately, so CreatedOn and UpdatedOn on an insert can differ
                        // by a tiny amount.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                // UpdatedBy and UpdatedOn are stamped on both insert and update. On a new row they
                // therefore match the created values as closely as the clock allows.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUser.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }

            }
        }


        /// <summary>
        /// Runs just before the entity is persisted. The order matters: audit fields are stamped
        /// first, then validation runs on the stamped values, and only a valid new entity gets a
        /// generated key. Any validation failure throws, so the save never reaches the database
        /// with invalid data.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Read contexts can set ByPassAutoAuditing to keep the stored created and updated
            // values untouched. When it is false, every save restamps UpdatedBy and UpdatedOn.
            if (this.ByPassAutoAuditing == false)
            {
                SetAuditFields();
            }

            // ValidateThis adds field errors to the entity's existing error set. An error recorded
            // earlier by SetRelatedEntityFieldError also makes this check fail.
            if (!ValidateThis())
            {
                // Each field error is written on its own line after the header text. With two
                // failing fields the message has the header followed by two separate error lines.
                var errors = new System.Text.StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var errorPair in this.DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(errorPair.Value);
                    }
                      
                }
                // The entity itself is passed to the exception, so a caller can look at its field
                // errors after catching it.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{errors}", this);
            }

            // A key is generated only for new entities, so an existing record keeps its stored
            // IrcId.
            if (this.IsNew)
            {
                // Generation applies only to a single string primary key that is still null. Here
                // that key is IrcId. An IrcId supplied through the constructor is never
                // overwritten. An empty string is not null, so it is also left as it is.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier. If it says no, the key stays null and the save goes
                            // ahead without a generated key.
                            if (keyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var key = keyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = key;
                            }

                        }
                    }
                }
            }

            
        }
        #endregion

        /// <summary>
        /// Lets code outside this entity, such as related-entity checks, record a field error in
        /// the same set that ValidateThis and the save check read.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        public static class MemberNames
        {
            /// <summary>
            /// nameof on the member itself gives the string "InvoiceCreditNoteReasons". This
            /// matches the case labels used in SetRelatedEntityProperty, SetRelatedEntity and
            /// UnsetRelatedEntity.
            /// </summary>
            public static readonly string InvoiceCreditNoteReasons = nameof(InvoiceCreditNoteReasons);
        }
	}
}
