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
	/// Entity class which represents the entity 'HotelDefectIntervalValue'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class HotelDefectIntervalValueEntity : CommonEntityBase
	{

		private HotelDefectWorkOrderEntity _hotelDefectWorkOrder;
		private PpmJobIntervalTypeEntity _ppmJobIntervalType;
		private bool _isValid;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name HotelDefectWorkOrder</summary>
			public static readonly string HotelDefectWorkOrder = "HotelDefectWorkOrder";
			/// <summary>Member name PpmJobIntervalType</summary>
			public static readonly string PpmJobIntervalType = "PpmJobIntervalType";
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
            // Dependency injection runs before OnInitClassMembersComplete, so anything injected is
            // already available to that hook.
            PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Custom properties for the type for this entity.</summary>
		static HotelDefectIntervalValueEntity()
		{
			// The custom-property dictionaries are created once per type and shared by all
			// instances. Every field starts with an empty dictionary.
			SetupCustomPropertyHashtables();
		}
		/// <summary> Collection containing validation rules</summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="HotelDefectIntervalValueEntity"/> class.</summary>
		public HotelDefectIntervalValueEntity() : base("HotelDefectIntervalValueEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="HotelDefectIntervalValueEntity"/> class.</summary>
		/// <param name="fields">Fields object. Used for passing an existing fields collection to this instance when it is part of an existing entity graph.</param>
		public HotelDefectIntervalValueEntity(IEntityFields2 fields) : base("HotelDefectIntervalValueEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="HotelDefectIntervalValueEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this HotelDefectIntervalValueEntity</param>
		public HotelDefectIntervalValueEntity(IValidator validator) : base("HotelDefectIntervalValueEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="HotelDefectIntervalValueEntity"/> class.</summary>
		/// <param name="hivId">PK value for HotelDefectIntervalValue which data should be fetched into this HotelDefectIntervalValue object</param>
		public HotelDefectIntervalValueEntity(System.String hivId) : base("HotelDefectIntervalValueEntity")
		{
			// Stores the key on what is otherwise a new, empty entity; the save logic keeps a key
			// that is already set.
			InitClassEmpty(null, null);
			this.HivId = hivId;
		}

		/// <summary> Initializes a new instance of the <see cref="HotelDefectIntervalValueEntity"/> class.</summary>
		/// <param name="hivId">PK value for HotelDefectIntervalValue which data should be fetched into this HotelDefectIntervalValue object</param>
		/// <param name="validator">The custom validator object for this HotelDefectIntervalValueEntity</param>
		public HotelDefectIntervalValueEntity(System.String hivId, IValidator validator) : base("HotelDefectIntervalValueEntity")
		{
			InitClassEmpty(validator, null);
			this.HivId = hivId;
		}

		/// <summary> Protected constructor, for binary serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected HotelDefectIntervalValueEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
            _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_END			
			if(SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				_hotelDefectWorkOrder = (HotelDefectWorkOrderEntity)info.GetValue("_hotelDefectWorkOrder", typeof(HotelDefectWorkOrderEntity));
				// Event handlers are not serialized, so the AfterSave subscriptions on the related
				// entities have to be attached again after the graph is restored.
				if(_hotelDefectWorkOrder!=null)
				{
					_hotelDefectWorkOrder.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_ppmJobIntervalType = (PpmJobIntervalTypeEntity)info.GetValue("_ppmJobIntervalType", typeof(PpmJobIntervalTypeEntity));
				if(_ppmJobIntervalType!=null)
				{
					_ppmJobIntervalType.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field value has changed. The entity referenced by the FK field will be dereferenced, so that it can be garbage collected.</summary>
		/// <param name="fieldIndex">Fieldindex of field which triggered the change. When this index is known a call to this method is skipped, otherwise a call is made to
		/// DesetupSync of the object(s) referenced through their foreign keys. </param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((HotelDefectIntervalValueFieldIndex)fieldIndex)
			{
				case HotelDefectIntervalValueFieldIndex.HdwId:
					DesetupSyncHotelDefectWorkOrder(true, false);
					break;
				case HotelDefectIntervalValueFieldIndex.PjiId:
					DesetupSyncPpmJobIntervalType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "HotelDefectWorkOrder":
					this.HotelDefectWorkOrder = (HotelDefectWorkOrderEntity)entity;
					break;
				case "PpmJobIntervalType":
					this.PpmJobIntervalType = (PpmJobIntervalTypeEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
	
		/// <summary>Gets the relations the current type has with its subtypes.</summary>
		/// <param name="fieldName">Name of the field</param>
		/// <returns>A collection with the relations this entity has with its subtypes</returns>
		/// <remarks>Relations defined on the this EntityType itself are not returned</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations the entities of the passed type has with their subtypes</summary>
		/// <param name="fieldName">Name of the field</param>
		/// <returns>A collection with the relations the passed entity type has with its subtypes</returns>
		/// <remarks>Relations defined on the passed type itself are not returned</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();

			switch (fieldName)
			{

				case "HotelDefectWorkOrder":
					relations.Add(HotelDefectIntervalValueEntity.Relations.HotelDefectWorkOrderEntityUsingHdwId);
					break;
				case "PpmJobIntervalType":
					relations.Add(HotelDefectIntervalValueEntity.Relations.PpmJobIntervalTypeEntityUsingPjiId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>Determines whether the PK is defined / assigned for the passed in fieldName (on which the check is done).</summary>
		/// <param name="propertyName">The propertyname for which the check has to be done.</param>
		/// <returns><b>true</b> if the PK is defined / assigned, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the answer for the entity as a whole (null
			// name) comes entirely from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets field mapped to a related entity after saving to the foreign key field/fields.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "HotelDefectWorkOrder":
					SetupSyncHotelDefectWorkOrder(relatedEntity);
					break;
				case "PpmJobIntervalType":
					SetupSyncPpmJobIntervalType(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets mapped to a related entity on the foreign key field/fields</summary>
		/// <param name="relatedEntity">entity to unset</param>
		/// <param name="fieldName">fieldname to unset</param>
		/// <param name="signalRelatedEntityManyToOne">flag to signal that 1:n collections on the related entity should be signaled as dirty</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "HotelDefectWorkOrder":
					DesetupSyncHotelDefectWorkOrder(false, true);
					break;
				case "PpmJobIntervalType":
					DesetupSyncPpmJobIntervalType(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities this entity depends on (so which have to be persisted before this entity)</summary>
		/// <returns>List with all entities this entity depends on.</returns>
		/// <remarks>Used by generated code.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities depending on this entity (so which have to be persisted after this entity)</summary>
		/// <returns>List with all entities depending on this entity.</returns>
		/// <remarks>Used by generated code.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._hotelDefectWorkOrder!=null)
			{
				toReturn.Add(this._hotelDefectWorkOrder);
			}
			if(this._ppmJobIntervalType!=null)
			{
				toReturn.Add(this._ppmJobIntervalType);
			}

			return toReturn;
		}

		/// <summary> Gets a list of all collections living in this entity. (all collections with an embedded type which is this entities type, so all member collections with currently a view on a projection are skipped)</summary>
		/// <returns>List with all collections living in this entity.</returns>
		/// <remarks>Used by generated code.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// A related entity is written only while this entity is not marked for deletion,
				// so a deleted entity is not serialized together with its work order or interval
				// type.
				info.AddValue("_hotelDefectWorkOrder", (!this.MarkedForDeletion?_hotelDefectWorkOrder:null));
				info.AddValue("_ppmJobIntervalType", (!this.MarkedForDeletion?_ppmJobIntervalType:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new HotelDefectIntervalValueRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'HotelDefectWorkOrder' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectWorkOrderFields.HdwId, null, ComparisonOperator.Equal, this.HdwId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PpmJobIntervalType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobIntervalType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobIntervalTypeFields.PjiId, null, ComparisonOperator.Equal, this.PjiId));
			return bucket;
		}

		/// <summary>Determines whether this entity is a subtype</summary>
		/// <returns>True if this entity is a subtype, false otherwise</returns>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false;}
		}



		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			get { return InheritanceHierarchyType.None;}
		}

		#region Custom Property Hashtable Setup

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HivCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HivCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HivDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HivDescription", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HivId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HivIntervalToValue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HivIntervalValue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HivUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HivUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjiId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion


		/// <summary>Creates an instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectIntervalValueEntityFactory));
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
			toReturn.Add("HotelDefectWorkOrder", _hotelDefectWorkOrder);
			toReturn.Add("PpmJobIntervalType", _ppmJobIntervalType);
			return toReturn;
		}

		/// <summary> Removes the sync logic for member _hotelDefectWorkOrder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncHotelDefectWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _hotelDefectWorkOrder, new PropertyChangedEventHandler( OnHotelDefectWorkOrderPropertyChanged ), "HotelDefectWorkOrder", StaticHotelDefectIntervalValueRelations.HotelDefectWorkOrderEntityUsingHdwIdStatic, true, signalRelatedEntity, "HotelDefectIntervalValues", resetFKFields, new int[] { (int)HotelDefectIntervalValueFieldIndex.HdwId } );
			_hotelDefectWorkOrder = null;
		}

		/// <summary> setups the sync logic for member _hotelDefectWorkOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncHotelDefectWorkOrder(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. A different instance first detaches
			// the old one, signalling it and resetting HdwId, then attaches the new one.
			if(_hotelDefectWorkOrder!=relatedEntity)
			{
				DesetupSyncHotelDefectWorkOrder(true, true);
				_hotelDefectWorkOrder = (HotelDefectWorkOrderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _hotelDefectWorkOrder, new PropertyChangedEventHandler( OnHotelDefectWorkOrderPropertyChanged ), "HotelDefectWorkOrder", StaticHotelDefectIntervalValueRelations.HotelDefectWorkOrderEntityUsingHdwIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnHotelDefectWorkOrderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _ppmJobIntervalType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmJobIntervalType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmJobIntervalType, new PropertyChangedEventHandler( OnPpmJobIntervalTypePropertyChanged ), "PpmJobIntervalType", StaticHotelDefectIntervalValueRelations.PpmJobIntervalTypeEntityUsingPjiIdStatic, true, signalRelatedEntity, "HotelDefectIntervalValues", resetFKFields, new int[] { (int)HotelDefectIntervalValueFieldIndex.PjiId } );
			_ppmJobIntervalType = null;
		}

		/// <summary> setups the sync logic for member _ppmJobIntervalType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmJobIntervalType(IEntityCore relatedEntity)
		{
			// Same rule as for the work order: a repeat assignment does nothing, and a new
			// instance first detaches the old one and resets PjiId.
			if(_ppmJobIntervalType!=relatedEntity)
			{
				DesetupSyncPpmJobIntervalType(true, true);
				_ppmJobIntervalType = (PpmJobIntervalTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmJobIntervalType, new PropertyChangedEventHandler( OnPpmJobIntervalTypePropertyChanged ), "PpmJobIntervalType", StaticHotelDefectIntervalValueRelations.PpmJobIntervalTypeEntityUsingPjiIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPpmJobIntervalTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this HotelDefectIntervalValueEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as they are, so an entity created as part of an existing
			// graph shares that graph's field values.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}


		#region Class Property Declarations

		/// <summary>Returns the relation object which maps Entities of the Type this class represents to Entities of the Type Entity is of. Used for resolving prefetch paths.</summary>

		public static RelationClasses.HotelDefectIntervalValueRelations Relations
		{
			get	{ return new RelationClasses.HotelDefectIntervalValueRelations(); }
		}


		/// <summary>Returns the prefetch path element object which will make Entities of the current Type load the entity of Type 'EntityType' related to this Entity Type by the relation passed in.<br/>
		/// Example: MySalesOrder.GetPrefetchPathElement(SalesOrderEntity.Relations.CustomerEntityUsingCustomerId) will return an element which will instruct actions  to also load the customer related to the SalesOrder passed to the action, using the relation  between the SalesOrder (source/this) and Customer (target), the Customer entity will be read as well</summary>
		/// <returns>Prefetch path element which will instruct actions  to also load the entity related to that Entity Type.</returns>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectWorkOrder
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for this name;
			// an unknown name returns an empty collection and this indexing would fail.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectWorkOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectIntervalValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, 0, null, null, null, null, "HotelDefectWorkOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns the prefetch path element object which will make Entities of the current Type load the entity of Type 'EntityType' related to this Entity Type by the relation passed in.<br/>
		/// Example: MySalesOrder.GetPrefetchPathElement(SalesOrderEntity.Relations.CustomerEntityUsingCustomerId) will return an element which will instruct actions  to also load the customer related to the SalesOrder passed to the action, using the relation  between the SalesOrder (source/this) and Customer (target), the Customer entity will be read as well</summary>
		/// <returns>Prefetch path element which will instruct actions  to also load the entity related to that Entity Type.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmJobIntervalType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmJobIntervalTypeEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobIntervalType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectIntervalValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalTypeEntity, 0, null, null, null, null, "PpmJobIntervalType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		#endregion

		#region Custom Properties
		/// <summary> Gets the custom properties for the entity type this entity instance it. </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return HotelDefectIntervalValueEntity.CustomProperties; }
		}

		/// <summary> Gets the custom properties for the entity type this entity instance it. </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return HotelDefectIntervalValueEntity.FieldsCustomProperties; }
		}

		/// <summary> Gets the custom properties for the entity type for this entity. </summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets the custom properties for the fields of this entity type. </summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		#endregion


		/// <summary>Gets / sets the value of the field HdwId<br/><br/></summary>
		/// <remarks>Mapped on table field: "HotelDefectIntervalValue"."HdwId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.</remarks>
		public virtual System.String HdwId
		{
			// Non-nullable properties ask for a type default when the stored value is null. The
			// two interval values below pass false, so they can return null.
			get { return (System.String)GetValue((int)HotelDefectIntervalValueFieldIndex.HdwId, true); }
			set	{ SetValue((int)HotelDefectIntervalValueFieldIndex.HdwId, value); }
		}

		/// <summary>Gets / sets the value of the field HivCreatedBy<br/><br/></summary>
		/// <remarks>Mapped on table field: "HotelDefectIntervalValue"."HivCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.</remarks>
		public virtual System.String HivCreatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectIntervalValueFieldIndex.HivCreatedBy, true); }
			set	{ SetValue((int)HotelDefectIntervalValueFieldIndex.HivCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the field HivCreatedOn<br/><br/></summary>
		/// <remarks>Mapped on table field: "HotelDefectIntervalValue"."HivCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime HivCreatedOn
		{
			get { return (System.DateTime)GetValue((int)HotelDefectIntervalValueFieldIndex.HivCreatedOn, true); }
			set	{ SetValue((int)HotelDefectIntervalValueFieldIndex.HivCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the field HivDeleted<br/><br/></summary>
		/// <remarks>Mapped on table field: "HotelDefectIntervalValue"."HivDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.</remarks>
		public virtual System.Boolean HivDeleted
		{
			get { return (System.Boolean)GetValue((int)HotelDefectIntervalValueFieldIndex.HivDeleted, true); }
			set	{ SetValue((int)HotelDefectIntervalValueFieldIndex.HivDeleted, value); }
		}

		/// <summary>Gets / sets the value of the field HivDescription<br/><br/></summary>
		/// <remarks>Mapped on table field: "HotelDefectIntervalValue"."HivDescription".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 150, 0, 0.</remarks>
		public virtual System.String HivDescription
		{
			get { return (System.String)GetValue((int)HotelDefectIntervalValueFieldIndex.HivDescription, true); }
			set	{ SetValue((int)HotelDefectIntervalValueFieldIndex.HivDescription, value); }
		}

		/// <summary>Gets / sets the value of the field HivId<br/><br/></summary>
		/// <remarks>Mapped on table field: "HotelDefectIntervalValue"."HivId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.</remarks>
		public virtual System.String HivId
		{
			get { return (System.String)GetValue((int)HotelDefectIntervalValueFieldIndex.HivId, true); }
			set	{ SetValue((int)HotelDefectIntervalValueFieldIndex.HivId, value); }
		}

		/// <summary>Gets / sets the value of the field HivIntervalToValue<br/><br/></summary>
		/// <remarks>Mapped on table field: "HotelDefectIntervalValue"."HivIntervalToValue".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.</remarks>
		public virtual Nullable<System.Int32> HivIntervalToValue
		{
			// Nullable; together with HivIntervalValue it holds the upper bound of the interval,
			// and no check in this class ties the two values together.
			get { return (Nullable<System.Int32>)GetValue((int)HotelDefectIntervalValueFieldIndex.HivIntervalToValue, false); }
			set	{ SetValue((int)HotelDefectIntervalValueFieldIndex.HivIntervalToValue, value); }
		}

		/// <summary>Gets / sets the value of the field HivIntervalValue<br/><br/></summary>
		/// <remarks>Mapped on table field: "HotelDefectIntervalValue"."HivIntervalValue".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.</remarks>
		public virtual Nullable<System.Int32> HivIntervalValue
		{
			get { return (Nullable<System.Int32>)GetValue((int)HotelDefectIntervalValueFieldIndex.HivIntervalValue, false); }
			set	{ SetValue((int)HotelDefectIntervalValueFieldIndex.HivIntervalValue, value); }
		}

		/// <summary>Gets / sets the value of the field HivUpdatedBy<br/><br/></summary>
		/// <remarks>Mapped on table field: "HotelDefectIntervalValue"."HivUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.</remarks>
		public virtual System.String HivUpdatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectIntervalValueFieldIndex.HivUpdatedBy, true); }
			set	{ SetValue((int)HotelDefectIntervalValueFieldIndex.HivUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the field HivUpdatedOn<br/><br/></summary>
		/// <remarks>Mapped on table field: "HotelDefectIntervalValue"."HivUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime HivUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)HotelDefectIntervalValueFieldIndex.HivUpdatedOn, true); }
			set	{ SetValue((int)HotelDefectIntervalValueFieldIndex.HivUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the field PjiId<br/><br/></summary>
		/// <remarks>Mapped on table field: "HotelDefectIntervalValue"."PjiId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.</remarks>
		public virtual System.String PjiId
		{
			get { return (System.String)GetValue((int)HotelDefectIntervalValueFieldIndex.PjiId, true); }
			set	{ SetValue((int)HotelDefectIntervalValueFieldIndex.PjiId, value); }
		}

		/// <summary>Gets / sets the value of the field Rowguid<br/><br/></summary>
		/// <remarks>Mapped on table field: "HotelDefectIntervalValue"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)HotelDefectIntervalValueFieldIndex.Rowguid, true); }
			set	{ SetValue((int)HotelDefectIntervalValueFieldIndex.Rowguid, value); }
		}


		/// <summary>
		/// Gets / sets related entity of type 'HotelDefectWorkOrderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><b>This property can return null.</b>
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderEntity HotelDefectWorkOrder
		{
			get { return _hotelDefectWorkOrder; }
			set
			{
				// During deserialization the sync is wired up directly instead of going through
				// the navigator. This avoids signalling the related entity's
				// HotelDefectIntervalValues collection while the graph is still incomplete.
				if(this.IsDeserializing)
				{
					SetupSyncHotelDefectWorkOrder(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "HotelDefectIntervalValues", "HotelDefectWorkOrder", _hotelDefectWorkOrder, true);
				}
			}
		}

		/// <summary>
		/// Gets / sets related entity of type 'PpmJobIntervalTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><b>This property can return null.</b>
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmJobIntervalTypeEntity PpmJobIntervalType
		{
			get { return _ppmJobIntervalType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmJobIntervalType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "HotelDefectIntervalValues", "PpmJobIntervalType", _ppmJobIntervalType, true);
				}
			}
		}
		

		#region LLBLGenProEntityName Property
		/// <summary>Gets the type of the entity as a numeric value. </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectIntervalValueEntity; } 
		}
		#endregion

		#region OnInitialized

		/// <summary>
		/// Runs when the entity is in intitialized state. Can be used to further setup the entity.
		/// </summary>
		/// <remarks>
		/// The base code has to be called as well.
		/// </remarks>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion

		#region Included code

		#region Model validation

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
            set
            {
				// Raises ValidationChanged only on an actual change, so repeated validations with
				// the same outcome do not notify again.
				if (_isValid == value) return;
				_isValid = value;

				ValidationChanged?.Invoke(this, EventArgs.Empty);
			}
        }
  
		/// <summary>
		/// Runs every registered rule. A rule that returns null or an empty string counts as
		/// passed. Each failure is recorded as a field error and raises a change notification for
		/// that field. Existing errors are not cleared here, so the result reflects every error
		/// currently held on the entity, including ones added through SetRelatedEntityFieldError.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var pair in _validationRules)
			{
				var result = pair.Value();
				if (string.IsNullOrEmpty(result))
					continue;

				SetEntityFieldError(pair.Key, result, false);
				OnPropertyChanged(pair.Key);
			}

			// Valid only when no field errors exist at all, whether they came from the rules above
			// or from elsewhere.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		#endregion

		#region Audit Fields
		/// <summary>
		/// Matches fields by name suffix, so any field ending in CreatedBy, CreatedOn, UpdatedBy or
		/// UpdatedOn is stamped. Created fields are set only while the entity is new; Updated
		/// fields are set on every save, including the first. When the current user has no UserId,
		/// the By field keeps whatever value it already had. Times come from DateTime.Now, which is
		/// local time.
		/// </summary>
		private void SetAuditFields()
		{
			// The context user service is resolved through the service locator, so a provider must
			// be configured before the first save or this call fails.
			var currentUser = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
				{
				if (IsNew && fieldName.EndsWith("CreatedBy"))
                {
					if(currentUser.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = currentUser.GetCurrentUser().UserId;
                }
				if (IsNew && fieldName.EndsWith("CreatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (currentUser.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = currentUser.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}
		#endregion

		/// <summary>
		/// This is to override the behaviour of tracking changes made so that every time this entity is saved, 
		/// the audit fields are updated and validation performed (manually handle data validation).
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Runs before every save, in a fixed order: audit stamps first, so validation rules see
		/// the values about to be stored; validation next, so an invalid entity throws before a key
		/// is spent on it; key generation last.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Set the audit items if the entity has changed 
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// ensure validation is applied before actually saving
			if (!ValidateThis())
			{
				// Collects every field error, one per line, so the exception message lists them
				// all rather than only the first.
				var allErrors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						allErrors.Append(Environment.NewLine);
						allErrors.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + allErrors, this);
			}

			// Set the identifier PK field if available
			if (this.IsNew && this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(String))
			{
				if (this.PrimaryKeyFields[0].CurrentValue == null)
				{
					var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
					// check that this is a shipsure identifier that can be generated
					if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
					{
						// now get the guid and set that as the entity field
						// For strings / guid - update all the ids
						var pk = primaryKeyGenerator.GeneratePrimaryKey(this);
						this.PrimaryKeyFields[0].CurrentValue = pk;
					}
				}
			}
		}

        /// <summary>
        /// Records an error for a field and notifies bindings. The next ValidateThis call then
        /// reports the entity as invalid until that error is removed.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
	}
}
