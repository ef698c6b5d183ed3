using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PartCostHistory'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class PartCostHistoryEntity : CommonEntityBase
	{
		/// <summary>
		/// Each rule is keyed by the field name its error is recorded against. The function returns
		/// the error text, and a null or empty result means the rule passed.
		/// </summary>
		private readonly IDictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;
	
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static PartCostHistoryEntity()
		{
			// Runs once per AppDomain, before the first instance exists, so the static
			// CustomProperties and FieldsCustomProperties are never null when read through an
			// instance.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public PartCostHistoryEntity():base("PartCostHistoryEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. Used for passing to an entity for deserialization purposes, should not be used directly.</param>
		public PartCostHistoryEntity(IEntityFields2 fields):base("PartCostHistoryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PartCostHistoryEntity</param>
		public PartCostHistoryEntity(IValidator validator):base("PartCostHistoryEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="pchId">PK value for PartCostHistory which data should be fetched into this PartCostHistory object</param>
		public PartCostHistoryEntity(System.String pchId):base("PartCostHistoryEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned only after InitClassEmpty, because SetValue needs the Fields
			// object that InitClassEmpty creates.
			this.PchId = pchId;
		}

		/// <summary> CTor</summary>
		/// <param name="pchId">PK value for PartCostHistory which data should be fetched into this PartCostHistory object</param>
		/// <param name="validator">The custom validator object for this PartCostHistoryEntity</param>
		public PartCostHistoryEntity(System.String pchId, IValidator validator):base("PartCostHistoryEntity")
		{
			InitClassEmpty(validator, null);
			// Same order as the single-argument key constructor: fields and validator first, then
			// the key value.
			this.PchId = pchId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PartCostHistoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimization the fixup step is skipped here. In every other
			// mode the deserialized fields have to be fixed up against the field info provider
			// before the entity is usable.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the related fields for the relation with the fieldname specified, which represent the PK fields of the entity referenced through that relation.</summary>
		/// <param name="fieldName">Name of the field of which the relation to the entity's fields are requested</param>
		/// <returns>Relation collection with the corresponding relations</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PartCostHistoryEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Gets all relations of this Entity with other entities, as well as the field name representing the referenced entities in this entity. If the relation is m:1 the referenced entity will be available via the property specified in the string. If the relation is 1:n or m:n it will be available via the EntityCollection with the name specified. Additional parameters are provided if the relation is a relation to a possible subtype. Subtypes are returned also, the referenced entities also have the entities available via other named relationships. This method is only called once per Entity Type in an AppDomain.</summary>
		/// <param name="fieldName">Name of the field which is mapped onto the foreign key field in case a relation is a 1:1 or m:1 relation</param>
		/// <returns>RelationCollection with the relations for this field
		/// </returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			return new RelationCollection()
				{
				};
		}

		/// <summary>Returns true if the property name specified is one of the one-way related properties of this entity. The degree of programmer convenience decreases slightly when using this routine.</summary>
		/// <param name="propertyName">The name of the property to test</param>
		/// <returns>True if the propertyname specified is one of the one-way related properties of this entity, otherwise false</returns>
		/// <remarks>Wraps CheckOneWayRelations() </remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>This method will set the fields of this Entity which are involved in the relation indicated by the passed relation to the fields of the entity related through that relation</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field of which the relation is set</param>
		/// <remarks>Depending on the direction of the relationship the fields are set either on this entity or on the related entity. Only foreign key relations are involved in this action, therefore this method can be used to update entity fields which otherwise would have to be updated manually.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}


		/// <summary>Sets the field data which represents the relation with the entity specified to Null. Does not commit those changes to the persistent storage.</summary>
		/// <param name="relatedEntity">Entity to unset the relation for.</param>
		/// <param name="fieldName">Name of the field of which the relation is unset</param>
		/// <param name="signalRelatedEntityManyToOne">Flag to signal the unset routine of the other end to update itself. If the relation is 1:n when true, otherwise no action is performed.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities this entity depends on, which are entities that will have to be saved before save of this entity. </summary>
		/// <returns>List with entities that this entity depends on, meaning are required to be saved first.</returns>
		/// <remarks> Is used during persistence save of the whole object graph to determine the right representation save order.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities depending on this entity, which are entities that have to be saved after save of this entity. </summary>
		/// <returns>List with entities that depend on this entity, meaning are required to be saved afterwards.</returns>
		/// <remarks> Is used during persistence save of the whole object graph to determine the right representation save order.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all member collections containing entities which are depending on this entity. </summary>
		/// <remarks> Is used when a selfservicing instance is in save mode and has to determine the right representation save order of the whole object graph.</remarks>
		/// <returns>List with all EntityCollections this entity has a reference to.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			// Only the base state is written, so handlers attached to ValidationChanged are not
			// serialized with the entity.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity. This method is only called once per Entity Type in an AppDomain.</summary>
		/// <returns>List with the relations for this field</returns>
		/// <remarks>Attach all required meta-data to the relation objects (e.g. go to entity X, include field Y) for the referenced entities, not for the referencing entities.</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PartCostHistoryRelations().GetAllRelations();
		}
		
		/// <summary> Creates the <see cref="IEntityFactory2"/> instance for objects of this entity type</summary>		
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PartCostHistoryEntityFactory));
		}

		/// <summary>Adds the member collections which have associations with this entity (1:1 or m:1) to the queue passed in, so they will be deleted after the save of this entity is complete. (dependent objects)</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <remarks> Is used when a selfservicing instance is in save mode and has to determine the right
		/// representation save order of the whole object graph.</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member EntityCollections which are filled (not empty) and are of the type specified and should be deleted to cascade from this entity to the entities they contain the foreign key to, in order to be deleted.</summary>
		/// <remarks> Used in SaveCascadingToMembers when a Entity is deleted and wants to cascade to member EntityCollections which satisfy a certain filter.</remarks>
		/// <param name="collectionsQueue">Queue instance where the cascaded collections have to be added to</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets whether or the member EntityCollections collections one level deep from this entity contain any populated collections. (used for recursive deletes) </summary>
		/// <returns>True if the instance has any EntityCollections
		///  filled which should be deleted before this entity instance
		///  should be deleted, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasPopulatedCollections = false;
			return hasPopulatedCollections || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates a queue of non-populated member entity collections which are required before save of this entity can be performed.</summary>
		/// <remarks> 
		/// Used in conjunction with GetDependingRelatedEntityCollections(). GetDependingRelatedEntityCollections() should not create instances.</remarks>
		/// <param name="collectionsQueue">Queue instance where the depending required entity collections have to be added to.</param>
		/// <param name="requiredQueue">Queue instance where the indicator has to be added to if the EntityCollection has to be saved before or after the save of the entity, when collectionsqueue has an element.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
 
		/// <summary>Creates a new dictionary which contains related data for the entities with an PrefetchPath element of which this Entity is the leaf node.</summary>
		/// <returns>A new dictionary which contains related data for the entities with an PrefetchPath element of which this Entity is the leaf node.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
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
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EquipmentModel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EquipmentName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EquipmentSerNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EquipmentType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MakerName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PartDrawingPos", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PartId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PartMakersRef", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PartName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PchId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PortId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PortName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Quantity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupplierName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UnitDiscount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UnitPrice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UnitTotal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UnitType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesName", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PartCostHistoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument means a brand-new entity, so a fresh field set is created. A
			// non-null one is taken as is, which is the deserialization path.
			this.Fields = fields ?? CreateFields();
			// The validator may be null; every constructor except the IValidator overloads passes
			// null.
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are set, so injected members
			// see a fully built field set.
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PartCostHistoryRelations Relations
		{
			// Each call returns a new relations object. Cache it locally if it is used repeatedly.
			get { return new PartCostHistoryRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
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

		/// <summary> The CoyId property of the Entity PartCostHistory</summary>
		public virtual System.String CoyId
		{
			// The second GetValue argument is true for reference-typed and Guid fields, so a null
			// database value comes back as the type's default rather than null.
			get { return (System.String)GetValue((int)PartCostHistoryFieldIndex.CoyId, true); }
			set	{ SetValue((int)PartCostHistoryFieldIndex.CoyId, value); }
		}

		/// <summary> The CurId property of the Entity PartCostHistory</summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)PartCostHistoryFieldIndex.CurId, true); }
			set	{ SetValue((int)PartCostHistoryFieldIndex.CurId, value); }
		}

		/// <summary> The EquipmentModel property of the Entity PartCostHistory</summary>
		public virtual System.String EquipmentModel
		{
			get { return (System.String)GetValue((int)PartCostHistoryFieldIndex.EquipmentModel, true); }
			set	{ SetValue((int)PartCostHistoryFieldIndex.EquipmentModel, value); }
		}

		/// <summary> The EquipmentName property of the Entity PartCostHistory</summary>
		public virtual System.String EquipmentName
		{
			get { return (System.String)GetValue((int)PartCostHistoryFieldIndex.EquipmentName, true); }
			set	{ SetValue((int)PartCostHistoryFieldIndex.EquipmentName, value); }
		}

		/// <summary> The EquipmentSerNo property of the Entity PartCostHistory</summary>
		public virtual System.String EquipmentSerNo
		{
			get { return (System.String)GetValue((int)PartCostHistoryFieldIndex.EquipmentSerNo, true); }
			set	{ SetValue((int)PartCostHistoryFieldIndex.EquipmentSerNo, value); }
		}

		/// <summary> The EquipmentType property of the Entity PartCostHistory</summary>
		public virtual System.String EquipmentType
		{
			get { return (System.String)GetValue((int)PartCostHistoryFieldIndex.EquipmentType, true); }
			set	{ SetValue((int)PartCostHistoryFieldIndex.EquipmentType, value); }
		}

		/// <summary> The MakerName property of the Entity PartCostHistory</summary>
		public virtual System.String MakerName
		{
			get { return (System.String)GetValue((int)PartCostHistoryFieldIndex.MakerName, true); }
			set	{ SetValue((int)PartCostHistoryFieldIndex.MakerName, value); }
		}

		/// <summary> The OrderDate property of the Entity PartCostHistory</summary>
		public virtual Nullable<System.DateTime> OrderDate
		{
			// Nullable fields pass false, so a null value stays null instead of being replaced by
			// a default.
			get { return (Nullable<System.DateTime>)GetValue((int)PartCostHistoryFieldIndex.OrderDate, false); }
			set	{ SetValue((int)PartCostHistoryFieldIndex.OrderDate, value); }
		}

		/// <summary> The OrderName property of the Entity PartCostHistory</summary>
		public virtual System.String OrderName
		{
			get { return (System.String)GetValue((int)PartCostHistoryFieldIndex.OrderName, true); }
			set	{ SetValue((int)PartCostHistoryFieldIndex.OrderName, value); }
		}

		/// <summary> The OrderNo property of the Entity PartCostHistory</summary>
		public virtual System.String OrderNo
		{
			get { return (System.String)GetValue((int)PartCostHistoryFieldIndex.OrderNo, true); }
			set	{ SetValue((int)PartCostHistoryFieldIndex.OrderNo, value); }
		}

		/// <summary> The PartDrawingPos property of the Entity PartCostHistory</summary>
		public virtual System.String PartDrawingPos
		{
			get { return (System.String)GetValue((int)PartCostHistoryFieldIndex.PartDrawingPos, true); }
			set	{ SetValue((int)PartCostHistoryFieldIndex.PartDrawingPos, value); }
		}

		/// <summary> The PartId property of the Entity PartCostHistory</summary>
		public virtual System.String PartId
		{
			get { return (System.String)GetValue((int)PartCostHistoryFieldIndex.PartId, true); }
			set	{ SetValue((int)PartCostHistoryFieldIndex.PartId, value); }
		}

		/// <summary> The PartMakersRef property of the Entity PartCostHistory</summary>
		public virtual System.String PartMakersRef
		{
			get { return (System.String)GetValue((int)PartCostHistoryFieldIndex.PartMakersRef, true); }
			set	{ SetValue((int)PartCostHistoryFieldIndex.PartMakersRef, value); }
		}

		/// <summary> The PartName property of the Entity PartCostHistory</summary>
		public virtual System.String PartName
		{
			get { return (System.String)GetValue((int)PartCostHistoryFieldIndex.PartName, true); }
			set	{ SetValue((int)PartCostHistoryFieldIndex.PartName, value); }
		}

		/// <summary> The PchId property of the Entity PartCostHistory</summary>
		public virtual System.String PchId
		{
			get { return (System.String)GetValue((int)PartCostHistoryFieldIndex.PchId, true); }
			set	{ SetValue((int)PartCostHistoryFieldIndex.PchId, value); }
		}

		/// <summary> The PortId property of the Entity PartCostHistory</summary>
		public virtual System.String PortId
		{
			get { return (System.String)GetValue((int)PartCostHistoryFieldIndex.PortId, true); }
			set	{ SetValue((int)PartCostHistoryFieldIndex.PortId, value); }
		}

		/// <summary> The PortName property of the Entity PartCostHistory</summary>
		public virtual System.String PortName
		{
			get { return (System.String)GetValue((int)PartCostHistoryFieldIndex.PortName, true); }
			set	{ SetValue((int)PartCostHistoryFieldIndex.PortName, value); }
		}

		/// <summary> The Quantity property of the Entity PartCostHistory</summary>
		public virtual Nullable<System.Int32> Quantity
		{
			get { return (Nullable<System.Int32>)GetValue((int)PartCostHistoryFieldIndex.Quantity, false); }
			set	{ SetValue((int)PartCostHistoryFieldIndex.Quantity, value); }
		}

		/// <summary> The Rowguid property of the Entity PartCostHistory</summary>
		public virtual System.Guid Rowguid
		{
			// Because the default is returned for a null value, an unset Rowguid reads as
			// Guid.Empty rather than null.
			get { return (System.Guid)GetValue((int)PartCostHistoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PartCostHistoryFieldIndex.Rowguid, value); }
		}

		/// <summary> The SupplierName property of the Entity PartCostHistory</summary>
		public virtual System.String SupplierName
		{
			get { return (System.String)GetValue((int)PartCostHistoryFieldIndex.SupplierName, true); }
			set	{ SetValue((int)PartCostHistoryFieldIndex.SupplierName, value); }
		}

		/// <summary> The UnitDiscount property of the Entity PartCostHistory</summary>
		public virtual Nullable<System.Decimal> UnitDiscount
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PartCostHistoryFieldIndex.UnitDiscount, false); }
			set	{ SetValue((int)PartCostHistoryFieldIndex.UnitDiscount, value); }
		}

		/// <summary> The UnitPrice property of the Entity PartCostHistory</summary>
		public virtual Nullable<System.Decimal> UnitPrice
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PartCostHistoryFieldIndex.UnitPrice, false); }
			set	{ SetValue((int)PartCostHistoryFieldIndex.UnitPrice, value); }
		}

		/// <summary> The UnitTotal property of the Entity PartCostHistory</summary>
		public virtual Nullable<System.Decimal> UnitTotal
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PartCostHistoryFieldIndex.UnitTotal, false); }
			set	{ SetValue((int)PartCostHistoryFieldIndex.UnitTotal, value); }
		}

		/// <summary> The UnitType property of the Entity PartCostHistory</summary>
		public virtual System.String UnitType
		{
			get { return (System.String)GetValue((int)PartCostHistoryFieldIndex.UnitType, true); }
			set	{ SetValue((int)PartCostHistoryFieldIndex.UnitType, value); }
		}

		/// <summary> The VesName property of the Entity PartCostHistory</summary>
		public virtual System.String VesName
		{
			get { return (System.String)GetValue((int)PartCostHistoryFieldIndex.VesName, true); }
			set	{ SetValue((int)PartCostHistoryFieldIndex.VesName, value); }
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

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PartCostHistoryEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Gets or sets whether this entity passed its last validation.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on an actual change. Setting the same value twice raises it
				// once.
				if(_isValid != value)
				{
					_isValid = value;
					// The null check skips raising the event when no handler is attached.
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Runs the validation rules of this entity and records any errors per field.</summary>
		/// <returns>True if the entity has no field errors, otherwise false.</returns>
		public bool ValidateThis()
		{
			// Rules run in dictionary order. A failing rule adds its error but never clears an
			// earlier one, so errors from previous runs stay recorded.
			foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					// The false argument is passed through unchanged to SetEntityFieldError.
					this.SetEntityFieldError(rule.Key, result, false);
					// Raising PropertyChanged for the field lets bound views pick up the new error
					// text.
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged on all recorded field errors, including ones added through
			// SetRelatedEntityFieldError, not just those from this pass. A null error collection
			// counts as valid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Sets the created and updated audit fields from the current user and time.</summary>
		private void SetAuditFields()
		{
			// The user service is resolved on every save through the service locator, so one must
			// be registered before any save.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit fields are found by name suffix, so any field whose name ends with CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped, whatever its prefix.
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				// Created values are written only while the entity is new. Updated values below
				// are written on every save.
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing CreatedBy value in place instead of
						// overwriting it with null.
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						// Local server time is used, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					// As with CreatedBy, a null user id keeps the current UpdatedBy value.
					if(contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					// Stamped on every save, new or existing. For a new entity CreatedOn and
					// UpdatedOn come from two separate DateTime.Now reads.
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets or sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the audit fields, validates the entity and generates the primary key of a new entity before it is saved.</summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, before any auditing or validation here.
			base.OnBeforeEntitySave();
			// With ByPassAutoAuditing set, audit fields keep whatever values the caller gave them.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after auditing, so rules see the stamped audit values. A failure
			// throws and the save does not go ahead.
			if(!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
					{
						// Each error goes on its own line. For example, two field errors produce
						// the header line followed by two lines of error text.
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				// The exception carries this entity, so callers can inspect its per-field errors.
				throw new ORMEntityValidationException(string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", Environment.NewLine, errors.ToString()), this);
			}
			// Key generation happens only after validation succeeds, so an invalid entity never
			// consumes a generated key.
			if(this.IsNew)
			{
				IEntity2 entity = this;
				// Only a single-field string key is generated here. Composite or non-string keys
				// must be set by the caller.
				if(entity.PrimaryKeyFields.Count == 1)
				{
					if(entity.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// A key already set, for example through the key constructors, is kept and
						// never replaced.
						if(entity.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. If it does not, the key stays null.
							if(primaryKeyGenerator.IsEvraToStandardIdentifier(entity))
							{
								string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(entity);
								entity.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>Records an error for the field specified and signals the change.</summary>
		/// <param name="fieldname">Name of the field with the error.</param>
		/// <param name="result">The error text.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Records an error from outside the rule set. It counts toward IsValidEntity at the
			// next ValidateThis, which runs on save.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
	}
}
