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
	/// <summary>
	/// Entity class which represents the entity 'EntPurchInventoryLocation'.<br/><br/>
	/// </summary>
	[Serializable]
	public class EntPurchInventoryLocationEntity : CommonEntityBase
		
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntPurchInventoryPartsUsedEntity> _entPurchInventoryPartsUseds;
		private ENTPURCHINVENTORYEntity _eNTPURCHINVENTORY;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		static EntPurchInventoryLocationEntity()
		{
			// The custom property tables are built once per type, before any instance exists.
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="EntPurchInventoryLocationEntity"/> class.</summary>
		public EntPurchInventoryLocationEntity() : base("EntPurchInventoryLocationEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="EntPurchInventoryLocationEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EntPurchInventoryLocationEntity(IEntityFields2 fields) : base("EntPurchInventoryLocationEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="EntPurchInventoryLocationEntity"/> class using the passed in validator to validate the entity.</summary>
		/// <param name="validator">The validator to use.</param>
		public EntPurchInventoryLocationEntity(IValidator validator) : base("EntPurchInventoryLocationEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="EntPurchInventoryLocationEntity"/> class.</summary>
		/// <param name="eilId">PK value for EntPurchInventoryLocation which data should be fetched into this EntPurchInventoryLocation object</param>
		public EntPurchInventoryLocationEntity(System.String eilId) : base("EntPurchInventoryLocationEntity")
		{
			// Only the key is set here; the entity stays new until it is fetched, and a non-null
			// key also stops key generation on save.
			InitClassEmpty(null, null);
			this.EilId = eilId;
		}

		/// <summary>Initializes a new instance of the <see cref="EntPurchInventoryLocationEntity"/> class.</summary>
		/// <param name="eilId">PK value for EntPurchInventoryLocation which data should be fetched into this EntPurchInventoryLocation object</param>
		/// <param name="validator">The custom validator object for this EntPurchInventoryLocationEntity</param>
		public EntPurchInventoryLocationEntity(System.String eilId, IValidator validator) : base("EntPurchInventoryLocationEntity")
		{
			InitClassEmpty(validator, null);
			this.EilId = eilId;
		}

		/// <summary> The constructor used for deserialization. </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EntPurchInventoryLocationEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Field initializers do not run for this constructor, so the rule dictionary is
			// created here to keep ValidateThis from hitting a null.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related entities are not written or read here, so they
			// are absent after deserialization and must be fetched again.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._entPurchInventoryPartsUseds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntPurchInventoryPartsUsedEntity>)info.GetValue("_entPurchInventoryPartsUseds", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntPurchInventoryPartsUsedEntity>));
				this._eNTPURCHINVENTORY = (ENTPURCHINVENTORYEntity)info.GetValue("_eNTPURCHINVENTORY", typeof(ENTPURCHINVENTORYEntity));
				if(this._eNTPURCHINVENTORY!=null)
				{
					// The AfterSave handler has to be wired again by hand, because event
					// subscriptions do not survive serialization.
					this._eNTPURCHINVENTORY.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((EntPurchInventoryLocationFieldIndex)fieldIndex)
			{
				// Changing the EpiId foreign key by hand detaches the loaded parent without
				// clearing the field again, so the navigator cannot point at a parent whose key no
				// longer matches.
				case EntPurchInventoryLocationFieldIndex.EpiId:
					DesetupSyncENTPURCHINVENTORY(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ENTPURCHINVENTORY":
					this.ENTPURCHINVENTORY = (ENTPURCHINVENTORYEntity)entity;
					break;
				case "EntPurchInventoryPartsUseds":
					this.EntPurchInventoryPartsUseds.Add((EntPurchInventoryPartsUsedEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns the relations for the field specified by the fieldname passed.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Found relations object for the fieldname passed</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return EntPurchInventoryLocationEntity.GetRelationsForField(fieldName);
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "ENTPURCHINVENTORY":
					relations.Add(EntPurchInventoryLocationEntity.Relations.ENTPURCHINVENTORYEntityUsingEpiId);
					break;
				case "EntPurchInventoryPartsUseds":
					relations.Add(EntPurchInventoryLocationEntity.Relations.EntPurchInventoryPartsUsedEntityUsingEilId);
					break;
			}
			return relations;
		}
		
		/// <summary>Determines whether the relation with the property name specified is a one way relation. If the passed in name is null, it 
		/// will return true if any of the properties used in this entity is a one way relation, otherwise false</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays zero and the answer comes
			// from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ENTPURCHINVENTORY":
					SetupSyncENTPURCHINVENTORY(relatedEntity);
					break;
				case "EntPurchInventoryPartsUseds":
					this.EntPurchInventoryPartsUseds.Add((EntPurchInventoryPartsUsedEntity)relatedEntity);
					break;
			}
		}


		/// <summary>Deletes/Nulls an entity which is related to this entity by a relation where this entity is the related entity.</summary>
		/// <param name="relatedEntity">Entity to be deleted from the collection / unset as a related entity. </param>
		/// <param name="fieldName">Name of the field which points to the entity to delete.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <b>true</b>, it will call a cascading delete for the related entity (if the passed in entity is an 1:1 / m:1 related entity).</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ENTPURCHINVENTORY":
					DesetupSyncENTPURCHINVENTORY(false, true);
					break;
				case "EntPurchInventoryPartsUseds":
					this.PerformRelatedEntityRemoval(this.EntPurchInventoryPartsUseds, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}

		/// <summary>Gets a list of all entities where this entity is a depending entity (master entities related with a 1:1 or m:1). </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no 1:1 or m:1 relation in which it is the master, so the list is
			// always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities where this entity is a dependent entity (detail entities related with m:1).</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The parent inventory is the only m:1 target; it is returned only when it has been
			// loaded or assigned.
			if(_eNTPURCHINVENTORY!=null)
			{
				toReturn.Add(_eNTPURCHINVENTORY);
			}
			return toReturn;
		}

		/// <summary>Obtains the 1:n related entity collections to this entity (all entities where this entity has a Property/Field which points to 
		/// the PK fields of the entities inside the collection(s)).</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.EntPurchInventoryPartsUseds);
			return toReturn;
		}

		/// <summary> Gets the object data for serialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty parts-used collection, or any related data of an entity marked for
				// deletion, is written as null so it is not carried across the wire.
				info.AddValue("_entPurchInventoryPartsUseds", ((_entPurchInventoryPartsUseds!=null) && (_entPurchInventoryPartsUseds.Count>0) && !this.MarkedForDeletion)?_entPurchInventoryPartsUseds:null);
				info.AddValue("_eNTPURCHINVENTORY", (!this.MarkedForDeletion?_eNTPURCHINVENTORY:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity. This method is not performant. It uses reflection to fetch the relations.</summary>
		/// <returns>List with all relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EntPurchInventoryLocationRelations().GetAllRelations();
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection
		/// to fetch the related entities of type 'EntPurchInventoryPartsUsed' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEntPurchInventoryPartsUseds()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The predicate matches on this entity's current EilId; on a new entity whose key has
			// not been generated yet that value is still null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntPurchInventoryPartsUsedFields.EilId, null, ComparisonOperator.Equal, this.EilId));

			return bucket;
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection
		/// to fetch the related entity of type 'ENTPURCHINVENTORY' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTPURCHINVENTORY()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPURCHINVENTORYFields.EpiId, null, ComparisonOperator.Equal, this.EpiId));
			return bucket;
		}

		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EntPurchInventoryLocationEntityFactory));
		}

		/// <summary>Adds the member collections to queue, which need saving after this entity got saved</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue; a mismatch assigns the wrong collection.
			collectionsQueue.Enqueue(this._entPurchInventoryPartsUseds);
		}

		/// <summary>Gets the member entity collection from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			
			this._entPurchInventoryPartsUseds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntPurchInventoryPartsUsedEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has m:1 related entities which have to be saved too. Called from AreAllEntitiesInGraphNew</summary>
		/// <returns>True if there is at least one m:1 related entity which has to be saved first, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A non-null collection counts as populated even when it is empty, since it was
			// created on first access of EntPurchInventoryPartsUseds.
			toReturn |= this._entPurchInventoryPartsUseds != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates new collections to set as new instances in a fresh clone.</summary>
		/// <param name="collectionsQueue">collections will be added to this Queue</param>
		/// <param name="requiredQueue">In this queue it'll be indicated whether the collection in collectionsQueue at the same position has to 
		/// be cloned too</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is consumed for each collection; a false flag leaves the clone
			// with no parts-used collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntPurchInventoryPartsUsedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EntPurchInventoryPartsUsedEntityFactory))) : null);
		}
		
		/// <summary> Gets a Dictionary (of fieldname, fieldvalue pairs) which represent the values of the fields which establish
		/// relations from this entity to other entities, which include referential integrity constraints. The keys of the
		/// dictionary are the fieldnames of the fields which are used to establish the relation. The value of a pair is 
		/// the value of the field specified by the key.
		/// </summary>
		/// <returns>Dictionary with relation data of this entity, referential integrity constraint type: CASCADE and SET NULL</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ENTPURCHINVENTORY", this._eNTPURCHINVENTORY);
			toReturn.Add("EntPurchInventoryPartsUseds", this._entPurchInventoryPartsUseds);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary>Initializes the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty custom property table, so lookups by field name find an
			// entry rather than a missing key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EilCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EilCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EilDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EilId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EilLocationDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EilQuantity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EilUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EilUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary> Removes the sync logic for member _eNTPURCHINVENTORY</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncENTPURCHINVENTORY(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _eNTPURCHINVENTORY, new PropertyChangedEventHandler( OnENTPURCHINVENTORYPropertyChanged ), "ENTPURCHINVENTORY", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntPurchInventoryLocationRelations.ENTPURCHINVENTORYEntityUsingEpiIdStatic, true, signalRelatedEntity, "EntPurchInventoryLocations", resetFKFields, new int[] { (int)EntPurchInventoryLocationFieldIndex.EpiId } );
			// The field is cleared after the framework call, because that call still needs the old
			// instance to unsubscribe and signal it.
			_eNTPURCHINVENTORY = null;
		}
		
		/// <summary> setups the sync logic for member _eNTPURCHINVENTORY</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncENTPURCHINVENTORY(IEntityCore relatedEntity)
		{
			// Assigning the same parent again is a no-op, which avoids a needless detach and
			// reattach.
			if(_eNTPURCHINVENTORY!=relatedEntity)
			{		
				// The old parent is detached, with signalling and its foreign key reset, before
				// the new one is attached, so no entity stays subscribed to two parents.
				DesetupSyncENTPURCHINVENTORY(true, true);
				_eNTPURCHINVENTORY = (ENTPURCHINVENTORYEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _eNTPURCHINVENTORY, new PropertyChangedEventHandler( OnENTPURCHINVENTORYPropertyChanged ), "ENTPURCHINVENTORY", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntPurchInventoryLocationRelations.ENTPURCHINVENTORYEntityUsingEpiIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity and cascades the changed fields into the fields of this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnENTPURCHINVENTORYPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No parent field is copied into this entity; the handler exists only so the sync
			// calls have a subscriber.
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EntPurchInventoryLocationEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as they are; otherwise a fresh, empty set marks the entity
			// as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> Generic function which will return all relations of this type supports.</summary>
		public static EntPurchInventoryLocationRelations Relations
		{
			// A new relations object is built on every access, so cache it in hot code paths.
			get	{ return new EntPurchInventoryLocationRelations(); }
		}


		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>These properties are supplied for extended property support (using Adapter's ExtendedProperties). Not all adapters support this functionality. Read
		/// the additional documentation in Help\AdapterExtendedProperties.chm to see which adapters do. It is ignored for the rest.
		/// <br/>Custom properties can be used to store custom metadata which can be used throughout your application. </remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		

		/// <summary> Returns prefetch path to be used in querying member Entity collections (one-to-many) of this Entity</summary>
		public static IPrefetchPathElement2 PrefetchPathEntPurchInventoryPartsUseds
		{
			get
			{
				// The first relation for the field is used; GetRelationsForField always adds
				// exactly one for this name.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntPurchInventoryPartsUsedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EntPurchInventoryPartsUsedEntityFactory))), (IEntityRelation)GetRelationsForField("EntPurchInventoryPartsUseds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntPurchInventoryLocationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntPurchInventoryPartsUsedEntity, 0, null, null, null, null, "EntPurchInventoryPartsUseds", RelationType.OneToMany);
			}
		}
		
		/// <summary> Returns prefetch path to be used in querying the single related Entity of type 'ENTPURCHINVENTORY' </summary>
		public static IPrefetchPathElement2 PrefetchPathENTPURCHINVENTORY
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHINVENTORYEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENTPURCHINVENTORYEntityFactory))), (IEntityRelation)GetRelationsForField("ENTPURCHINVENTORY")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntPurchInventoryLocationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHINVENTORYEntity, 0, null, null, null, null, "ENTPURCHINVENTORY", RelationType.ManyToOne);
			}
		}


		/// <summary> The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return EntPurchInventoryLocationEntity.CustomProperties; }
		}
		

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>These properties are supplied for extended property support (using Adapter's ExtendedProperties). Not all adapters support this functionality. Read
		/// the additional documentation in Help\AdapterExtendedProperties.chm to see which adapters do. It is ignored for the rest.
		/// <br/>Custom properties can be used to store custom metadata which can be used throughout your application. </remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary> The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname
		/// (the key value) the custom properties for that field, retrieved with entity.GetFieldInfo("fieldname").CustomProperties.
		/// The name of the field is not available in the CustomProperties of the returned FieldInfo object instances.</summary>
		/// <remarks>These properties are supplied for extended property support (using Adapter's ExtendedProperties). Not all adapters support this functionality. Read
		/// the additional documentation in Help\AdapterExtendedProperties.chm to see which adapters do. It is ignored for the rest.
		/// <br/>Custom properties can be used to store custom metadata which can be used throughout your application. </remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return EntPurchInventoryLocationEntity.FieldsCustomProperties; }
		}
		
		/// <summary> Gets / sets the value of the 'EilCreatedBy' field<br/><br/>
		/// field.</summary>
		public virtual System.String EilCreatedBy
		{
			get { return (System.String)GetValue((int)EntPurchInventoryLocationFieldIndex.EilCreatedBy, true); }
			set	{ SetValue((int)EntPurchInventoryLocationFieldIndex.EilCreatedBy, value); }
		}
		/// <summary> Gets / sets the value of the 'EilCreatedOn' field<br/><br/>
		/// field.</summary>
		public virtual System.DateTime EilCreatedOn
		{
			get { return (System.DateTime)GetValue((int)EntPurchInventoryLocationFieldIndex.EilCreatedOn, true); }
			set	{ SetValue((int)EntPurchInventoryLocationFieldIndex.EilCreatedOn, value); }
		}
		/// <summary> Gets / sets the value of the 'EilDeleted' field<br/><br/>
		/// field.</summary>
		public virtual System.Boolean EilDeleted
		{
			get { return (System.Boolean)GetValue((int)EntPurchInventoryLocationFieldIndex.EilDeleted, true); }
			set	{ SetValue((int)EntPurchInventoryLocationFieldIndex.EilDeleted, value); }
		}
		/// <summary> Gets / sets the value of the 'EilId' field<br/><br/>
		/// field.</summary>
		public virtual System.String EilId
		{
			get { return (System.String)GetValue((int)EntPurchInventoryLocationFieldIndex.EilId, true); }
			set	{ SetValue((int)EntPurchInventoryLocationFieldIndex.EilId, value); }
		}
		/// <summary> Gets / sets the value of the 'EilLocationDescription' field<br/><br/>
		/// field.</summary>
		public virtual System.String EilLocationDescription
		{
			get { return (System.String)GetValue((int)EntPurchInventoryLocationFieldIndex.EilLocationDescription, true); }
			set	{ SetValue((int)EntPurchInventoryLocationFieldIndex.EilLocationDescription, value); }
		}
		/// <summary> Gets / sets the value of the 'EilQuantity' field<br/><br/>
		/// field.</summary>
		public virtual System.Int32 EilQuantity
		{
			get { return (System.Int32)GetValue((int)EntPurchInventoryLocationFieldIndex.EilQuantity, true); }
			set	{ SetValue((int)EntPurchInventoryLocationFieldIndex.EilQuantity, value); }
		}
		/// <summary> Gets / sets the value of the 'EilUpdatedBy' field<br/><br/>
		/// field.</summary>
		public virtual System.String EilUpdatedBy
		{
			get { return (System.String)GetValue((int)EntPurchInventoryLocationFieldIndex.EilUpdatedBy, true); }
			set	{ SetValue((int)EntPurchInventoryLocationFieldIndex.EilUpdatedBy, value); }
		}
		/// <summary> Gets / sets the value of the 'EilUpdatedOn' field<br/><br/>
		/// field.</summary>
		public virtual System.DateTime EilUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EntPurchInventoryLocationFieldIndex.EilUpdatedOn, true); }
			set	{ SetValue((int)EntPurchInventoryLocationFieldIndex.EilUpdatedOn, value); }
		}
		/// <summary> Gets / sets the value of the 'EpiId' field<br/><br/>
		/// field. </summary>
		public virtual System.String EpiId
		{
			get { return (System.String)GetValue((int)EntPurchInventoryLocationFieldIndex.EpiId, true); }
			set	{ SetValue((int)EntPurchInventoryLocationFieldIndex.EpiId, value); }
		}
		/// <summary> Gets / sets the value of the 'Rowguid' field<br/><br/>
		/// field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EntPurchInventoryLocationFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EntPurchInventoryLocationFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'EntPurchInventoryPartsUsedEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[TypeContainedAttribute(typeof(EntPurchInventoryPartsUsedEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntPurchInventoryPartsUsedEntity> EntPurchInventoryPartsUseds
		{
			// The collection is created lazily on first read, so this property never returns null
			// even though its summary says it can.
			get { return GetOrCreateEntityCollection<EntPurchInventoryPartsUsedEntity, EntPurchInventoryPartsUsedEntityFactory>("EntPurchInventoryLocation", true, false, ref _entPurchInventoryPartsUseds); }
		}


		/// <summary> Gets / sets related entity of type 'ENTPURCHINVENTORYEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual ENTPURCHINVENTORYEntity ENTPURCHINVENTORY
		{
			get { return _eNTPURCHINVENTORY; }
			set
			{
				// During deserialization the sync is set up directly, because the navigator logic
				// would also touch the parent's reverse collection while it may still be
				// incomplete.
				if(base.IsDeserializing)
				{
					SetupSyncENTPURCHINVENTORY(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EntPurchInventoryLocations", "ENTPURCHINVENTORY", _eNTPURCHINVENTORY, true);
				}
			}
		}

		/// <summary> Gets the type of the inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>This property returns true if this entity is a subtype in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>This property returns the value of the TypeDiscriminator field of this entity. For inheritance hierarchies, this property will be set to the right value,
		/// for all other hierarchies it'll be set to the relevant value.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return ((int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntPurchInventoryLocationEntity); }
		}

		/// <summary>Executed when initialization of the object is complete.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}
		
		/// <summary>Occurs when [validation result changed].</summary>
		public event EventHandler ValidationChanged;
		
		/// <summary>Gets or sets a value indicating whether this instance is valid.</summary>
		/// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
		public bool IsValidEntity 
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually flips, so repeated
				// validations with the same outcome stay silent.
				if(_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}
		
		private bool _isValid;

		/// <summary>Calls the single field or entity validators to evaluate the entity state</summary>
		/// <returns><c>true</c> if this instance is valid; otherwise, <c>false</c>.</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty for a pass; only failures are
			// recorded, and a passing rule does not clear an earlier error on its key.
			foreach (var fieldValidationRule in _validationRules)
			{
				var validation = fieldValidationRule.Value();
				
				if (!String.IsNullOrEmpty(validation))
				{
					this.SetEntityFieldError(fieldValidationRule.Key, validation, false);
					this.OnPropertyChanged(fieldValidationRule.Key);
				}
			}

			// set validation property only in case validation if fired, not inside the singular validations
			this.IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);

			return this.IsValidEntity;
		}
		
		/// <summary>
		/// The user service is resolved through the service locator on every call, so a save fails
		/// if no IContextUserService is registered, unless ByPassAutoAuditing is set.
		/// </summary>
		private void SetAuditFields()
		{
			var _contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Audit fields are matched by name suffix, so any field ending in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped, whatever its prefix.
			foreach (string fieldnames in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only on the first save of a new entity, so later
				// saves keep the original creator and creation time.
				if(this.IsNew && fieldnames.EndsWith("CreatedBy"))
				{
					// If the current user has no id, the CreatedBy and UpdatedBy values are left
					// as they were instead of being overwritten with null.
					if (_contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldnames].CurrentValue = _contextUserService.GetCurrentUser().UserId;
					}
                }
				if (this.IsNew && fieldnames.EndsWith("CreatedOn"))
				{
					// DateTime.Now gives local machine time, so stamps from servers in different
					// time zones are not directly comparable.
					this.Fields[fieldnames].CurrentValue = DateTime.Now;
				}
				if (fieldnames.EndsWith("UpdatedBy"))
				{
					if (_contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldnames].CurrentValue = _contextUserService.GetCurrentUser().UserId;
					}
				}
				// Updated fields are stamped on every save, including the first insert, so a new
				// row has equal created and updated times.
				if (fieldnames.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldnames].CurrentValue = DateTime.Now;
				}
			}
		}
		
		/// <summary>If set to true, BeforeEntitySave will NOT set audit fields even CreatedBy field is has not been set.</summary>
		/// <remarks>
		/// Requirement for setting ByPassAutoAuditing to true:
		///  1. This field is database initiated.
		///  2. Inserts and Updates are gets firing from database trigger.
		///  3. And LLBLGen is only used to only fetch data.
		/// </remarks>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Is executed right before the Entity state is saved.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			
			//Set audit fields always before saving
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
            }

			//Validate data again before first save via IDataErrorInfo
			if (!this.ValidateThis())
			{
				StringBuilder reason = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<String, String> error in this.DataErrorInfoErrorsPerField)
					{
						reason.Append(Environment.NewLine);
						reason.Append(error.Value);
					}
				}

                // Validation failure aborts the save by throwing; each field error goes on its own
                // line after the fixed message, and the entity rides along on the exception so the
                // caller can inspect it.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + reason.ToString(), this);
			}

			// A key is generated only for a new entity whose single primary key field is a string
			// that is still null; composite keys, non-string keys and keys already set by the
			// caller are left untouched.
			if (this.IsNew)
			{

				//check identier type
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkg = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							
							// The generator decides per entity whether the standard identifier
							// applies; when it does not, the key stays null and the insert goes
							// ahead with whatever the database supplies.
							if (pkg.IsEvraToStandardIdentifier(this))
							{
                                this.PrimaryKeyFields[0].CurrentValue = pkg.GeneratePrimaryKey(this);
							}
						}
					}
				}

			}
		}
		
		/// <summary>Sets the entity field error.</summary>
		/// <param name="fieldname">Name of the fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Errors raised from related entities go into the same store that ValidateThis reads,
			// so they block a save until they are cleared.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>Contains the names of the related entities as they are spelled in the Relations of this entity</summary>
		public static class MemberNames
		{
			/// <summary>Member name ENTPURCHINVENTORY</summary>
			public static readonly string ENTPURCHINVENTORY = "ENTPURCHINVENTORY";
			/// <summary>Member name EntPurchInventoryPartsUseds</summary>
			public static readonly string EntPurchInventoryPartsUseds = "EntPurchInventoryPartsUseds";
		}
	
	}
}
