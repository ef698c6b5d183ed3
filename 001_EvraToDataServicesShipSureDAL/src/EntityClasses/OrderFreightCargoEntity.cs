///////////////////////////////////////////////////////////////
// This is generated code by LLBLGen Pro.
// Code is generated using templates: SD.TemplateBindings
// Templates vendor: Solutions Design.
///////////////////////////////////////////////////////////////
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'OrderFreightCargo'.<br/><br/></summary>
	[Serializable]
	public class OrderFreightCargoEntity : CommonEntityBase
	{

		private OrderFreightHeaderEntity _orderFreightHeader;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;


		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        static OrderFreightCargoEntity()
		{
			// Both static tables are filled once per type before any instance exists; every field
			// has an empty table of its own.
			SetupCustomPropertyHashtables();
		}

	    /// <summary>
	    /// One rule per field name, each returning an error message or null or empty when the field
	    /// is valid. No rules are added in this class, so unless rules are added elsewhere
	    /// ValidateThis reports only errors already on the fields.
	    /// </summary>
	    private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


			/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OfcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OfcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OfhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion


		/// <summary>Initializes a new instance of the <see cref="OrderFreightCargoEntity"/> class.</summary>
		public OrderFreightCargoEntity():base("OrderFreightCargoEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="OrderFreightCargoEntity"/> class using a <see cref="IEntityFields2"/> object.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public OrderFreightCargoEntity(IEntityFields2 fields):base("OrderFreightCargoEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="OrderFreightCargoEntity"/> class using a <see cref="IValidator"/> object.</summary>
		/// <param name="validator">The custom validator object for this OrderFreightCargoEntity</param>
		public OrderFreightCargoEntity(IValidator validator):base("OrderFreightCargoEntity")
		{
			InitClassEmpty(validator, null);
		}


		/// <summary>Initializes a new instance of the <see cref="OrderFreightCargoEntity"/> class.</summary>
		/// <param name="ofhId">PK value for OrderFreightCargo which data should be fetched into this OrderFreightCargo object</param>
		/// <param name="ordId">PK value for OrderFreightCargo which data should be fetched into this OrderFreightCargo object</param>
		public OrderFreightCargoEntity(System.String ofhId, System.String ordId):base("OrderFreightCargoEntity")
		{
			InitClassEmpty(null, null);
			// The key values are only assigned here; nothing is fetched, so the entity stays new
			// until a fetch fills it.
			this.OfhId = ofhId;
			this.OrdId = ordId;
		}

		/// <summary>Initializes a new instance of the <see cref="OrderFreightCargoEntity"/> class.</summary>
		/// <param name="ofhId">PK value for OrderFreightCargo which data should be fetched into this OrderFreightCargo object</param>
		/// <param name="ordId">PK value for OrderFreightCargo which data should be fetched into this OrderFreightCargo object</param>
		/// <param name="validator">The custom validator object for this OrderFreightCargoEntity</param>
		public OrderFreightCargoEntity(System.String ofhId, System.String ordId, IValidator validator):base("OrderFreightCargoEntity")
		{
			InitClassEmpty(validator, null);
			this.OfhId = ofhId;
			this.OrdId = ordId;
		}


		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected OrderFreightCargoEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // The field initializer does not run on this path, so the rule map is recreated here;
            // without it ValidateThis would throw on a null dictionary after deserialization.
            _validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related header is neither written nor read, so it stays
			// null after deserialization; both sides must use the same setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_orderFreightHeader = (OrderFreightHeaderEntity)info.GetValue("_orderFreightHeader", typeof(OrderFreightHeaderEntity));
				if(_orderFreightHeader!=null)
				{
					// Rehooks the save notification that a plain field restore would not reattach,
					// so this entity still learns when its header is saved.
					_orderFreightHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs after the header is restored so field info is fixed up against the complete
				// object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}


		/// <summary>Performs a desync setup of a FK field change. It will look if the related entity has to be unlinked, but only if that action is allowed for the related entity (delete, clear). </summary>
		/// <param name="fieldIndex">The fieldindex of the FK field which is changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((OrderFreightCargoFieldIndex)fieldIndex)
			{
				case OrderFreightCargoFieldIndex.OfhId:
				{
					// A change to OfhId unlinks the cached header and tells it about the change,
					// but leaves the FK fields alone because the new value is the one being set.
					DesetupSyncOrderFreightHeader(true, false);
					break;
				}
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related property on this entity to the passed in value.
		/// It uses the propertyName to determine which property has to be set and will delegate to the appropriate method to set that property.</summary>
		/// <param name="propertyName">Name of the property which has to be set.</param>
		/// <param name="entity">The entity to set the related property to.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "OrderFreightHeader":
					this.OrderFreightHeader = (OrderFreightHeaderEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary> Gets a UnOrderedRelationCollection for the field with the name specified. UnOrderedRelationCollection contains the 
		/// relations between the OrderFreightCargoEntity and other entities, for the field specified.</summary>
		/// <param name="fieldName">Field for which to retrieve a RelationCollection</param>
		/// <returns>A UnOrderedRelationCollection collection object</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName) 										{
			return GetRelationsForField(fieldName);
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection rather than an error.
			RelationCollection toReturn = new RelationCollection();
		
			switch(fieldName)
			{
				case "OrderFreightHeader":
					toReturn.Add(OrderFreightCargoEntity.Relations.OrderFreightHeaderEntityUsingOfhId);
					break;
				default:
					break;
			}
			return toReturn;
		
		}

		/// <summary>Verifies if an one way relationship is present. Needed for caching mechanism on 1:1 relations.</summary>
		/// <param name="propertyName">The property name for which the one way check has to be done. </param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so the answer comes only
					// from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}



		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field to set to the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "OrderFreightHeader":
					SetupSyncOrderFreightHeader(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property to null. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field to unset the related entity for.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "OrderFreightHeader":
					// Unlinking through the relation resets the OfhId FK field and does not signal
					// the header, which started the unset.
					DesetupSyncOrderFreightHeader(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities, stored in member variables, which are related to this entity.</summary>
		/// <returns>List with all the related entities which are depending on this entity. If none are found, empty list</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities, stored in member variables, which are related to this entity.</summary>
		/// <returns>List with all the related entities which this entity depends on. If none are found, empty list</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The header must be saved before this entity because it supplies the OfhId value; a
			// null header adds nothing to the list.
			if(_orderFreightHeader!=null)
			{
				toReturn.Add(_orderFreightHeader);
			}
			return toReturn;
		}


		/// <summary>Gets a list with all the EntityCollections which are related to this entity, stored in member variables</summary>
		/// <returns>List with all the EntityCollections which are stored in the member variables of this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>ISerializable member. Writes the related entity data so it can be restored on deserialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null instead of its header, so the
				// deserialized copy comes back unlinked.
				info.AddValue("_orderFreightHeader", (!this.MarkedForDeletion?_orderFreightHeader:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// Base data is written after the header in both optimization modes, keeping the order
			// that the deserialization constructor reads back.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity with other entity classes.</summary>
		/// <returns>A list of IEntityRelation instances.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new OrderFreightCargoRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'OrderFreightHeader' of this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderFreightHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Compares with this entity's OfhId value as it is now; if OfhId is null, the
			// predicate is built with null as its value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderFreightHeaderFields.OfhId, null, ComparisonOperator.Equal, this.OfhId));

			return bucket;
		}



		/// <summary> Creates a new IEntityFactory2 instance which is used to construct entity instances.</summary>
		/// <returns>Freshly instantiated OrderFreightCargoEntityFactory instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory() 										
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OrderFreightCargoEntityFactory));
		}
		/// <summary>Adds the member collections which need saving to the Queue specified.</summary>
		/// <param name="collectionsQueue">The queue to add the collections to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from the collectionsqueue and assigns it to it's member</summary>
		/// <param name="collectionsQueue">The queue to remove the collections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);		
		}

		/// <summary>Determines whether this entity has an <i>actual</i> value assigned in any of 
		/// the member collections it encapsulates (thus <b>not</b> looks at the DB). Used for refetching logic.</summary>
		/// <returns>true if actual values for this entity are found in the member collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Creates the member collections queue which will be processed during a save action.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The required Queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}





		/// <summary>Gets all related data which is related to the instance with the contents of the EntityFields2 Fields collection. </summary>
		/// <returns>A dictionary with as Key a unique key and as value the entityFields object of a related entity.</returns>
		protected override Dictionary<string, object> GetRelatedData() 
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The key is always added, with a null value when no header is linked.
			toReturn.Add("OrderFreightHeader", _orderFreightHeader);
			return toReturn;
		}



		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
            PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
					
			OnInitClassMembersComplete();
		}


		#region Custom Entity Event Functions
		private void DesetupSyncOrderFreightHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _orderFreightHeader, new PropertyChangedEventHandler( OnOrderFreightHeaderPropertyChanged ), "OrderFreightHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderFreightCargoRelations.OrderFreightHeaderEntityUsingOfhIdStatic, true, signalRelatedEntity, "OrderFreightCargos", resetFKFields, new int[] { (int)OrderFreightCargoFieldIndex.OfhId } );		
			// Cleared after the library call because that call still needs the old instance to
			// remove its handlers.
			_orderFreightHeader = null;
		}
		

		/// <summary> Sets up the sync logic for member _orderFreightHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOrderFreightHeader(IEntityCore relatedEntity)
		{
			// Assigning the same header again is ignored, which keeps event handlers from being
			// unhooked and hooked twice.
			if(_orderFreightHeader==relatedEntity)
			{
				return;
			}
			// The old header is unlinked first, with its handlers removed and OfhId reset, before
			// the new one is hooked and OfhId is synced from it.
			DesetupSyncOrderFreightHeader(true, true);
			_orderFreightHeader = (OrderFreightHeaderEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _orderFreightHeader, new PropertyChangedEventHandler( OnOrderFreightHeaderPropertyChanged ), "OrderFreightHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderFreightCargoRelations.OrderFreightHeaderEntityUsingOfhIdStatic, true, new string[] { } );
		}
		
		
		/// <summary> Handles property change events of the related entity of type 'OrderFreightHeaderEntity'. If one or more of its property changes, this OrderFreightCargoEntity will be notified through
		/// this event handler</summary>
		private void OnOrderFreightHeaderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
			switch( propertyName )
			{
				default:
					break;
			}
		}
		#endregion
		
				
		#region Included code
	
		#endregion

		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Given fields are used as they are; otherwise a new empty field set is created, so
			// the entity acts as new.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			// Members are set up after fields and validator exist, because dependency injection
			// and the completion hook may read them.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static OrderFreightCargoRelations Relations
		{
			// A new relations object is returned on every access.
			get	{ return new OrderFreightCargoRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OrderFreightHeaderEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderFreightHeader
		{
			get
			{
				// Takes the first relation returned for "OrderFreightHeader"; this is a
				// many-to-one path from the cargo to its header.
				var pathElement = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(OrderFreightHeaderEntityFactory))),((IEntityRelation)GetRelationsForField("OrderFreightHeader")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderFreightCargoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderFreightHeaderEntity, 0, null, null, null, null, "OrderFreightHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return pathElement;
			}
		}
		

		/// <summary>The custom properties for the type of this entity instance.</summary>
		///<remarks>The UseCustomPropertyHashtables setting controls whether the CustomProperties collection or the _customProperties member is queried.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return OrderFreightCargoEntity.CustomProperties; } }
		
		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		///<remarks>The UseCustomPropertyHashtables setting controls whether the FieldsCustomProperties collection or the _fieldsCustomProperties member is queried.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return OrderFreightCargoEntity.FieldsCustomProperties; } }

		/// <summary> The OfcUpdatedBy property of the Entity OrderFreightCargo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderFreightCargo"."OFC_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String OfcUpdatedBy
		{
			get { return (System.String)GetValue((int)OrderFreightCargoFieldIndex.OfcUpdatedBy, true); }
			set	{ SetValue((int)OrderFreightCargoFieldIndex.OfcUpdatedBy, value); }
		}

		/// <summary> The OfcUpdatedOn property of the Entity OrderFreightCargo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderFreightCargo"."OFC_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DATETIME, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime OfcUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)OrderFreightCargoFieldIndex.OfcUpdatedOn, true); }
			set	{ SetValue((int)OrderFreightCargoFieldIndex.OfcUpdatedOn, value); }
		}

		/// <summary> The OfhId property of the Entity OrderFreightCargo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderFreightCargo"."OFH_Id".<br/>Table field type characteristics (type, precision, scale, length): CHAR, 0, 0, 14.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String OfhId
		{
			get { return (System.String)GetValue((int)OrderFreightCargoFieldIndex.OfhId, true); }
			set	{ SetValue((int)OrderFreightCargoFieldIndex.OfhId, value); }
		}

		/// <summary> The OrdId property of the Entity OrderFreightCargo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderFreightCargo"."ORD_Id".<br/>Table field type characteristics (type, precision, scale, length): CHAR, 0, 0, 14.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String OrdId
		{
			get { return (System.String)GetValue((int)OrderFreightCargoFieldIndex.OrdId, true); }
			set	{ SetValue((int)OrderFreightCargoFieldIndex.OrdId, value); }
		}

		/// <summary> The Rowguid property of the Entity OrderFreightCargo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderFreightCargo"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UNIQUEIDENTIFIER, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)OrderFreightCargoFieldIndex.Rowguid, true); }
			set	{ SetValue((int)OrderFreightCargoFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'OrderFreightHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual OrderFreightHeaderEntity OrderFreightHeader
		{
			get { return _orderFreightHeader; }
			// While deserializing, the link is set up directly so the header's collection is not
			// changed; otherwise the navigator also updates the header's OrderFreightCargos side.
			set { if(IsDeserializing) { SetupSyncOrderFreightHeader(value); } else { SetSingleRelatedEntityNavigator(value, "OrderFreightCargos", "OrderFreightHeader", _orderFreightHeader, true); }}
		}




		/// <summary> Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false)]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary> Gets a value indicating whether this entity is a subtype</summary>
		protected override  bool LLBLGenProIsSubType {get { return false;}}
		/// <summary> Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderFreightCargoEntity; } }

		#region ValidateOnAmbientTransaction

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;

		private bool _isValid;
		/// <summary>
		///   Whether the entity is valid (ready-to-save) or not.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only when the value actually changes, so repeated validations
				// with the same outcome raise nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				// A rule returns null or empty when its field is valid and an error message
				// otherwise. The dictionary key is the field name the error is attached to.
				var result = validationRule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					// Raises a change on the field so bound views pick up the new error text.
					OnPropertyChanged(validationRule.Key);
				}
			}
			// Validity comes from every field error present, not just those added here, so errors
			// set earlier through SetRelatedEntityFieldError also block the save. A rule that now
			// returns empty does not clear an error it set before.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Set the IUserContext service implementation metadata to the field
		/// </summary>
		private void SetAuditFields()
		{

			// The user service is resolved on every save, so a registered IContextUserService must
			// be available whenever auditing is not bypassed.
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldname in Fields.GetFieldNames())
			{
				// Created fields are stamped only on the first save of a new entity. Updated
				// fields are stamped on every save, including the first.
				if (IsNew)
				{
					// A null user id leaves the stored value as it was rather than clearing it;
					// the current user is fetched again for each matching field.
					if (fieldname.EndsWith("CreatedBy"))
						if (userService.GetCurrentUser().UserId != null)
							Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
					// Local server time is used, not UTC, so stored times depend on the machine's
					// time zone.
					if (fieldname.EndsWith("CreatedOn"))
						Fields[fieldname].CurrentValue = DateTime.Now;
				}
				// Matches by name suffix, so on this entity it stamps OfcUpdatedBy and
				// OfcUpdatedOn; this entity has no field ending in CreatedBy or CreatedOn.
				if (fieldname.EndsWith("UpdatedBy"))
					if (userService.GetCurrentUser().UserId != null)
						Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
				if (fieldname.EndsWith("UpdatedOn"))
					Fields[fieldname].CurrentValue = DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
        
			// Setting ByPassAutoAuditing keeps caller-supplied audit values; otherwise every save
			// overwrites the updated-by and updated-on fields.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// Validation runs after auditing, so rules see the stamped user and time values.
			if (!ValidateThis())
			{
				// Construct a exception reason
				var exr = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var exType in DataErrorInfoErrorsPerField)
					{
						exr.Append(Environment.NewLine);
						exr.Append(exType.Value);
					}
				}

				// A failing rule aborts the save with all field errors joined one per line, and
				// the key generation below is then skipped.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + exr, this);
			}

			//Setup ID for Nonclustered ID
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType== typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier format; if it does not, the key is left null and the save
							// goes ahead without one.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var val = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = val;
							}
						}
					}
				}
			}
		}



		#endregion
		
		/// <summary>
		/// A method that allows the lower DAL layer to set field errors
		/// </summary>
		/// <param name="fieldname">Name of the field to be flagged as errored</param>
		/// <param name="result">The error message</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Same effect as a failing rule in ValidateThis, so the next ValidateThis will report
			// the entity as invalid.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#region MemberNames

		public static class MemberNames
		{
			/// <summary>
			/// Member name OrderFreightHeader
			/// </summary>
			public static readonly string OrderFreightHeader = "OrderFreightHeader";
		}


		#endregion
	}
}
