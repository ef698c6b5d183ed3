using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'GeneralAmount'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class GeneralAmountEntity : CommonEntityBase
	{
		private SupOrderLineEntity _supOrderLine;
		private SupplierOrderEntity _supplierOrder;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Validation Class member
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>
		/// Gets or Sets the value if the Entity passes validation. This member is not persisted
		/// </summary>
		private bool _isValid;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static GeneralAmountEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public GeneralAmountEntity() : base("GeneralAmountEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>The framework will inject a fields object of the type specific for this entity.</remarks>
		public GeneralAmountEntity(IEntityFields2 fields) : base("GeneralAmountEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this GeneralAmountEntity</param>
		public GeneralAmountEntity(IValidator validator) : base("GeneralAmountEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="rowguid">PK value for GeneralAmount which data should be fetched into this GeneralAmount object</param>
		public GeneralAmountEntity(System.Guid rowguid) : base("GeneralAmountEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key alone does not load data; the record still has to be fetched through
			// an adapter.
			this.Rowguid = rowguid;
		}

		/// <summary>CTor</summary>
		/// <param name="rowguid">PK value for GeneralAmount which data should be fetched into this GeneralAmount object</param>
		/// <param name="validator">The custom validator object for this GeneralAmountEntity</param>
		public GeneralAmountEntity(System.Guid rowguid, IValidator validator) : base("GeneralAmountEntity")
		{
			InitClassEmpty(validator, null);
			this.Rowguid = rowguid;
		}

		/// <summary> Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GeneralAmountEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary is recreated here because deserialization does not run field
			// initializers; without it the rule loop would fail on null.
			_validationRules = new Dictionary<string, Func<string>>();

			// With fast serialization the related entities are not written, so they are neither
			// read back nor wired here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_supOrderLine = (SupOrderLineEntity)info.GetValue("_supOrderLine", typeof(SupOrderLineEntity));
				if(_supOrderLine!=null)
				{
					// Re-subscribes to the related entity's AfterSave so this entity can pick up
					// changes once that entity is saved.
					_supOrderLine.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_supplierOrder = (SupplierOrderEntity)info.GetValue("_supplierOrder", typeof(SupplierOrderEntity));
				if(_supplierOrder!=null)
				{
					_supplierOrder.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup required when a field mapped as a PK or FK field has changed. 
		/// This method is used when the field object was marked dirty after the actual change took place</summary>
		/// <param name="fieldIndex">Fieldindex of the field which is mapped onto a PK/FK field, which value has to be desync'ed in the related 
		/// entities. The field represents the FieldIndex enum value for GeneralAmountEntity</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// When a foreign key field is changed directly, the matching related object is
			// detached without resetting the key, so the new value is kept and no longer
			// contradicted by the old reference.
			switch((GeneralAmountFieldIndex)fieldIndex)
			{
				case GeneralAmountFieldIndex.RspId:
					DesetupSyncSupplierOrder(true, false);
					break;
				case GeneralAmountFieldIndex.SolId:
					DesetupSyncSupOrderLine(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Will set the entity property entity to the value specified, using the property name specified.</summary>
		/// <param name="propertyName">Name of the property to set the related entity to.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "SupOrderLine":
					this.SupOrderLine = (SupOrderLineEntity)entity;
					break;
				case "SupplierOrder":
					this.SupplierOrder = (SupplierOrderEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the collection of relations which point from the specified field to a related parent entity.</summary>
		/// <param name="fieldName">Name of the field which is to be used to collect the relations</param>
		/// <remarks>If multiple relations point to the same parent entity, only one relation object is added. Therefore this method returns a set of relations. 
		/// Can be inherited. When inherited this method is responsible for creating the collection and filling it with the proper relations.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GeneralAmountEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets a collection of all relation objects which have to be present to retrieve data for a field of this type.</summary>
		/// <param name="fieldName">Name of the field which is to be used to collect the relations</param>
		/// <remarks>If multiple relations are required to retrieve data for the specified field, all relations are returned</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "SupOrderLine":
					toReturn.Add(Relations.SupOrderLineEntityUsingSolId);
					break;
				case "SupplierOrder":
					toReturn.Add(Relations.SupplierOrderEntityUsingRspId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it 
		/// will return true if the entity has any one-way relation, otherwise false
		/// </summary>
		/// <returns>True if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is 
		/// not recognized, the call is forwarded to the base class.</summary>
		/// <param name="relatedEntity">Instance of the entity to set as a related entity</param>
		/// <param name="fieldName">Property name to set the related entity to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "SupOrderLine":
					SetupSyncSupOrderLine(relatedEntity);
					break;
				case "SupplierOrder":
					SetupSyncSupplierOrder(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property, if it's name is recognized. If the name specified is not recognized, the call is forwarded to the base class</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Property name to unset the related entity on.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "SupOrderLine":
					DesetupSyncSupOrderLine(false, true);
					break;
				case "SupplierOrder":
					DesetupSyncSupplierOrder(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entity instances, which are depending on this entity, that is entity instances which have to be persisted after this entity instance is persisted. </summary>
		/// <returns>List with entity instances depending on this entity instance</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity instances, which this entity is depending on, that is entity instances which have to be persisted BEFORE this entity instance is persisted. </summary>
		/// <returns>List with entity instances this entity instance depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The order line and supplier order are returned as entities to persist before this
			// one, so their keys exist when this row's foreign keys are written.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_supOrderLine!=null)
			{
				toReturn.Add(_supOrderLine);
			}
			if(_supplierOrder!=null)
			{
				toReturn.Add(_supplierOrder);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all member populated entity collections, i.e. all entity collections of this entity which have been built query retrieval.</summary>
		/// <returns>list with collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Called by the serialization routine to serialize GeneralAmountEntity objects. Encapsulated to provide a single place to versioning logic.
		/// Override to insert additional serialization code.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]		
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so
				// they are not carried along with a record about to be removed.
				info.AddValue("_supOrderLine", (!this.MarkedForDeletion?_supOrderLine:null));
				info.AddValue("_supplierOrder", (!this.MarkedForDeletion?_supplierOrder:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the GeneralAmountEntity.</summary>
		/// <returns>List with all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new GeneralAmountRelations().GetAllRelations();
		}


		#region Custom Entity code

		/// <summary>Determines whether this entity is a sub-type</summary>
		/// <returns>True if it is a subtype, false otherwise.</returns>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false;}
		}

		/// <summary>Returns the type of this entity as an enum value.</summary>
		/// <returns>Member of enum InheritanceHierarchyType</returns>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns the Entity Type Value which is used to discriminate the entity type in an entity hierarchy.</summary>
		/// <returns>Entity type int for this entity type.</returns>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralAmountEntity; }
		}
		#endregion


		#region Class Property Declarations

		#region Custom Properties
		/// <summary> Creates the customProperty hashtable per field, but only one instance per type (=static) </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets an empty per-field dictionary; the dictionaries are shared by all
			// instances since they are static.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodDiscount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SolId", fieldHashtable);
		}

		/// <summary> Represents the RelationInfo for the single element relation 'SupOrderLine'. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoSupOrderLine()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches the order line whose SolId equals this record's SolId; a null SolId gives a
			// predicate comparing against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityField2)SupOrderLineFields.SolId, null, ComparisonOperator.Equal, this.SolId));
			return bucket;
		}

		/// <summary> Represents the RelationInfo for the single element relation 'SupplierOrder'. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoSupplierOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches the supplier order whose RspId equals this record's RspId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityField2)SupplierOrderFields.RspId, null, ComparisonOperator.Equal, this.RspId));
			return bucket;
		}

		/// <summary> Creates the entity factory for this entity type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GeneralAmountEntityFactory));
		}

		/// <summary>Adds any member entity collections with a remove queue if needed (2 level save) to the collectionsQueue</summary>
		/// <param name="collectionsQueue">Queue of collections to add to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the queue the member entity collections which have a remove queue (2 level save)</summary>
		/// <param name="collectionsQueue">Queue of collections to add to</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Returns true if the entity has any populated member entity collections, which have to be saved after the entity is saved,
		/// because of a need for the FK value of this entity in the FK field in the related entities</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			if(false)
				return true;
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the entity collections queue for the member entity collections which have to be saved after this entity</summary>
		/// <param name="collectionsQueue">Queue of collections to fill</param>
		/// <param name="requiredQueue">Queue filled with booleans which indicate if the collection with the same index as the bool, has to be saved or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a list of all directly related entities, stored in properties, including this entity itself.</summary>
		/// <returns>List with references to all directly related entities, stored in properties, including this entity itself.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("SupOrderLine", _supOrderLine);
			toReturn.Add("SupplierOrder", _supplierOrder);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Sync-members

		/// <summary>
		/// Detaches the current order line and drops the reference; resetFKFields controls whether
		/// SolId is cleared as well.
		/// </summary>
		private void DesetupSyncSupOrderLine(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _supOrderLine, new PropertyChangedEventHandler( OnSupOrderLinePropertyChanged ), "SupOrderLine", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralAmountRelations.SupOrderLineEntityUsingSolIdStatic, true, signalRelatedEntity, "GeneralAmounts", resetFKFields, new int[] { (int)GeneralAmountFieldIndex.SolId } );
			_supOrderLine = null;
		}

		/// <summary> setups the sync logic for member _supOrderLine</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSupOrderLine(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op, so listeners are not removed and
			// re-added needlessly.
			if(_supOrderLine!=relatedEntity)
			{
				// The old order line is detached with its foreign key reset before the new one is
				// attached, so SolId follows the new entity.
				DesetupSyncSupOrderLine(true, true);
				_supOrderLine = (SupOrderLineEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _supOrderLine, new PropertyChangedEventHandler( OnSupOrderLinePropertyChanged ), "SupOrderLine", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralAmountRelations.SupOrderLineEntityUsingSolIdStatic, true, new string[] {  } );
			}
		}
		/// <summary> Event handler which will be called when the related entity instance, stored in member: _supOrderLine, fires an event to signal a property value changed.</summary>
		/// <param name="sender">the Object instance which fired the event</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnSupOrderLinePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Detaches the current supplier order; resetFKFields controls whether RspId is cleared as
		/// well.
		/// </summary>
		private void DesetupSyncSupplierOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _supplierOrder, new PropertyChangedEventHandler( OnSupplierOrderPropertyChanged ), "SupplierOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralAmountRelations.SupplierOrderEntityUsingRspIdStatic, true, signalRelatedEntity, "GeneralAmounts", resetFKFields, new int[] { (int)GeneralAmountFieldIndex.RspId } );
			_supplierOrder = null;
		}

		/// <summary> setups the sync logic for member _supplierOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSupplierOrder(IEntityCore relatedEntity)
		{
			if(_supplierOrder!=relatedEntity)
			{
				// The old supplier order is detached with its foreign key reset before the new one
				// is attached, so RspId follows the new entity.
				DesetupSyncSupplierOrder(true, true);
				_supplierOrder = (SupplierOrderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _supplierOrder, new PropertyChangedEventHandler( OnSupplierOrderPropertyChanged ), "SupplierOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralAmountRelations.SupplierOrderEntityUsingRspIdStatic, true, new string[] {  } );
			}
		}
		/// <summary> Event handler which will be called when the related entity instance, stored in member: _supplierOrder, fires an event to signal a property value changed.</summary>
		/// <param name="sender">the Object instance which fired the event</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnSupplierOrderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this GeneralAmountEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Injected fields are used when given; otherwise a fresh field set is created, making
			// the entity new and empty.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}


		#endregion



		#region Custom Entity code

				/// <summary> Gets the <see cref="RelationCollection"/> of this entity</summary>
		/// <returns>The <see cref="RelationCollection"/> that relate this EntityType to other EntityTypes.</returns>
		public static GeneralAmountRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new GeneralAmountRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type. 
		/// If the custom property isn't there, String.Empty is returned.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		#region Custom Methods
				
			/// <summary>Represents the navigator which is mapped onto the association 'GeneralAmount.SupOrderLine - SupOrderLine.GeneralAmounts (m:1)'</summary>
			public static IPrefetchPathElement2 PrefetchPathSupOrderLine
			{
				get
				{
					// Relies on GetRelationsForField returning exactly one relation for this name;
					// an unknown name would give an empty collection and fail at index 0.
					return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SupOrderLineEntityFactory))),
						(IEntityRelation)GetRelationsForField("SupOrderLine")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralAmountEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SupOrderLineEntity, 0, null, null, null, null, "SupOrderLine", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				}
			}

			/// <summary>Represents the navigator which is mapped onto the association 'GeneralAmount.SupplierOrder - SupplierOrder.GeneralAmounts (m:1)'</summary>
			public static IPrefetchPathElement2 PrefetchPathSupplierOrder
			{
				get
				{
					return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SupplierOrderEntityFactory))),
						(IEntityRelation)GetRelationsForField("SupplierOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralAmountEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SupplierOrderEntity, 0, null, null, null, null, "SupplierOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				}
			}
		#endregion

		#endregion

		/// <summary>Gets the custom properties for a certain type, neutralizing for not init'ed object. 
		/// If the custom property isn't there, String.Empty is returned.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return GeneralAmountEntity.CustomProperties;}}

		/// <summary>Gets the custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a 
		/// hashtable of name-&gt;value pairs. If a field is mentioned in the dictionary, it will have at least one name-&gt;value entry, 
		/// for the field.
		/// </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary>Gets the custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a 
		/// hashtable of name-&gt;value pairs. If a field is mentioned in the dictionary, it will have at least one name-&gt;value entry, 
		/// for the field. Neutralized version for not init'ed objects.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return GeneralAmountEntity.FieldsCustomProperties;}}

		/// <summary> The RodDiscount property of the Entity GeneralAmount<br/><br/></summary>
		public virtual Nullable<System.Decimal> RodDiscount
		{
			get { return (Nullable<System.Decimal>)GetValue((int)GeneralAmountFieldIndex.RodDiscount, false); }
			set	{ SetValue((int)GeneralAmountFieldIndex.RodDiscount, value); }
		}

		/// <summary> The RodId property of the Entity GeneralAmount<br/><br/></summary>
		public virtual System.String RodId
		{
			get { return (System.String)GetValue((int)GeneralAmountFieldIndex.RodId, true); }
			set	{ SetValue((int)GeneralAmountFieldIndex.RodId, value); }
		}

		/// <summary> The Rowguid property of the Entity GeneralAmount<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)GeneralAmountFieldIndex.Rowguid, true); }
			set	{ SetValue((int)GeneralAmountFieldIndex.Rowguid, value); }
		}

		/// <summary> The RspId property of the Entity GeneralAmount<br/><br/></summary>
		public virtual System.String RspId
		{
			get { return (System.String)GetValue((int)GeneralAmountFieldIndex.RspId, true); }
			set	{ SetValue((int)GeneralAmountFieldIndex.RspId, value); }
		}

		/// <summary> The SolId property of the Entity GeneralAmount<br/><br/></summary>
		public virtual System.String SolId
		{
			get { return (System.String)GetValue((int)GeneralAmountFieldIndex.SolId, true); }
			set	{ SetValue((int)GeneralAmountFieldIndex.SolId, value); }
		}

		/// <summary> Gets / sets related entity of type 'SupOrderLineEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual SupOrderLineEntity SupOrderLine
		{
			get { return _supOrderLine; }
			set	
			{ 
				// During deserialization the link is wired directly, bypassing the navigator that
				// would also update the other side's collection.
				if(base.IsDeserializing) 
				{
					SetupSyncSupOrderLine(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "GeneralAmounts", "SupOrderLine", _supOrderLine, true); 
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'SupplierOrderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual SupplierOrderEntity SupplierOrder
		{
			get { return _supplierOrder; }
			set	
			{ 
				// During deserialization the link is wired directly, bypassing the navigator that
				// would also update the other side's collection.
				if(base.IsDeserializing) 
				{
					SetupSyncSupplierOrder(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "GeneralAmounts", "SupplierOrder", _supplierOrder, true); 
				}
			}
		}


		#endregion

		#endregion

		/// <summary>Called when Initializing is complete.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		#region included code


		// Custom helpers
		public static class MemberNames
		{
			public static readonly string SupOrderLine = "SupOrderLine";
			public static readonly string SupplierOrder = "SupplierOrder";
		}

		/// <summary>
		/// Order matters here: audit fields are filled first so validation sees them, validation
		/// runs next so invalid data never gets a key, and the key is generated last, only once the
		/// save is going ahead.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
            // Setting ByPassAutoAuditing skips all created and updated stamps, so any audit values
            // already on the fields are saved unchanged.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

			// A failed validation aborts the save by throwing, so no key is generated and nothing
			// reaches the database for an invalid entity.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				// Each field error is appended on its own line; if no per-field errors are
				// recorded the exception message ends after the fixed text.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var fieldError in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(fieldError.Value);
					}
				}

				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + sb, this);
			}

			if (IsNew)
			{
				// A generated key is assigned only for a new record with a single string key
				// column whose value is still null; composite, non-string or already-set keys are
				// saved as they are.
				if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						// The generator decides whether this entity uses the standard identifier
						// scheme; if it does not, the key stays null and the save proceeds with
						// whatever the database supplies.
						if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						{
							var pkValue = primaryKeyGenerator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = pkValue;
						}
					}
				}
			}
		}

        /// <summary>
        /// Raised when the validation state of the entity changes
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Gets or Sets whether the entity has passed validation
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event fires only on an actual change of state, so repeated validations with
                // the same outcome raise nothing.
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
        /// Fires the validation rules and setting the errmessage in the dataerrorinfo
        /// </summary>
        public bool ValidateThis()
        {
            // Rules only add errors; a rule returning null or empty leaves any existing error for
            // that field in place, so earlier errors stay until cleared elsewhere.
            foreach (var validationRule in _validationRules)
            {
                var result = validationRule.Value();

                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(validationRule.Key, result, false);
                    // Raising the property change lets bound views pick up the new error text for
                    // that field.
                    OnPropertyChanged(validationRule.Key);
                }
            }

            // Validity is judged from all recorded field errors, not only those raised by the
            // rules above, so errors set through SetRelatedEntityFieldError also fail the save.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// Audit fields are found by name suffix, so any field ending in CreatedBy, CreatedOn,
        /// UpdatedBy or UpdatedOn is stamped, whatever its prefix.
        /// </summary>
        private void SetAuditFields()
        {
            var userService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (var fieldname in Fields.GetFieldNames())
            {
                // Created stamps are written only on insert; updated stamps are written on every
                // save, including the first.
                if (IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the By fields keep their existing value
                        // instead of being cleared.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldname.EndsWith("CreatedOn"))
                    {
                        // Local server time is used, not UTC.
                        Fields[fieldname].CurrentValue = DateTime.Now;
                    }
                }
                if (fieldname.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }
                if (fieldname.EndsWith("UpdatedOn"))
                {
                    Fields[fieldname].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Records an error against a field and notifies listeners; it counts toward ValidateThis,
        /// which will then report the entity as invalid.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        public bool ByPassAutoAuditing { get; set; }
        #endregion
	}
}
