namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Text;
	using System.Xml.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.Shared.Interfaces;
	using Microsoft.Practices.ServiceLocation;

	/// <summary>
	/// Entity class which represents the entity 'CatalogueItem'.<br/><br/>
	/// </summary>
	[Serializable]
	public class CatalogueItemEntity : CommonEntityBase
	{
		private CatalogueDurationEntity _catalogueDuration;
		private CatalogueItemDetailEntity _catalogueItemDetail;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CatalogueItemEntity()
		{
			// The custom property tables are filled once per type, before any instance exists, so
			// the static property getters never return null.
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public CatalogueItemEntity()
			: base("CatalogueItemEntity")
		{
			this.InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>See remarks for the IEntity.Fields property</remarks>
		public CatalogueItemEntity(IEntityFields2 fields)
			: base("CatalogueItemEntity")
		{
			this.InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CatalogueItemEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CatalogueItemEntity</param>
		public CatalogueItemEntity(IValidator validator)
			: base("CatalogueItemEntity")
		{
			this.InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="ciId">PK value for CatalogueItem which data should be fetched into this CatalogueItem object</param>
		public CatalogueItemEntity(System.String ciId)
			: base("CatalogueItemEntity")
		{
			this.InitClassEmpty(null, null);
			this.CiId = ciId;
		}

		/// <summary> CTor</summary>
		/// <param name="ciId">PK value for CatalogueItem which data should be fetched into this CatalogueItem object</param>
		/// <param name="validator">The custom validator object for this CatalogueItemEntity</param>
		public CatalogueItemEntity(System.String ciId, IValidator validator)
			: base("CatalogueItemEntity")
		{
			this.InitClassEmpty(validator, null);
			this.CiId = ciId;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CatalogueItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In fast serialization mode the related entities are not part of the payload. This
			// constructor then leaves both references null.
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization!=SerializationOptimization.Fast)
			{	
				// The key names must match the ones written in GetObjectData, or the related
				// entities are lost on the round trip.
				_catalogueDuration = (CatalogueDurationEntity)info.GetValue("_catalogueDuration", typeof(CatalogueDurationEntity));
				if(_catalogueDuration!=null)
				{
					// The AfterSave handler is attached again because event subscriptions are not
					// restored by deserialization.
					_catalogueDuration.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_catalogueItemDetail = (CatalogueItemDetailEntity)info.GetValue("_catalogueItemDetail", typeof(CatalogueItemDetailEntity));
				if(_catalogueItemDetail!=null)
				{
					_catalogueItemDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// FixupDeserialization runs after both related entities are restored, so the field
				// fixup sees the complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs setting up the fields which are mapped onto FK fields in related entities for 'desynchronizing'. This method is called from PerformDesynchronizationOnFKFieldChange.</summary>
		/// <param name="fieldIndex">field index of the field which has changed and which requires desynchronisation of related fields.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((CatalogueItemFieldIndex)fieldIndex)
			{
				// When the foreign key value changes directly, the cached related entity no longer
				// matches it and is detached. The second argument is false, so the newly set key
				// value is kept rather than reset.
				case CatalogueItemFieldIndex.CduId:
					DesetupSyncCatalogueDuration(true, false);
					break;
				case CatalogueItemFieldIndex.CidId:
					DesetupSyncCatalogueItemDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets this entity as the parent of the passed entity through the specified relation, for use by related entities not this entity itself</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity which will be related to this entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CatalogueDuration":
					this.CatalogueDuration = (CatalogueDurationEntity)entity;
					break;
				case "CatalogueItemDetail":
					this.CatalogueItemDetail = (CatalogueItemDetailEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has for fields of type entity. This method is also used in DoFindRelatedEntitiesOnSave.</summary>
		/// <param name="fieldName">Name of field for which to get the relation. The field is used to determine which collection has to be searched through</param>
		/// <returns>RelationCollection with the relation objects</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CatalogueItemEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations this entity has for fields of type entity. This method is also used in DoFindRelatedEntitiesOnSave. Static version.</summary>
		/// <param name="fieldName">Name of field for which to get the relation. The field is used to determine which collection has to be searched through</param>
		/// <returns>RelationCollection with the relations</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name returns an empty collection. Callers that index it, like the
			// prefetch paths, depend on the two names below each yielding exactly one relation.
			switch(fieldName)
			{
				case "CatalogueDuration":
					toReturn.Add(Relations.CatalogueDurationEntityUsingCduId);
					break;
				case "CatalogueItemDetail":
					toReturn.Add(Relations.CatalogueItemDetailEntityUsingCidId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Test whether the passed property is part of a one-way relation. This method is also used in DoFindRelatedEntitiesOnSave.</summary>
		/// <param name="propertyName">Name of property to test.</param>
		/// <returns>The result of the base class check.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no member collections, so the count stays zero and the result is
			// decided by the base class.
			int numberOfCollectionsToInitialize = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfCollectionsToInitialize > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the entity specified is null, the field is reset.</summary>
		/// <param name="relatedEntity"></param>
		/// <param name="fieldName"></param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CatalogueDuration":
					SetupSyncCatalogueDuration(relatedEntity);
					break;
				case "CatalogueItemDetail":
					SetupSyncCatalogueItemDetail(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property by field name specified. If signalRelatedEntityManyToOne is true,
		/// the reverse relation from the old related entity back to this entity will be removed too. For example for Order-OrderDetails,
		/// resetting Order will set Order.NetDashOrderDetailsCollection.Remove(this OrderDetails) if this OrderDetails object is already part
		/// of that collection.</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Field by which to unset entity</param>
		/// <param name="signalRelatedEntityManyToOne">Flag to signal the other entity to remove the relation at the other side or not (reverse relation)</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CatalogueDuration":
					// When the relation is unset by field name, the foreign key field is reset.
					// The reverse side is not signalled from here.
					DesetupSyncCatalogueDuration(false, true);
					break;
				case "CatalogueItemDetail":
					DesetupSyncCatalogueItemDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities, contained in fields of this entity, which are mentioned in the relation specified by the property name, which should be entity itself or otherwise the result set will be used for recursion into this entity. This method is also used in DoFindRelatedEntitiesOnSave.</summary>
		/// <returns>Entity list with entities found</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity depends on this one through a field here, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities, referred to by the relations contained in this entity, which are mentioned in the relation specified by the property name, which should be entity itself or otherwise the result set will be used for recursion into this entity. This method is also used in DoFindRelatedEntitiesOnSave.</summary>
		/// <returns>Entity list with entities found</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Both related entities hold the primary keys this entity refers to through CduId and
			// CidId. That is why they are listed as dependents in the save graph.
			if(_catalogueDuration!=null)
			{
				toReturn.Add(_catalogueDuration);
			}
			if(_catalogueItemDetail!=null)
			{
				toReturn.Add(_catalogueItemDetail);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all member entity collections, which are member of this entity. This method is also used in DoFindRelatedEntitiesOnSave.</summary>
		/// <returns>Entity list with entity collections found</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Private Members passed onto the Deserialisation Constructor for those variables that should also be deserialized (Added for performance)</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{	
			if(SerializationHelper.Optimization!=SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities.
				info.AddValue("_catalogueDuration", (!this.MarkedForDeletion?_catalogueDuration:null));
				info.AddValue("_catalogueItemDetail", (!this.MarkedForDeletion?_catalogueItemDetail:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Gets all relations of this entity, over all referenced entity fields</summary>
		/// <returns>Array with IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CatalogueItemRelations().GetAllRelations();
		}
		
		/// <summary>Gets the relations from this entity to CatalogueDurationEntity</summary>
		/// <returns>
		/// The IRelationPredicateBucket  with the relation between the two entities
		/// </returns>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogueDuration()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The predicate uses the current CduId value. A null foreign key yields a comparison
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CatalogueDurationFields.CduId, null, ComparisonOperator.Equal, this.CduId));

			return bucket;
		}

		/// <summary>Gets the relations from this entity to CatalogueItemDetailEntity</summary>
		/// <returns>
		/// The IRelationPredicateBucket  with the relation between the two entities
		/// </returns>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogueItemDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The predicate uses the current CidId value, with the same null behaviour.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CatalogueItemDetailFields.CidId, null, ComparisonOperator.Equal, this.CidId));

			return bucket;
		}
	
		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CatalogueItemEntityFactory));
		}

		/// <summary> Adds the member collections to the collection queue (DataReader data population). Requires data in fields to already be present. </summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member collections from the queue (DataReader data population). Requires data in fields to already be present. </summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has populated member entity collections </summary>
		/// <returns>
		///   <c>true</c> if the entity has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the queue of all related entity collections (DataReader data population). Is empty if there are no related entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The queue which indicates whether a collection is required.</param>
		protected override void CreateMemberEntityCollectionsQueue( Queue<IEntityCollection2> collectionsQueue,  Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
        }

		/// <summary>Gets all related data objects, by name. This method is used by the base class Clone method, but also GetRelatedData(string) }</summary>
		/// <returns>Dictionary with name of related property as the key and its fetched related data as the value</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both entries are always present, with a null value when the related entity is not
			// set.
			toReturn.Add("CatalogueDuration", _catalogueDuration);
			toReturn.Add("CatalogueItemDetail", _catalogueItemDetail);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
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
			// The keys must match the entity's field names exactly, because per-field custom
			// properties are looked up by those names. Each field gets its own empty dictionary.
			_fieldsCustomProperties.Add("CduId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CidId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MinOrderQty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UnitCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
		}
		
		/// <summary> Removes the sync logic for member _catalogueDuration</summary>
		private void DesetupSyncCatalogueDuration(bool signalRelatedEntity, bool resetFKFields)
		{
			// The foreign key field to reset is CduId. The relation is removed from the
			// CatalogueItems collection on the other side when signalRelatedEntity is true.
			this.PerformDesetupSyncRelatedEntity( _catalogueDuration, new PropertyChangedEventHandler( OnCatalogueDurationPropertyChanged ), "CatalogueDuration", StaticCatalogueItemRelations.CatalogueDurationEntityUsingCduIdStatic, true, signalRelatedEntity, "CatalogueItems", resetFKFields, new int[] { (int)CatalogueItemFieldIndex.CduId } );
			_catalogueDuration = null;
		}
		
		/// <summary> setups the sync logic for member _catalogueDuration</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCatalogueDuration(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Without this check the entity would be
			// detached and its foreign key reset.
			if(_catalogueDuration!=relatedEntity)
			{		
				// The old entity is detached, and its foreign key reset, before the new one is
				// stored. The framework call needs the old instance, which is why the field is
				// nulled only afterwards.
				DesetupSyncCatalogueDuration(true, true);
				_catalogueDuration = (CatalogueDurationEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _catalogueDuration, new PropertyChangedEventHandler( OnCatalogueDurationPropertyChanged ), "CatalogueDuration", StaticCatalogueItemRelations.CatalogueDurationEntityUsingCduIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which have to be handled for the setup of the sync logic with related entity</summary>
		/// <param name="sender">Sender of the notification</param>
		/// <param name="e">Property changed arguments</param>
		private void OnCatalogueDurationPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _catalogueItemDetail</summary>
		private void DesetupSyncCatalogueItemDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// The foreign key field to reset here is CidId.
			this.PerformDesetupSyncRelatedEntity( _catalogueItemDetail, new PropertyChangedEventHandler( OnCatalogueItemDetailPropertyChanged ), "CatalogueItemDetail", StaticCatalogueItemRelations.CatalogueItemDetailEntityUsingCidIdStatic, true, signalRelatedEntity, "CatalogueItems", resetFKFields, new int[] { (int)CatalogueItemFieldIndex.CidId } );
			_catalogueItemDetail = null;
		}
		
		/// <summary> setups the sync logic for member _catalogueItemDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCatalogueItemDetail(IEntityCore relatedEntity)
		{
			// Same rule as for CatalogueDuration: re-assigning the same instance changes nothing.
			if(_catalogueItemDetail!=relatedEntity)
			{		
				DesetupSyncCatalogueItemDetail(true, true);
				_catalogueItemDetail = (CatalogueItemDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _catalogueItemDetail, new PropertyChangedEventHandler( OnCatalogueItemDetailPropertyChanged ), "CatalogueItemDetail", StaticCatalogueItemRelations.CatalogueItemDetailEntityUsingCidIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which have to be handled for the setup of the sync logic with related entity</summary>
		/// <param name="sender">Sender of the notification</param>
		/// <param name="e">Property changed arguments</param>
		private void OnCatalogueItemDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CatalogueItemEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in they are used as given; otherwise a fresh field set is
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Member initialisation, including dependency injection, runs after Fields and
			// Validator are assigned, so injected code can rely on both.
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Gets the Relations object with all relations of this entity. Needed for WCF serialization</summary>
		public static CatalogueItemRelations Relations
		{
			// Every access creates a new relations object, so no state is shared between callers.
			get { return new CatalogueItemRelations(); }
		}

		/// <summary>Gets the dictionary with the custom properties for the Entity and its fields.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets the prefetch path to prefetch CatalogueDurationEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathCatalogueDuration
		{
			// Element 0 of the relation collection is used, which holds only because
			// "CatalogueDuration" maps to a single relation.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CatalogueDurationEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogueDuration")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueDurationEntity, 0, null, null, null, null, "CatalogueDuration", RelationType.ManyToOne); }
		}

		/// <summary>Gets the prefetch path to prefetch CatalogueItemDetailEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathCatalogueItemDetail
		{
			// Element 0 holds only because "CatalogueItemDetail" maps to a single relation.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CatalogueItemDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogueItemDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueItemDetailEntity, 0, null, null, null, null, "CatalogueItemDetail", RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties hashtable.</summary>
		/// <returns>Hashtable with custom properties </returns>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CatalogueItemEntity.CustomProperties; }
		}
		
		/// <summary>Gets the custom properties hashtable per field.</summary>
		/// <returns>Hashtable with custom properties per fieldname</returns>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		
		/// <summary>Gets the custom properties hashtable per field.</summary>
		/// <returns>Hashtable with custom properties per fieldname</returns>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CatalogueItemEntity.FieldsCustomProperties; }
		}
		
		/// <summary> The CduId property of the Entity CatalogueItem<br/><br/></summary>
		public virtual System.String CduId
		{
			get { return (System.String)GetValue((int)CatalogueItemFieldIndex.CduId, true); }
			set	{ SetValue((int)CatalogueItemFieldIndex.CduId, value); }
		}
		/// <summary> The CidId property of the Entity CatalogueItem<br/><br/></summary>
		public virtual System.String CidId
		{
			get { return (System.String)GetValue((int)CatalogueItemFieldIndex.CidId, true); }
			set	{ SetValue((int)CatalogueItemFieldIndex.CidId, value); }
		}
		/// <summary> The CiId property of the Entity CatalogueItem<br/><br/></summary>
		public virtual System.String CiId
		{
			get { return (System.String)GetValue((int)CatalogueItemFieldIndex.CiId, true); }
			set	{ SetValue((int)CatalogueItemFieldIndex.CiId, value); }
		}
		/// <summary> The CreatedBy property of the Entity CatalogueItem<br/><br/></summary>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)CatalogueItemFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)CatalogueItemFieldIndex.CreatedBy, value); }
		}
		/// <summary> The CreatedOn property of the Entity CatalogueItem<br/><br/></summary>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)CatalogueItemFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)CatalogueItemFieldIndex.CreatedOn, value); }
		}
		/// <summary> The IsDeleted property of the Entity CatalogueItem<br/><br/></summary>
		public virtual System.Boolean IsDeleted
		{
			get { return (System.Boolean)GetValue((int)CatalogueItemFieldIndex.IsDeleted, true); }
			set	{ SetValue((int)CatalogueItemFieldIndex.IsDeleted, value); }
		}
		/// <summary> The MinOrderQty property of the Entity CatalogueItem<br/><br/></summary>
		public virtual System.Int32 MinOrderQty
		{
			get { return (System.Int32)GetValue((int)CatalogueItemFieldIndex.MinOrderQty, true); }
			set	{ SetValue((int)CatalogueItemFieldIndex.MinOrderQty, value); }
		}
		/// <summary> The Rowguid property of the Entity CatalogueItem<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CatalogueItemFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CatalogueItemFieldIndex.Rowguid, value); }
		}
		/// <summary> The UnitCost property of the Entity CatalogueItem<br/><br/></summary>
		public virtual System.Decimal UnitCost
		{
			get { return (System.Decimal)GetValue((int)CatalogueItemFieldIndex.UnitCost, true); }
			set	{ SetValue((int)CatalogueItemFieldIndex.UnitCost, value); }
		}
		/// <summary> The UpdatedBy property of the Entity CatalogueItem<br/><br/></summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)CatalogueItemFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)CatalogueItemFieldIndex.UpdatedBy, value); }
		}
		/// <summary> The UpdatedOn property of the Entity CatalogueItem<br/><br/></summary>
		public virtual System.DateTime UpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CatalogueItemFieldIndex.UpdatedOn, true); }
			set	{ SetValue((int)CatalogueItemFieldIndex.UpdatedOn, value); }
		}

		/// <summary> Gets / sets related entity of type 'CatalogueDurationEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CatalogueDurationEntity CatalogueDuration
		{
			get { return _catalogueDuration; }
			// During deserialization the sync is set up directly, skipping the navigator logic
			// that would also update the reverse CatalogueItems collection.
			set { if(this.IsDeserializing) { SetupSyncCatalogueDuration(value);} else {	SetSingleRelatedEntityNavigator(value, "CatalogueItems", "CatalogueDuration", _catalogueDuration, true); }}
		}
		/// <summary> Gets / sets related entity of type 'CatalogueItemDetailEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CatalogueItemDetailEntity CatalogueItemDetail
		{
			get { return _catalogueItemDetail; }
			// Same deserialization rule as CatalogueDuration.
			set { if(this.IsDeserializing) { SetupSyncCatalogueItemDetail(value);} else {	SetSingleRelatedEntityNavigator(value, "CatalogueItems", "CatalogueItemDetail", _catalogueItemDetail, true); }}
		}

		///<summary>Determines the inheritance hierarchy type this entity type is in (for inheritance types TargetPerEntityHierarchy and TargetPerEntityTypeHierarchy). O for none.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>Determines whether this Entity is a subType of another Entity (for inheritance type TargetPerEntityTypeSubType)</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		///<summary>Gets the type of the hierarchy this entity is in. It will return the EntityType value of the root entity in this hierarchy. Only useful in entity inheritance scenarios. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueItemEntity; }
		}
		/// <summary> Executed when the entity is initialized using one of the constructors. </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when IsValidEntity changes</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets whether the CatalogueItem entity is valid.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only on an actual change of value. Repeated validations
				// with the same outcome raise no event.
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>Validates the CatalogueItem entity.</summary>
		/// <returns>True if validation passes, false otherwise.</returns>
		public bool ValidateThis()
		{
			// Only failing rules write anything. A rule that returns null or an empty string
			// leaves that field's existing error entry as it is.
			foreach (KeyValuePair<string, Func<string>> validationRule in _validationRules)
			{
				string result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Raising PropertyChanged for the field lets bound error displays pick up the
					// new message.
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			
			// Validity is taken from the whole per-field error dictionary, not just from the rules
			// run above. Errors recorded through SetRelatedEntityFieldError or SetEntityFieldError
			// elsewhere also make the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Audit values are matched by the field name's ending, so any field whose name ends in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. The Created pair is written
		/// only while the entity is new. The Updated pair is written on every save that is not
		/// bypassed.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save, so a
			// registration for IContextUserService must exist whenever audit stamping is enabled.
			IContextUserService user = ServiceLocator.Current.GetInstance<IContextUserService>();
			//Get the entity fields that are defined for the entity and loop
			//through them as we need to detect which one ends with CreatedBy
			//or CreatedOn as they need to be handled differently.
			foreach (string fieldName in Fields.GetFieldNames())
			{
				//If the entity is new set the createdby and createdon values.
				if (IsNew)
				{
					//Set the created fields based on the identified field name.
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the CreatedBy value is left as it was
						// rather than being cleared.
						if (user.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now is stored, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				//Set the modified fields based on the identified field name.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// As with CreatedBy, a null user id leaves UpdatedBy unchanged.
					if (user.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing {get;set;}

		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first. Audit stamping comes next so the stamped values are in
			// place before validation runs. Validation comes before key generation, so an invalid
			// entity throws without ever receiving a generated key.
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is set, the caller supplies the Created and Updated values
			// itself. Validation and key generation still run.
			if (!ByPassAutoAuditing)
				SetAuditFields();
			// A failed validation aborts the save by throwing. It does not return false, so
			// nothing after this block runs for invalid data.
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				// The error dictionary can be null when no field error was ever recorded. The
				// message then carries only the fixed text.
				if (DataErrorInfoErrorsPerField != null)
					foreach (KeyValuePair<string, string> validationError in DataErrorInfoErrorsPerField)
					{
						// Each error goes on its own line after the fixed prefix. For example, two
						// field errors produce the prefix followed by two separate lines.
						sb.Append(Environment.NewLine);
						sb.Append(validationError.Value);
					}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + 
					sb.ToString(), this);
			}

			// Primary Key is new, assign a generated key, if due.
			// Check for single field primary key, and null value.
			if (IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// If the generator declines the entity, the key stays null and the
							// save goes ahead with whatever the database does for a null key.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								string keyvalue = generator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = keyvalue;
							}
						}
					}
				}
			}


		}

		#region Class Property Declarations
		/// <summary>Field names</summary>
		public static class MemberNames
		{
			/// <summary>
			/// These strings must match the property names used in SetRelatedEntityProperty and
			/// GetRelationsForField.
			/// </summary>
			public static readonly string CatalogueDuration = "CatalogueDuration";
			public static readonly string CatalogueItemDetail = "CatalogueItemDetail";
		}
		#endregion

        /// <summary>
        /// Sets Related Catalogue Duration and Catalogue Item Detail Field Errors
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Errors recorded here stay in the per-field error dictionary, so the next
            // ValidateThis, and with it the next save, fails until they are removed.
            SetEntityFieldError(fieldname, result, false);
            // PropertyChanged is raised so any binding on the field refreshes its error state.
            OnPropertyChanged(fieldname);
        }
    }
}
