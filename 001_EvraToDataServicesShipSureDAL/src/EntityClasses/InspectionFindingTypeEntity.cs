using System;
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'InspectionFindingType'.<br/><br/></summary>
	[Serializable]
	public class InspectionFindingTypeEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionFindingEntity> _inspectionDeficiencies;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static InspectionFindingTypeEntity()
		{
			// This runs once per type, before any instance exists. The dictionaries it fills are
			// shared by all instances.
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// This starts empty and nothing here adds to it. Until rules are added, ValidateThis
		/// passes unless field errors were set another way.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public InspectionFindingTypeEntity() : base("InspectionFindingTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InspectionFindingTypeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("InspectionFindingTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this InspectionFindingTypeEntity</param>
		public InspectionFindingTypeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("InspectionFindingTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="dtpId">PK value for InspectionFindingType which data should be fetched into this InspectionFindingType object</param>
		public InspectionFindingTypeEntity(System.String dtpId) : base("InspectionFindingTypeEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, so it lands on the fields that InitClassEmpty
			// created.
			this.DtpId = dtpId;
		}

		/// <summary> CTor</summary>
		/// <param name="dtpId">PK value for InspectionFindingType which data should be fetched into this InspectionFindingType object</param>
		/// <param name="validator">The custom validator object for this InspectionFindingTypeEntity</param>
		public InspectionFindingTypeEntity(System.String dtpId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("InspectionFindingTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.DtpId = dtpId;
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.InspectionFindingTypeRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InspectionFindingTypeRelations(); }
		}
		

		/// <summary>All custom properties as a Dictionary instance, of the entity type InspectionFindingTypeEntity</summary>
		public static Dictionary<string, string> CustomProperties {  get { return _customProperties;} }
		
		/// <summary> Creates a new PrefetchPathElement2 instance, which isn't set up to prefetch related entities or sub-types.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathInspectionDeficiencies { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionFindingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionFindingEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("InspectionDeficiencies")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionFindingTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionFindingEntity, 0, null, null, null, null, "InspectionDeficiencies", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>All custom properties as a Dictionary instance, of the entity type for this entity instance</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return InspectionFindingTypeEntity.CustomProperties; } }

		/// <summary>All custom field properties as a Dictionary instance, of the entity type InspectionFindingTypeEntity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {  get { return _fieldsCustomProperties;} }

		/// <summary>All custom field properties as a Dictionary instance, of the entity type for this entity instance</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return InspectionFindingTypeEntity.FieldsCustomProperties; } }

		/// <summary> The DtpDescription property of the Entity InspectionFindingType<br/><br/></summary>
		/// <remarks>Mapped on database field: InspectionFindingType.DtpDescription</remarks>
		public virtual System.String DtpDescription
		{
			get { return (System.String)GetValue((int)InspectionFindingTypeFieldIndex.DtpDescription, true); }
			set	{ SetValue((int)InspectionFindingTypeFieldIndex.DtpDescription, value); }
		}

		/// <summary> The DtpId property of the Entity InspectionFindingType<br/><br/></summary>
		/// <remarks>Mapped on database field: InspectionFindingType.Dtp_ID</remarks>
		public virtual System.String DtpId
		{
			get { return (System.String)GetValue((int)InspectionFindingTypeFieldIndex.DtpId, true); }
			set	{ SetValue((int)InspectionFindingTypeFieldIndex.DtpId, value); }
		}

		/// <summary> The DtpName property of the Entity InspectionFindingType<br/><br/></summary>
		/// <remarks>Mapped on database field: InspectionFindingType.DtpName</remarks>
		public virtual System.String DtpName
		{
			get { return (System.String)GetValue((int)InspectionFindingTypeFieldIndex.DtpName, true); }
			set	{ SetValue((int)InspectionFindingTypeFieldIndex.DtpName, value); }
		}

		/// <summary> The DtpUpdatedBy property of the Entity InspectionFindingType<br/><br/></summary>
		/// <remarks>Mapped on database field: InspectionFindingType.Dtp_UpdatedBy</remarks>
		public virtual System.String DtpUpdatedBy
		{
			get { return (System.String)GetValue((int)InspectionFindingTypeFieldIndex.DtpUpdatedBy, true); }
			set	{ SetValue((int)InspectionFindingTypeFieldIndex.DtpUpdatedBy, value); }
		}

		/// <summary> The DtpUpdatedOn property of the Entity InspectionFindingType<br/><br/></summary>
		/// <remarks>Mapped on database field: InspectionFindingType.Dtp_UpdatedOn</remarks>
		public virtual Nullable<System.DateTime> DtpUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)InspectionFindingTypeFieldIndex.DtpUpdatedOn, false); }
			set	{ SetValue((int)InspectionFindingTypeFieldIndex.DtpUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity InspectionFindingType<br/><br/></summary>
		/// <remarks>Mapped on database field: InspectionFindingType.rowguid</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InspectionFindingTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InspectionFindingTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'InspectionFindingEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.<br/><br/></summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InspectionFindingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionFindingEntity> InspectionDeficiencies
		{
			// The collection is created on first access and then reused. Until it has been fetched
			// or filled it is empty, not null.
			get	{ return GetOrCreateEntityCollection<InspectionFindingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionFindingEntityFactory>("InspectionFindingType", true, false, ref _inspectionDeficiencies); }
		}

		/// <summary>Gets the inheritance hierarchy type this entity class is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} }

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionFindingTypeEntity; } }

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Protected CTor for deserialization</summary>
		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected InspectionFindingTypeEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// This is the reading side of GetObjectData. The key name "_inspectionDeficiencies"
			// must match the one written there.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_inspectionDeficiencies = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionFindingEntity>)info.GetValue("_inspectionDeficiencies", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionFindingEntity>));

				// Fixup runs only on this path and after the collection has been restored.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the propertyname is not found, the code in OnSetRelatedEntityProperty of the entity is executed. </summary>
		/// <param name="propertyName">Name of the property to set the related entiyt to, e.g. "Orders" for the property "Orders" holding the related Order entity</param>
		/// <param name="entity">Entity to set as the related entity of this entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// Names other than InspectionDeficiencies are handed to OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "InspectionDeficiencies":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<InspectionFindingEntity>)this.InspectionDeficiencies).Add((InspectionFindingEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Creates a new relationcollection object for the field with the name specified</summary>
		/// <param name="fieldName">Name of the field</param>
		/// <returns>A valid RelationCollection object if the field name is a valid name for a related field. Otherwise an empty RelationCollection list.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Creates a new relationcollection object for the field with the name specified</summary>
		/// <param name="fieldName">Name of the field</param>
		/// <returns>A valid RelationCollection object if the field name is a valid name for a related field. Otherwise an empty RelationCollection list.</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "InspectionDeficiencies":
					// An unknown field name returns an empty collection, not null.
					toReturn.Add(Relations.InspectionFindingEntityUsingDtpId);
					break;
				default:
					break;
			}
			return toReturn;
		}

				/// <summary>Checks all relations of this entity which are marked as a one way relation, and sets the entity pointed at by that relation, if any</summary>
				protected override bool CheckOneWayRelations(string propertyName)
				{
					int relationsToIterate = 0;
					switch(propertyName)
					{
						case null:
							// No one-way relations are declared here, so relationsToIterate stays
							// 0 and the result comes from the base class.
							return (relationsToIterate > 0) || base.CheckOneWayRelations(null);
						default:
							return base.CheckOneWayRelations(propertyName);
					}
				}

		/// <summary>Sets the specified entity reference as related to this entity.</summary>
		/// <param name="relatedEntity">Entity to set as related entity to</param>
		/// <param name="fieldName">name of the relation property, e.g. Orders when relating an OrderEntity instance to a CustomerEntity entity instance using the CustomerEntity.Orders relation</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InspectionDeficiencies":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<InspectionFindingEntity>)this.InspectionDeficiencies).Add((InspectionFindingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity from this entity. It will fetch the relation's foreign key field(s) pointing to the related entity(ies). </summary>
		/// <param name="relatedEntity">Entity to unset as related entity from</param>
		/// <param name="fieldName">name of the relation property, e.g. Orders when relating an OrderEntity instance to a CustomerEntity entity instance using the CustomerEntity.Orders relation</param>
		/// <param name="signalRelatedEntityManyToOne">If the passed in related entity holds a 1:1 or N:1 relation, the related entity is informed as well. When calling from the related entity, this should be false to prevent a recursive call loop.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InspectionDeficiencies":
					base.PerformRelatedEntityRemoval(this.InspectionDeficiencies, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Produces a list of all entities this entity has a dependency on. Dependency info describes referential constraints between
		/// entities that are the result of FKs constraints defined on the target datasource. Self-referencing relations or dependencies referring to
		/// nonexisting entities are skipped</summary>
		/// <returns>A list of IEntity2 objects which this entity depends on</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}


		/// <summary>Produces a list of all entities which depend on this entity, e.g. if this entity is PK, FK side of the relation is returned.
		/// Only relations with other entities which hold FK constraints are returned</summary>
		/// <returns>A list of IEntity2 objects which depend on this entity.</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This list is used during refetch and deserialization, the two situations
		/// we have to deal with clearing out and resetting the entity collections.</summary>
		/// <returns>List with all entity collections in this entity</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(InspectionDeficiencies);
			return toReturn;
		}
	
		/// <summary>ISerializable member. Does custom serialization so event handlers aren't serialized. Serializes all class member variables as well.</summary>
		/// <param name="info">Serialization Info Object to add object state data to.</param>
		/// <param name="context">Streaming context variable, see MSDN for the exact meaning of this variable.</param>
		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Under Fast serialization the collection is not written here, matching the
			// deserialization constructor, which reads it only when not Fast. Both sides have to
			// use the same mode.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. After deserializing, the field can therefore be null rather
				// than empty.
				info.AddValue("_inspectionDeficiencies", ((_inspectionDeficiencies!=null) && (_inspectionDeficiencies.Count>0) && !this.MarkedForDeletion)?_inspectionDeficiencies:null);
			}
			base.GetObjectData(info, context);
		}


				/// <summary>Gets all relations of this entity, as a list of IEntityRelation objects.</summary>
				/// <returns>a list of IEntityRelation objects</returns>
				protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
				{
					return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.InspectionFindingTypeRelations().GetAllRelations();
				}

		/// <summary> Gets all related data objects, stored in a Dictionary object with key and value. The Key is the fieldname that's used for referencing the data object, e.g. 'Orders'.</summary>
		/// <returns>Dictionary with the name of the member collection or member entity object as the key and the related entity list collection requested or related entity as the value.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("InspectionDeficiencies", _inspectionDeficiencies);
			return toReturn;
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
					PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// There is one empty dictionary per mapped field. The keys must match the field names
			// used by the property accessors.
			_fieldsCustomProperties.Add("DtpDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DtpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DtpName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DtpUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DtpUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InspectionFindingTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// OnInitializing, then the fields and validator, then member initialization, then
			// OnInitialized. Dependency injection therefore already sees the fields.
			OnInitializing();
			// Passed-in fields are used as they are. Only null causes new fields to be created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;


			InitClassMembers();

			OnInitialized();
		}

		/// <summary> Returns the relation info regarding a member collection / member entity property name.</summary>
		/// <returns>The IRelationPredicateBucket instance which represents the relation to the InspectionDeficiencies collection</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInspectionDeficiencies()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This matches findings whose DtpId equals this entity's DtpId. A null DtpId produces
			// a predicate compared against null.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionFindingFields.DtpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DtpId));
			return bucket;
		}

		/// <summary> Creates a new IEntityFactory2 object of type InspectionFindingTypeEntityFactory.</summary>
		/// <returns>Newly created IEntityFactory2 object.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{ 
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionFindingTypeEntityFactory));
		}

		/// <summary>Called by the base class after adding all member collections to the passed in queue. This method should add all member collections, which should be saved
		/// before this entity is saved.</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		/// <remarks>Only the entities in this collection need a save action before the entity represented by this instance can be saved.</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{ 
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The base collections are queued first and this one after.
			// GetFromMemberEntityCollectionsQueue dequeues in that same order, so the two methods
			// must stay in step. A null collection is queued as null.
			collectionsQueue.Enqueue(_inspectionDeficiencies);
		}

		/// <summary>Called by the base class after extracting from the passed in queue, all member collections, which should be saved
		/// before this entity is saved.</summary>
		/// <param name="collectionsQueue">The queue to extract entity collections to from.</param>
		/// <remarks>Only the entities in this collection need a save action before the entity represented by this instance can be saved.</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{ 
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue mirrors the enqueue order in AddToMemberEntityCollectionsQueue.
			_inspectionDeficiencies = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionFindingEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Returns true if there are any populated member collections, false otherwise.</summary>
		/// <returns>true if there are populated member collections, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{ 
			bool collectionsPresent = false;
			// This is true whenever the collection has been created at all, even if it is empty.
			// Reading the InspectionDeficiencies property creates it.
			collectionsPresent |= this._inspectionDeficiencies != null;
			return collectionsPresent || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Called by the base class after adding all member collections to the passed in queue. This method should add all member collections to the passed
		/// in queue, which should be saved after this entity is saved. A required queue is the queue passed in, where element 0 in this queue signals if 
		///  the corresponding collection in requiredQueue should or should not be saved</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		/// <param name="requiredQueue">The queue which indicates which collections have to be saved after this entity is saved</param>
		/// <remarks>Only the elements with a value of true in the required queue of the entities in this collection will be saved</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{ 
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// This consumes exactly one flag from requiredQueue, so the number and order of
			// dequeues must match the number and order of enqueues in
			// AddToMemberEntityCollectionsQueue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionFindingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionFindingEntityFactory))) : null);
		}

		/// <summary>Holds the names of the related member properties of this entity</summary>
	public static class MemberNames
	{
		/// <summary>Member name InspectionDeficiencies.</summary>
		public static readonly string InspectionDeficiencies = "InspectionDeficiencies";
	}

		/// <summary>Raised when the IsValid property has changed.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Returns true if the Entity is declared valid by the business rule. Does not declare entity as invalid, 
		/// only ValidateThis can/should declare the whole entity as invalid<br />
		/// </summary>
		/// <returns>True if the entity is valid, false otherwise.</returns>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
					// The event fires only on a real change, so setting the same value twice
					// raises nothing.
					if (_isValid == value) return;
					_isValid = value;
					ValidationChanged?.Invoke(this, System.EventArgs.Empty);
			}
		}

		/// <summary>Perform the business rule and evaluate the entity declaring it valid or not<br />
		/// </summary>
		/// <returns>True if the entity is valid, false otherwise.</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error message, or null or empty when the field passes. A
			// failing rule records its error on the field named by its key and raises a property
			// change so bound views refresh. A passing rule does not clear an error recorded
			// earlier.
			foreach (var validationProperty in _validationRules)
			{
				string validatorResult = validationProperty.Value();
				if (!string.IsNullOrEmpty(validatorResult))
				{
					SetEntityFieldError(validationProperty.Key, validatorResult, false);
					OnPropertyChanged(validationProperty.Key);
				}
			}
			// The entity counts as valid only when there are no per-field errors at all. That
			// includes errors set earlier through SetRelatedEntityFieldError, so one entry from
			// any source fails the save.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary> Update Audit fields based off User Context provided by MEF</summary>
		/// <remarks>The Property ByPassAutoAuditing will determine if this operation is performed</remarks>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every call, so one must be
			// registered before any save that does not bypass auditing. GetCurrentUser is called
			// again for each matching field.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService _userContext = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();  
			// Fields are matched by name suffix, not by exact name. For example Dtp_UpdatedBy ends
			// with "UpdatedBy" and Dtp_UpdatedOn ends with "UpdatedOn". Any field with one of
			// these suffixes is overwritten.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// The Created* stamps are written only while the entity is new. The Updated*
				// stamps below are written on every save, including the first insert.
				if (this.IsNew)
				{
	 				if (fieldName.EndsWith("CreatedBy"))
	 				{
						// A null user id leaves the field at its current value instead of clearing
						// it.
						if (_userContext.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = _userContext.GetCurrentUser().UserId;
	 				}
				 
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				} 
	 				if (fieldName.EndsWith("UpdatedBy"))
	 				{
						if (_userContext.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = _userContext.GetCurrentUser().UserId;
	 				}
				 
					if (fieldName.EndsWith("UpdatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
			}
		}

		/// <summary> A True/False flag indicating if the Auditing process is ignored for Create or Update operations</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Raised when an entity save action has been triggered.</summary>
		protected override void OnBeforeEntitySave()
		{
			// Order matters here. Audit fields are stamped first, then validation runs, and the
			// key is generated last. So validation sees the stamped audit values, and an invalid
			// entity throws before any key is generated for it.
			base.OnBeforeEntitySave();
			// Auto Apply Audit Details for CreatedOn, CreatedBy, UpdatedOn, UpdatedBy fields if they exist
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Perform Entity Validation Prior to Save
			if (!ValidateThis())
			{
				System.Text.StringBuilder validationErrors = new System.Text.StringBuilder();
				// The error dictionary can be null even when ValidateThis has returned false. In
				// that case the exception carries only the heading.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						validationErrors.Append(Environment.NewLine);
						validationErrors.Append(error.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validationErrors.ToString(), this);
			}

            // Only a new entity gets a key, and only when the primary key is exactly one string
            // field whose value is still null. An empty string counts as set and is kept.
            // Composite or non-string keys are left for the caller or the database to fill.
            if (IsNew)
            {
                //Provide a simple GUID primary key generator for a single string field if a field value has not been assigned
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier scheme. When it says no, the key stays null and the save
                            // goes ahead without one.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string generator = primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = generator;
                            }
                        }
                    }
                }
            }
		}       

        /// <summary>Sets the validation error for partial save / fetch operation validations</summary>
        /// <param name="fieldname">Name of the field in error</param>
        /// <param name="result">Error Message</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // The error is recorded without the flag set, and it makes the next ValidateThis
            // report the entity as invalid.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

	}
}
