using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PTOMType'.<br/><br/></summary>
	[Serializable]
	public class PTOMTypeEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryTypeToPpmvesComponentEntity> _ptomCategoryTypeToPpmvesComponents;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryTypeToVesInventoryEquipEntity> _ptomCategoryTypeToVesInventoryEquips;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid = false;

		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static PTOMTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary> Initializes a new instance of the <see cref="PTOMTypeEntity"/> class.</summary>
		public PTOMTypeEntity() : base("PTOMTypeEntity")
		{
			// All public constructors route through InitClassEmpty, so fields, validator and
			// dependency injection are set up the same way.
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="PTOMTypeEntity"/>, using the specified fields.</summary>
		/// <param name="fields">Fields of this entity</param>
		public PTOMTypeEntity(IEntityFields2 fields) : base("PTOMTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="PTOMTypeEntity"/>, using the specified validator.</summary>
		/// <param name="validator">The validator object for this PTOMTypeEntity</param>
		public PTOMTypeEntity(IValidator validator) : base("PTOMTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="PTOMTypeEntity"/>, with the specified primary key value.</summary>
		/// <param name="typId">PK value for PTOMType which data should be fetched into this PTOMType object</param>
		public PTOMTypeEntity(System.String typId)
			: base("PTOMTypeEntity")
		{
			InitClassEmpty(null, null);
			// TypId is assigned after initialization, because InitClassEmpty creates the fields
			// set that SetValue writes into.
			this.TypId = typId;
		}

		/// <summary> Initializes a new instance of the <see cref="PTOMTypeEntity"/>, with the specified primary key value and validator.</summary>
		/// <param name="typId">PK value for PTOMType which data should be fetched into this PTOMType object</param>
		/// <param name="validator">The validator object for this PTOMTypeEntity</param>
		public PTOMTypeEntity(System.String typId, IValidator validator)
			: base("PTOMTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.TypId = typId;
		}
		
		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"> The info.</param>
		/// <param name="context"> The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PTOMTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast mode the related collections travel through the member collection queue
			// methods instead of named values, so both paths must be kept in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_ptomCategoryTypeToPpmvesComponents = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryTypeToPpmvesComponentEntity>)info.GetValue("_ptomCategoryTypeToPpmvesComponents", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryTypeToPpmvesComponentEntity>));
				_ptomCategoryTypeToVesInventoryEquips = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryTypeToVesInventoryEquipEntity>)info.GetValue("_ptomCategoryTypeToVesInventoryEquips", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryTypeToVesInventoryEquipEntity>));

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

				// __LLBLGENPRO_USER_CODE_REGION_END

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PtomCategoryTypeToPpmvesComponents":
					// The cast throws InvalidCastException when the entity passed does not match
					// the named property. Unknown names go to OnSetRelatedEntityProperty.
					this.PtomCategoryTypeToPpmvesComponents.Add((PTOMCategoryTypeToPpmvesComponentEntity)entity);
					break;
				case "PtomCategoryTypeToVesInventoryEquips":
					this.PtomCategoryTypeToVesInventoryEquips.Add((PTOMCategoryTypeToVesInventoryEquipEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of the corresponding entity</summary>
		/// <param name="fieldName">Name of property which is the current field</param>
		/// <returns>Returns a RelationCollection with all the relations for both directions of the current field</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PTOMTypeEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of the corresponding entity for the one way parameter.</summary>
		/// <param name="fieldName">Name of property which is the current field</param>
		/// <returns>Returns a RelationCollection with all the relations for both directions of the current field</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// An unknown field name yields an empty collection, not an exception.
			switch (fieldName)
			{
				case "PtomCategoryTypeToPpmvesComponents":
					toReturn.Add(Relations.PTOMCategoryTypeToPpmvesComponentEntityUsingTypId);
					break;
				case "PtomCategoryTypeToVesInventoryEquips":
					toReturn.Add(Relations.PTOMCategoryTypeToVesInventoryEquipEntityUsingTypId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Returns true if the passed in propertyname should not be persisted and should be ignored by the ORMFramework.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if this property is a one way relation, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are defined here, so the counter stays zero and the decision
			// always falls to the base class.
			return (numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName));
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. Custom version.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PtomCategoryTypeToPpmvesComponents":
					this.PtomCategoryTypeToPpmvesComponents.Add((PTOMCategoryTypeToPpmvesComponentEntity)relatedEntity);
					break;
				case "PtomCategoryTypeToVesInventoryEquips":
					this.PtomCategoryTypeToVesInventoryEquips.Add((PTOMCategoryTypeToVesInventoryEquipEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity which is currently the related entity, which has to be removed from the property.</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PtomCategoryTypeToPpmvesComponents":
					// The base removal also signals the related entity when the flag is set.
					base.PerformRelatedEntityRemoval(this.PtomCategoryTypeToPpmvesComponents, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PtomCategoryTypeToVesInventoryEquips":
					base.PerformRelatedEntityRemoval(this.PtomCategoryTypeToVesInventoryEquips, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list with all the related entities for the fields which represent an related entity * 1..1 or * - 1.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets a list with all the related entities for the fields which represent an related entity 1 - *.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
		
			return toReturn;
		}
		
		/// <summary>Gets a list with all the related entities which represent a * - * relation and as such can only be prefetched and updated in a self servicing way.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections() 
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Both link collections are returned even when empty. Accessing the properties creates
			// them if they were null.
			toReturn.Add(this.PtomCategoryTypeToPpmvesComponents);
			toReturn.Add(this.PtomCategoryTypeToVesInventoryEquips);

			return toReturn;
		}

		#endregion

		#region Custom Serialization logic

		/// <summary> Gets the object data to serialize.</summary>
		/// <param name="info"> The info.</param>
		/// <param name="context"> The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and any collection on an entity marked for deletion, are
				// written as null. The deserializing side then holds null, and the property getter
				// recreates an empty collection on first access.
				info.AddValue("_ptomCategoryTypeToPpmvesComponents", ((_ptomCategoryTypeToPpmvesComponents != null) && (_ptomCategoryTypeToPpmvesComponents.Count > 0) && !this.MarkedForDeletion)?_ptomCategoryTypeToPpmvesComponents:null);
				info.AddValue("_ptomCategoryTypeToVesInventoryEquips", ((_ptomCategoryTypeToVesInventoryEquips != null) && (_ptomCategoryTypeToVesInventoryEquips.Count > 0) && !this.MarkedForDeletion)?_ptomCategoryTypeToVesInventoryEquips:null);

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo

				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all the relations this entity type has to other types.</summary>
		/// <returns>A list of all relations of this entity type.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PTOMTypeRelations().GetAllRelations();
		}

		#endregion

		#region Custom IEntity/IEntity2 Methods

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PTOMCategoryTypeToPpmvesComponent' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPtomCategoryTypeToPpmvesComponents()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares against the current TypId. If TypId is null, the predicate
			// compares against null and so matches no ordinary linked rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PTOMCategoryTypeToPpmvesComponentFields.TypId, null, ComparisonOperator.Equal, this.TypId));
			return bucket;
		}
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PTOMCategoryTypeToVesInventoryEquip' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPtomCategoryTypeToVesInventoryEquips()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PTOMCategoryTypeToVesInventoryEquipFields.TypId, null, ComparisonOperator.Equal, this.TypId));
			return bucket;
		}

		/// <summary> Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>
		/// <returns>Created IEntityFactory2 instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PTOMTypeEntityFactory));
		}

		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue, or the
			// casts there fail or the collections get swapped.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_ptomCategoryTypeToPpmvesComponents);
			collectionsQueue.Enqueue(_ptomCategoryTypeToVesInventoryEquips);
		}
		/// <summary>Gets the member collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order the collections were enqueued: first the Ppmves component
			// links, then the inventory equipment links.
			_ptomCategoryTypeToPpmvesComponents = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryTypeToPpmvesComponentEntity>) collectionsQueue.Dequeue();
			_ptomCategoryTypeToVesInventoryEquips = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryTypeToVesInventoryEquipEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has datapopulated on the collections</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it has been created, even when it holds no
			// entities.
			toReturn = toReturn | (_ptomCategoryTypeToPpmvesComponents != null);
			toReturn = toReturn | (_ptomCategoryTypeToVesInventoryEquips != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);     
			// Each flag from requiredQueue decides whether an empty collection or null is queued.
			// The flags are consumed in the same fixed order as the collections.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryTypeToPpmvesComponentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PTOMCategoryTypeToPpmvesComponentEntityFactory))) : null);     
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryTypeToVesInventoryEquipEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PTOMCategoryTypeToVesInventoryEquipEntityFactory))) : null);     
		}

		/// <summary> Gets a datastructure with the data for the property generically</summary>
		/// <returns></returns>
		/// <remarks>Used to move all Entity properties and their values (pointed at by a 1:1/1:m relation property) into a datastructure that can't be cast to a specific Entity type. Used for generic entity tree mangling</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Backing fields are read directly, so entries may be null when a collection was never
			// created.
			toReturn.Add("PtomCategoryTypeToPpmvesComponents", _ptomCategoryTypeToPpmvesComponents);
			toReturn.Add("PtomCategoryTypeToVesInventoryEquips", _ptomCategoryTypeToVesInventoryEquips);
			return toReturn;
		}

		#endregion

		#region Custom Methods

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so injected members are
			// available in that hook.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Static CTor for setting up custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once from the static constructor. The keys must match the entity's field names
			// exactly, because the base class looks up per-field properties by name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TypCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TypCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TypId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TypIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TypName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TypUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TypUpdatedOn", fieldHashtable);
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PTOMTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are supplied, a fresh set is created, so the entity starts as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}


		#endregion

		/// <summary> Gets the Relations collection with all the relations this entity has with other entities. </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PTOMTypeRelations Relations
		{
			// A new relations object is returned on each access; no instance is cached.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PTOMTypeRelations(); }
		}

		/// <summary>Contains custom properties for this type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		

		/// <summary>Returns a prefetch path element, containing the relations between this entity and the related entities, as well as the related entity (sub) graphs</summary>
		public static IPrefetchPathElement2 PrefetchPathPtomCategoryTypeToPpmvesComponents
		{
			// Indexing [0] relies on GetRelationsForField adding exactly one relation for this
			// name. A misspelled name leaves the collection empty and the indexer fails.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PTOMCategoryTypeToPpmvesComponentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PTOMCategoryTypeToPpmvesComponentEntityFactory))), (IEntityRelation)GetRelationsForField("PtomCategoryTypeToPpmvesComponents")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMCategoryTypeToPpmvesComponentEntity, 0, null, null, null, null, "PtomCategoryTypeToPpmvesComponents", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Returns a prefetch path element, containing the relations between this entity and the related entities, as well as the related entity (sub) graphs</summary>
		public static IPrefetchPathElement2 PrefetchPathPtomCategoryTypeToVesInventoryEquips
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PTOMCategoryTypeToVesInventoryEquipEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PTOMCategoryTypeToVesInventoryEquipEntityFactory))), (IEntityRelation)GetRelationsForField("PtomCategoryTypeToVesInventoryEquips")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMCategoryTypeToVesInventoryEquipEntity, 0, null, null, null, null, "PtomCategoryTypeToVesInventoryEquips", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return PTOMTypeEntity.CustomProperties;}
		}

		/// <summary>Contains custom properties for the fields of this type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return PTOMTypeEntity.FieldsCustomProperties;}
		}

		/// <summary>The Rowguid property of the Entity PTOMType</summary>
		public virtual System.Guid Rowguid
		{
			// The index passed to GetValue and SetValue is the field's position in the fields set:
			// Rowguid is 0, and so on up to TypUpdatedOn at 7. Reordering fields requires updating
			// every index.
			get { return (System.Guid)GetValue(0, true); }
			set	{ SetValue(0, value); }
		}

		/// <summary>The TypCreatedBy property of the Entity PTOMType</summary>
		public virtual System.String TypCreatedBy
		{
			get { return (System.String)GetValue(1, true); }
			set	{ SetValue(1, value); }
		}

		/// <summary>The TypCreatedOn property of the Entity PTOMType</summary>
		public virtual System.DateTime TypCreatedOn
		{
			get { return (System.DateTime)GetValue(2, true); }
			// Casting to a non-nullable DateTime assumes the field holds a value. SetAuditFields
			// fills it on save.
			set	{ SetValue(2, value); }
		}

		/// <summary>The TypId property of the Entity PTOMType</summary>
		public virtual System.String TypId
		{
			get { return (System.String)GetValue(3, true); }
			set	{ SetValue(3, value); }
		}

		/// <summary>The TypIsActive property of the Entity PTOMType</summary>
		public virtual System.Boolean TypIsActive
		{
			get { return (System.Boolean)GetValue(4, true); }
			set	{ SetValue(4, value); }
		}

		/// <summary>The TypName property of the Entity PTOMType</summary>
		public virtual System.String TypName
		{
			get { return (System.String)GetValue(5, true); }
			set	{ SetValue(5, value); }
		}

		/// <summary>The TypUpdatedBy property of the Entity PTOMType</summary>
		public virtual System.String TypUpdatedBy
		{
			get { return (System.String)GetValue(6, true); }
			set	{ SetValue(6, value); }
		}

		/// <summary>The TypUpdatedOn property of the Entity PTOMType</summary>
		public virtual System.DateTime TypUpdatedOn
		{
			get { return (System.DateTime)GetValue(7, true); }
			set	{ SetValue(7, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PTOMCategoryTypeToPpmvesComponentEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(PTOMCategoryTypeToPpmvesComponentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryTypeToPpmvesComponentEntity> PtomCategoryTypeToPpmvesComponents
		{
			// The collection is created lazily on first access, so reading this property assigns
			// the backing field. Afterwards the field is non-null for serialization and
			// HasPopulatedMemberEntityCollections.
			get { return GetOrCreateEntityCollection<PTOMCategoryTypeToPpmvesComponentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PTOMCategoryTypeToPpmvesComponentEntityFactory>("PTOMType", true, false, ref _ptomCategoryTypeToPpmvesComponents); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PTOMCategoryTypeToVesInventoryEquipEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(PTOMCategoryTypeToVesInventoryEquipEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryTypeToVesInventoryEquipEntity> PtomCategoryTypeToVesInventoryEquips
		{
			get { return GetOrCreateEntityCollection<PTOMCategoryTypeToVesInventoryEquipEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PTOMCategoryTypeToVesInventoryEquipEntityFactory>("PTOMType", true, false, ref _ptomCategoryTypeToVesInventoryEquips); }
		}

		/// <summary> Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}
		
		/// <summary> whether this entity is a subtype or not.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the entity type value of this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMTypeEntity; }
		}

		#region Custom Entity code

			/// <summary>
			/// Called when the entity has been completely initialized and setup.
			/// </summary>
			protected override void OnInitialized() 
			{
				// Only defers to the base class; kept as an extension point after full
				// initialization.
				base.OnInitialized();
			}
		#endregion

		/// <summary>Models an event whenever the validation for this entity goes out of scope</summary>
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}

			set
			{
				// ValidationChanged is raised only when the value actually flips. Repeated saves
				// with the same result raise nothing.
				if (_isValid != value)
				{
					_isValid = value;
					// The delegate is tested for null because raising an event with no subscribers
					// would throw NullReferenceException.
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Maps a field name to a rule. A rule returns null or empty when the field passes, or
		/// otherwise the error text for that field. Nothing in this class adds entries, so with no
		/// rules registered the outcome depends only on errors already recorded on the entity.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		public bool ValidateThis()
		{
			// A rule that passes does not remove an earlier error for its field. Errors set
			// through SetRelatedEntityFieldError also stay and count against validity here.
			foreach (var field in _validationRules)
			{
				var result = field.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(field.Key, result, false);
					OnPropertyChanged(field.Key);
				}
			}

			// The entity is valid when no per-field errors are recorded at all, whether they came
			// from these rules or from elsewhere.
			IsValidEntity = DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		

		/// <summary>
		/// Auditable Entity (have CreatedBy Created On Updated By Updated On fields.
		/// This region is to support auto audit changes.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the global ServiceLocator on every save.
			// ServiceLocator.Current must be set and IContextUserService registered, or resolution
			// fails and the save is aborted.
			var service = Microsoft.Practices.ServiceLocation.ServiceLocator
				.Current
				.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit fields are found by name suffix, not by index. Any field ending in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped, so renaming a field changes whether it
			// is audited.
			foreach (var audit in Fields.GetFieldNames())
			{
				// Created values are written only on insert. Updated values are written on every
				// save, including the first, so a new row gets matching Created and Updated times
				// up to clock ticks.
				if (this.IsNew)
				{
					if (audit.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps whatever value it
						// already held; it is not cleared.
						if (service.GetCurrentUser().UserId != null)
							Fields[audit].CurrentValue = service.GetCurrentUser().UserId;
					}

					if (audit.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						Fields[audit].CurrentValue = DateTime.Now;
					}
				}

				if (audit.EndsWith("UpdatedBy"))
				{
					if (service.GetCurrentUser().UserId != null)
						Fields[audit].CurrentValue = service.GetCurrentUser().UserId;
				}

				if (audit.EndsWith("UpdatedOn"))
				{
					Fields[audit].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When set, audit stamping is skipped entirely and the audit fields keep the values the
		/// caller gave them. Validation and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		///     Sets the audit fields, validates the entity and generates the primary key value of a new entity.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Order matters here. Audit fields are stamped before validation, so rules see the
			// final audit values. The key is generated only after validation passes, because an
			// invalid entity throws before reaching that step. A rule that requires TypId will
			// therefore still see null on a new entity whose key has not been supplied.
			base.OnBeforeEntitySave();

			//audit
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}


			//Validations
			if (!ValidateThis())
			{
				// All recorded field errors are joined, each on its own line, into the exception
				// text, so the caller sees every failure at once.
				StringBuilder accResults = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var result in DataErrorInfoErrorsPerField)
					{
						accResults.Append(Environment.NewLine);
						accResults.Append(result.Value);
					}
				}

				// Throwing here aborts the save before the key generation step below.
				throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{accResults}",
					this);
			}

			//The attempted insert here is to ensure that in Grids and other way where the Primary keys arent collected this would perform seamless primary key generation
			//If Value is not null then defaults will be set.
			if (this.IsNew)
			{
				// A key is generated only when all of these hold: the entity is new, it has
				// exactly one primary key field, that field is a string, and its current value is
				// null. Composite or non-string keys, and keys already set, are never touched.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (((IEntityFieldCore) this.PrimaryKeyFields[0]).CurrentValue == null)
						{
							var service = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
								.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// If the generator reports that this entity does not use the standard
							// identifier, the key stays null and the save proceeds with it.
							var vsServiceActive = service.IsEvraToStandardIdentifier(this);

							if (vsServiceActive)
							{
								// The generated key is written straight into the field's
								// CurrentValue, after validation has already run.
								var vsKey = service.GeneratePrimaryKey(this);
								((IEntityFieldCore) this.PrimaryKeyFields[0]).CurrentValue = vsKey;
							}
						}
					}
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_START OnBeforeEntitySave

			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>
		/// Lets outside code, such as checks on related entities, record a field error. The error
		/// persists and makes the next ValidateThis report invalid.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			//notify property changed
			OnPropertyChanged(fieldname);
		}

		// __LLBLGENPRO_USER_CODE_REGION_START PostInterceptMethod

		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> Container class for MemberNames</summary>
		public static class MemberNames
		{
			/// <summary>Member name PtomCategoryTypeToPpmvesComponents</summary>
			public static readonly string PtomCategoryTypeToPpmvesComponents = "PtomCategoryTypeToPpmvesComponents";
			/// <summary>Member name PtomCategoryTypeToVesInventoryEquips</summary>
			public static readonly string PtomCategoryTypeToVesInventoryEquips = "PtomCategoryTypeToVesInventoryEquips";
		}
	}
}
