using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'OrderNoteType'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class OrderNoteTypeEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderNoteEntity>	_orderNote;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#region Static Constructor

		static OrderNoteTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion


		#region Class Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="OrderNoteTypeEntity"/> class.
		/// </summary>
		public OrderNoteTypeEntity():base("OrderNoteTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="OrderNoteTypeEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used by Entity Factories.</remarks>
		public OrderNoteTypeEntity(IEntityFields2 fields):base("OrderNoteTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="OrderNoteTypeEntity"/> class.
		/// </summary>
		/// <param name="validator">The custom validator object for this OrderNoteTypeEntity</param>
		public OrderNoteTypeEntity(IValidator validator):base("OrderNoteTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="OrderNoteTypeEntity"/> class.</summary>
		/// <param name="ontId">PK value for OrderNoteType which data should be fetched into this OrderNoteType object</param>
		public OrderNoteTypeEntity(System.String ontId):base("OrderNoteTypeEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key here only assigns the value; no fetch happens in this constructor.
			this.OntId = ontId;
		}

		/// <summary> Initializes a new instance of the <see cref="OrderNoteTypeEntity"/> class.</summary>
		/// <param name="ontId">PK value for OrderNoteType which data should be fetched into this OrderNoteType object</param>
		/// <param name="validator">The custom validator object for this OrderNoteTypeEntity</param>
		public OrderNoteTypeEntity(System.String ontId, IValidator validator):base("OrderNoteTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.OntId = ontId;
		}

		/// <summary>Required for Mono compatibility. Constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected OrderNoteTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary is not serialized; deserialization starts with an empty one, so
			// rules added before serialization are lost.
			this._validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related members are not written by GetObjectData, so
			// they are not read back here either; both sides must test the same setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._orderNote = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderNoteEntity>)info.GetValue("_orderNote", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderNoteEntity>));
				this._vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(this._vessel!= null)
				{
					// The AfterSave handler is not serialized and must be hooked up again on the
					// restored vessel.
					this._vessel.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion
		/// <summary>Performs the desync setup when a FK field value is set.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			OrderNoteTypeFieldIndex oldValue = (OrderNoteTypeFieldIndex)fieldIndex;
			switch(oldValue)
			{
				case OrderNoteTypeFieldIndex.VesId:
					// Changing VesId directly detaches the held Vessel object so the two do not
					// disagree; the FK value just set is not reset.
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the mappings are setup
		/// according to the derived entity specs (view spec or sp spec) the property will also be available in the
		/// .NET dev guide postfixed with 'Single'. These are types created specifically for the resultset produced and are always 
		/// of type IEntity. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set.</param>
		/// <remarks>Used by data-binding.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "OrderNote":
					this.OrderNote.Add((OrderNoteEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the field specified. Might return multiple relations and these relations might be 
		/// of derived types.</summary>
		/// <param name="fieldName">Name of the field to get the relations objects for</param>
		/// <returns>A RelationCollection instance containing the relations this field has</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return OrderNoteTypeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for the field with the name specified statically.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>Relations for the field.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Vessel":
					toReturn.Add(OrderNoteTypeEntity.Relations.VesselEntityUsingVesId);
					break;
				case "OrderNote":
					toReturn.Add(OrderNoteTypeEntity.Relations.OrderNoteEntityUsingOntId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is one way / single sided, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist here, so the count stays zero and the answer comes from
			// the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "OrderNote":
					this.OrderNote.Add((OrderNoteEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vessel":
					// Unlinking the vessel from this side also resets VesId.
					DesetupSyncVessel(false, true);
					break;
				case "OrderNote":
					this.PerformRelatedEntityRemoval(this.OrderNote, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Order notes refer to this entity but are saved through the member collections queue,
			// so none are listed here.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These
		/// entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The vessel is saved before this entity during a recursive save because VesId refers
			// to it.
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.OrderNote);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty related collection or an entity marked for deletion is written as null,
				// so after deserialization _orderNote may be null until OrderNote is read.
				info.AddValue("_orderNote", ((_orderNote!=null) && (_orderNote.Count>0) && !this.MarkedForDeletion)?_orderNote:null);
				// A vessel is not carried along for an entity marked for deletion.
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.OrderNoteTypeRelations().GetAllRelations();
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetch actions.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoOrderNote()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters order notes whose OntId equals this key; with a null OntId the comparison
			// matches no rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderNoteFields.OntId, null, ComparisonOperator.Equal, this.OntId));

			return bucket;
		}


		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetch actions.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));

			return bucket;
		}




		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The requested entity factory</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderNoteTypeEntityFactory));
		}

		/// <summary>Adds the member entity collections queues which should be saved (insert or update) after this entity. The queues construct save tasks which are executed
		/// inside a transaction.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// This enqueue must mirror the single dequeue in GetFromMemberEntityCollectionsQueue
			// and CreateMemberEntityCollectionsQueue, in the same order relative to the base call.
			collectionsQueue.Enqueue(this._orderNote);
		}

		/// <summary>Removes the member entity collections queues which should be saved (insert or update) after this entity. The queues construct save tasks which are executed
		/// inside a transaction.</summary>
		/// <param name="collectionsQueue">The collections queue to remove a queue from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._orderNote = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderNoteEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>
		/// Determines whether this entity has populated member entity collections which should be saved as well, when the entity is saved.
		/// </summary>
		/// <returns>true if the graph for this entity contained populated entity collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Any created collection counts as populated, even an empty one.
			toReturn |= this._orderNote != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates EntityCollections for any of the EntityCollection member properties this entity has, which points to a collection and isn't an m:n. 
		/// Which entity collections these are is depending on the mapping in the ORM mapping. 
		/// The queues should have the EntityCollections objects which have to be saved inside a transaction, that have to be save before this entity is saved.</summary>
		/// <param name="collectionsQueue">Queue to enqueue the EntityCollections in which have to be saved before this entity is saved, after the
		/// EntityCollections are created and populated.</param>
		/// <param name="requiredQueue">Queue where a bool indicating whether the previously put EntityCollection was required or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed per collection; a false flag queues null in place of a new
			// collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderNoteEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderNoteEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in member variables of this entity. These can be the contents of lazy loaded properties, fields mapped onto entity
		/// fields or related entities/collections</summary>
		/// <returns>Dictionary with per member variable of interest an entry with as key the membername and as value the member variable's value</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Vessel", (object)this._vessel);
			toReturn.Add("OrderNote", (object)this._orderNote);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OntDefault", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OntMessage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OntName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OntReplyRequested", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OntUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OntUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}


		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderNoteTypeRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "OrderNoteTypes", resetFKFields, new int[] { (int)OrderNoteTypeFieldIndex.VesId } );
			this._vessel = null;
		}

		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Assigning the vessel already held is a no-op, which avoids tearing down and
			// rebuilding the sync and resetting VesId.
			if(_vessel==relatedEntity)
			{
				return;
			}
			// The old vessel is unhooked first, with its FK reset, before the new one is attached.
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderNoteTypeRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property changed events of related entities. Is also responsible for handling the OnPropertyChanged event for properties
		/// which represent fields of the actual "this" entity.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">Eventargs object containing the event data.</param>
		/// <remarks>Designed for usage with DataBinding</remarks>
		private void OnVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No vessel property is mirrored on this entity, so changes on the vessel need no
			// handling.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this OrderNoteTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields supplied by an entity factory are used as given; otherwise a fresh empty set
			// is created.
			this.Fields = fields ?? CreateFields();
			base.Validator = validator;
			InitClassMembers();

		
			OnInitialized();
		}

		/// <summary>A new instance of the relations factory class is requested. Used when
		/// we're handling in-memory relations.</summary>
		/// <returns>A blank Relations object.</returns>
		public new static EvraTo.DataServices.ShipSure.DAL.RelationClasses.OrderNoteTypeRelations Relations
		{
			// A new relations object is created on every access.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.OrderNoteTypeRelations(); }
		}
		
		/// <summary>Gets all the customproperties of this type. These are all used defined key-value pairs of the type. </summary>
		/// <returns>All the custom properties of this type.</returns>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>A new instance of a collection object which can hold all entity types, related to this entity in a 1:n relation. Only collections related through the relationFactory supplied are
		/// relevant.</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderNote { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderNoteEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderNoteEntityFactory))),
				 (IEntityRelation)GetRelationsForField("OrderNote")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderNoteTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderNoteEntity, 0, null, null, null, null, "OrderNote", RelationType.OneToMany); } }

		/// <summary>A new instance of a collection object which can hold all entity types, related to this entity in a m:1 relation. Only collections related through the relationFactory supplied are
		/// relevant.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))),
				 (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderNoteTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.ManyToOne); } }




		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Must be called when LLBLGenProIsInHierarchyOfType is true</remarks>
		[Browsable(false), XmlIgnore()]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return OrderNoteTypeEntity.CustomProperties; }
		}




		/// <summary>Gets all the custom properties for the fields of this type.</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		/// <summary>Gets the custom properties for the fields for this entity type.</summary>
		/// <remarks>Must be called when LLBLGenProIsInHierarchyOfType is true</remarks>
		[Browsable(false), XmlIgnore()]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return OrderNoteTypeEntity.FieldsCustomProperties; }
		}




		/// <summary> The OntDefault property of the Entity OrderNoteType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderNoteType"."OntDefault".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte OntDefault
		{
			// OntDefault is a byte flag stored as TinyInt, range 0 to 255.
			get { return (System.Byte)GetValue((int)OrderNoteTypeFieldIndex.OntDefault, true); }
			set	{ SetValue((int)OrderNoteTypeFieldIndex.OntDefault, value); }
		}

		/// <summary> The OntId property of the Entity OrderNoteType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderNoteType"."OntId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String OntId
		{
			// OntId is the primary key, at most 4 characters; a generated key must also fit that
			// length.
			get { return (System.String)GetValue((int)OrderNoteTypeFieldIndex.OntId, true); }
			set	{ SetValue((int)OrderNoteTypeFieldIndex.OntId, value); }
		}

		/// <summary> The OntMessage property of the Entity OrderNoteType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderNoteType"."OntMessage".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> OntMessage
		{
			get { return (Nullable<System.Int32>)GetValue((int)OrderNoteTypeFieldIndex.OntMessage, false); }
			set	{ SetValue((int)OrderNoteTypeFieldIndex.OntMessage, value); }
		}

		/// <summary> The OntName property of the Entity OrderNoteType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderNoteType"."OntName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String OntName
		{
			// OntName is required and at most 30 characters.
			get { return (System.String)GetValue((int)OrderNoteTypeFieldIndex.OntName, true); }
			set	{ SetValue((int)OrderNoteTypeFieldIndex.OntName, value); }
		}

		/// <summary> The OntReplyRequested property of the Entity OrderNoteType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderNoteType"."OntReplyRequested".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> OntReplyRequested
		{
			get { return (Nullable<System.Int32>)GetValue((int)OrderNoteTypeFieldIndex.OntReplyRequested, false); }
			set	{ SetValue((int)OrderNoteTypeFieldIndex.OntReplyRequested, value); }
		}

		/// <summary> The OntUpdatedBy property of the Entity OrderNoteType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderNoteType"."OntUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String OntUpdatedBy
		{
			get { return (System.String)GetValue((int)OrderNoteTypeFieldIndex.OntUpdatedBy, true); }
			set	{ SetValue((int)OrderNoteTypeFieldIndex.OntUpdatedBy, value); }
		}

		/// <summary> The OntUpdatedOn property of the Entity OrderNoteType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderNoteType"."OntUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime OntUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)OrderNoteTypeFieldIndex.OntUpdatedOn, true); }
			set	{ SetValue((int)OrderNoteTypeFieldIndex.OntUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity OrderNoteType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderNoteType"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)OrderNoteTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)OrderNoteTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity OrderNoteType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderNoteType"."VesId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)OrderNoteTypeFieldIndex.VesId, true); }
			set	{ SetValue((int)OrderNoteTypeFieldIndex.VesId, value); }
		}

		/// <summary> Gets / sets related entity of type 'OrderNoteEntity' to return the related entities of type 'OrderNoteEntity'</summary>
		/// <remarks>Exposes the related entity, of type 'OrderNoteEntity'. Setting this property will result in a setup of a sync process in the persistence framework.</remarks>
		[TypeContainedAttribute(typeof(OrderNoteEntity))]

		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderNoteEntity> OrderNote
		{
			get { return GetOrCreateEntityCollection<OrderNoteEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderNoteEntityFactory>("OrderNoteType", true, false, ref _orderNote); }
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity'. This property is only relevant if this entity was obtained using prefetch path. It will manually set a related entity.</summary>
		/// <remarks>Exposes the related entity of type 'VesselEntity'. Setting this property will result in a setup of a sync process in the persistence framework.</remarks>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				// During deserialization the sync is set up directly, since the navigator path
				// would signal the other side while the graph is still incomplete.
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "OrderNoteTypes", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the actual entity type value in the enum EntityType</summary>
		[Browsable(false), XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderNoteTypeEntity; } }

		#region Custom Entity code

		/// <summary>
		/// Raised on each Validation change
		/// </summary>
		public event EventHandler ValidationChanged;


		/// <summary>
		/// Gets or Sets IsValidEntity
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event is raised only on an actual change, so repeated validations with the
				// same outcome stay silent.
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



		/// <summary>
		/// Method to call manual validations
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{

			// Each rule returns an error text or null/empty; a non-empty result is recorded
			// against the field named by its key. The dictionary starts empty, so with no rules
			// added this loop does nothing.
			foreach (var validation in _validationRules)
			{
				var result = validation.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(validation.Key, result, false);
					this.OnPropertyChanged(validation.Key);
				}

			}
			// Validity is judged from every field error present on the entity, not only those
			// raised by the rules above, so an error set earlier through
			// SetRelatedEntityFieldError also makes this return false.
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}

		/// <summary>
		/// Method to set non standard validations
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Auto Auditing
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on every save, so a locator
			// with no IContextUserService registered makes saving fail unless ByPassAutoAuditing
			// is set.
			var user = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit fields are found by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped; this entity has only OntUpdatedBy and
			// OntUpdatedOn.
			foreach (var fieldname in this.Fields.GetFieldNames())
			{
				//Create
				if (this.IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId the existing value is left
						// unchanged, so OntUpdatedBy (not nullable) must already hold a value on a
						// new entity.
						if (user.GetCurrentUser().UserId != null)
							this.Fields[fieldname].CurrentValue = user.GetCurrentUser().UserId;
					}
					if (fieldname.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now is stored, not UTC.
						this.Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}

				//Update
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (user.GetCurrentUser().UserId != null)
						this.Fields[fieldname].CurrentValue = user.GetCurrentUser().UserId;
				}
				if (fieldname.EndsWith("UpdatedOn"))
					this.Fields[fieldname].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// Auditing Switch
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Overwritten to Implement validation before save and auto generated code insertation
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, then auditing, then validation, then key generation;
			// moving auditing after validation would validate stale audit values.
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
				SetAuditFields();
			// Validation runs after the audit fields are set, so rules see the stamped
			// UpdatedBy/UpdatedOn values; an invalid entity throws here and the save never reaches
			// the key generation below.
			if (!ValidateThis())
			{
				var sbErors = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
					foreach (var x in this.DataErrorInfoErrorsPerField)
					{
						sbErors.Append(Environment.NewLine);
						sbErors.Append(x.Value);
					}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sbErors.ToString(), this);
			}

			if (this.IsNew)
			{
				//if the primary key is a  string, allow the primary key generator to regenerate a unique entity id
				if (this.PrimaryKeyFields.Count == 1)
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var keygenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme; when it does not, the key stays null and the save
							// proceeds with it.
							if (keygenerator.IsEvraToStandardIdentifier(this))
							{
								var id = keygenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
			}
		}

		#endregion
		/// <summary>
		/// Member names relation property container class.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name OrderNote</summary>
			public static readonly string OrderNote = "OrderNote";
		}
		#region Custom Entity code

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion
	}
}
