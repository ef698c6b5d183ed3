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
	/// <summary>Entity class which represents the entity 'EntCatalogSupplier'.</summary>
	[Serializable]
	public class EntCatalogSupplierEntity : CommonEntityBase
	{
		private EntityCollection<EntCatalogSupItemEntity> _entcatalogSupItems;
		private EntCatalogHeaderEntity _entCatalogHeader;
		private CompanyEntity _company;
		private CountryEntity _country;
		private CurrencyEntity _currency;
		private PurchAttributeLookupEntity _purchAttributeLookup;
		private SparePartTypeEntity _sparePartType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name EntCatalogHeader</summary>
			public static readonly string EntCatalogHeader = "EntCatalogHeader";
			/// <summary>Member name Company</summary>
			public static readonly string Company = "Company";
			/// <summary>Member name Country</summary>
			public static readonly string Country = "Country";
			/// <summary>Member name Currency</summary>
			public static readonly string Currency = "Currency";
			/// <summary>Member name PurchAttributeLookup</summary>
			public static readonly string PurchAttributeLookup = "PurchAttributeLookup";
			/// <summary>Member name SparePartType</summary>
			public static readonly string SparePartType = "SparePartType";
			/// <summary>Member name EntcatalogSupItems</summary>
			public static readonly string EntcatalogSupItems = "EntcatalogSupItems";
		}

        /// <summary>
        /// private dictionary for field validation rules.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		#region Class Constructors
		/// <summary>Static CTor for setting up custom property hashtables</summary>
		static EntCatalogSupplierEntity()
        {
			// The per-field custom property tables are static and shared by every instance. All of
			// them are empty, so each field has an entry with no properties.
			SetupCustomPropertyHashtables();
        }

		/// <summary>CTor</summary>
		public EntCatalogSupplierEntity():base("EntCatalogSupplierEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the Fields object of this entity</param>
		public EntCatalogSupplierEntity(IEntityFields2 fields):base("EntCatalogSupplierEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this EntCatalogSupplierEntity</param>
		public EntCatalogSupplierEntity(IValidator validator):base("EntCatalogSupplierEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="ecsId">PK value for EntCatalogSupplier which data should be fetched into this EntCatalogSupplier object</param>
		public EntCatalogSupplierEntity(System.String ecsId):base("EntCatalogSupplierEntity")
		{
			InitClassEmpty(null, null);
			// Setting EcsId here only assigns the key. It does not load the row. The entity still
			// counts as new until it has been fetched.
			EcsId = ecsId;
		}

		/// <summary>CTor</summary>
		/// <param name="ecsId">PK value for EntCatalogSupplier which data should be fetched into this EntCatalogSupplier object</param>
		/// <param name="validator">The custom validator object for this EntCatalogSupplierEntity</param>
		public EntCatalogSupplierEntity(System.String ecsId, IValidator validator):base("EntCatalogSupplierEntity")
		{
			InitClassEmpty(validator, null);
			EcsId = ecsId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EntCatalogSupplierEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // Field initializers do not run for the serialization constructor path, so the rules
            // dictionary is recreated explicitly here. Otherwise ValidateThis would read a null
            // dictionary after deserialization.
            _validationRules = new Dictionary<string, Func<string>>();
			// Related members are read back only in non-Fast mode, which matches GetObjectData. In
			// Fast mode the base FixupDeserialization path is skipped here, and related entities
			// are restored through SetRelatedEntity and the collection queue methods instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_entcatalogSupItems = (EntityCollection<EntCatalogSupItemEntity>)info.GetValue("_entcatalogSupItems", typeof(EntityCollection<EntCatalogSupItemEntity>));
				_entCatalogHeader = (EntCatalogHeaderEntity)info.GetValue("_entCatalogHeader", typeof(EntCatalogHeaderEntity));
				if(_entCatalogHeader!=null)
				{
					// The AfterSave handlers are not serialized, so they are reattached for each
					// related entity that was restored. A null member gets no handler.
					_entCatalogHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				if(_country!=null)
				{
					_country.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_currency = (CurrencyEntity)info.GetValue("_currency", typeof(CurrencyEntity));
				if(_currency!=null)
				{
					_currency.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_purchAttributeLookup = (PurchAttributeLookupEntity)info.GetValue("_purchAttributeLookup", typeof(PurchAttributeLookupEntity));
				if(_purchAttributeLookup!=null)
				{
					_purchAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_sparePartType = (SparePartTypeEntity)info.GetValue("_sparePartType", typeof(SparePartTypeEntity));
				if(_sparePartType!=null)
				{
					_sparePartType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Fixup runs only after every member has been assigned, so the base class sees the
				// full set of related entities.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary>Performs the desync setup when a FK field changed as a result of a PK field change, which triggered no redo fetch. </summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field changes because of a primary key change with no refetch,
			// the matching related entity is detached. The related entity is signalled, but the
			// foreign key is not reset, since it already holds the new value.
			switch((EntCatalogSupplierFieldIndex)fieldIndex)
			{
				case EntCatalogSupplierFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				case EntCatalogSupplierFieldIndex.CurId:
					DesetupSyncCurrency(true, false);
					break;
				case EntCatalogSupplierFieldIndex.EchId:
					DesetupSyncEntCatalogHeader(true, false);
					break;
				case EntCatalogSupplierFieldIndex.ExWorksCntId:
					DesetupSyncCountry(true, false);
					break;
				case EntCatalogSupplierFieldIndex.PatIdQuality:
					DesetupSyncPurchAttributeLookup(true, false);
					break;
				case EntCatalogSupplierFieldIndex.SptId:
					DesetupSyncSparePartType(true, false);
					break;
				// Fields with no relation, such as the audit fields and dates, fall through to the
				// base handling.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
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
				case "EntCatalogHeader":
					this.EntCatalogHeader = (EntCatalogHeaderEntity)entity;
					break;
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "Country":
					this.Country = (CountryEntity)entity;
					break;
				case "Currency":
					this.Currency = (CurrencyEntity)entity;
					break;
				case "PurchAttributeLookup":
					this.PurchAttributeLookup = (PurchAttributeLookupEntity)entity;
					break;
				case "SparePartType":
					this.SparePartType = (SparePartTypeEntity)entity;
					break;
				case "EntcatalogSupItems":
					// Prefetch adds each fetched item one at a time, so the collection is filled
					// through the getter, which creates it if it is absent.
					this.EntcatalogSupItems.Add((EntCatalogSupItemEntity)entity);
					break;
				default:
					// Names not mapped here go to the partial hook, so extra navigators can be
					// added without changing this switch.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the relations for the field specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the relations for the field specified</returns>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			// An unknown field name returns an empty collection. The prefetch properties index the
			// result with [0], so a misspelled name there would throw.
			switch(fieldName)
			{
				case "EntCatalogHeader":
					relations.Add(EntCatalogSupplierEntity.Relations.EntCatalogHeaderEntityUsingEchId);
					break;
				case "Company":
					relations.Add(EntCatalogSupplierEntity.Relations.CompanyEntityUsingCmpId);
					break;
				case "Country":
					relations.Add(EntCatalogSupplierEntity.Relations.CountryEntityUsingExWorksCntId);
					break;
				case "Currency":
					relations.Add(EntCatalogSupplierEntity.Relations.CurrencyEntityUsingCurId);
					break;
				case "PurchAttributeLookup":
					relations.Add(EntCatalogSupplierEntity.Relations.PurchAttributeLookupEntityUsingPatIdQuality);
					break;
				case "SparePartType":
					relations.Add(EntCatalogSupplierEntity.Relations.SparePartTypeEntityUsingSptId);
					break;
				case "EntcatalogSupItems":
					relations.Add(EntCatalogSupplierEntity.Relations.EntCatalogSupItemEntityUsingEcsId);
					break;
				default:
					break;
			}
			return relations;
		}
		

		/// <summary>Returns true if the passed in propertyname is a name of a property in a one way relations this object has.</summary>
		/// <param name="propertyName">the propertyname of the property which should be examined if it's supposed to be a 1:1 relation property on the other end</param>
		/// <remarks>Called from within CheckForRelationAtTargetEnd, used for processing delete actions.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays zero and the decision
			// always rests with the base.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field which points to meta data for the relation to use</param>
		/// <remarks>Currently only used by the deserialization code.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EntCatalogHeader":
					SetupSyncEntCatalogHeader(relatedEntity);
					break;
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "Country":
					SetupSyncCountry(relatedEntity);
					break;
				case "Currency":
					SetupSyncCurrency(relatedEntity);
					break;
				case "PurchAttributeLookup":
					SetupSyncPurchAttributeLookup(relatedEntity);
					break;
				case "SparePartType":
					SetupSyncSparePartType(relatedEntity);
					break;
				case "EntcatalogSupItems":
					this.EntcatalogSupItems.Add((EntCatalogSupItemEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property by set the property to empty/null. If the property is a collection, it will remove the entity from that collection.</summary>
		/// <param name="relatedEntity">Entity to remove as an related entity</param>
		/// <param name="fieldName">Name of the field which points to meta data for the relation to use</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Currently only used by the deserialization code.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "EntCatalogHeader":
					// During deserialization unset, the foreign key fields are reset, but the
					// related entity is not signalled back.
					DesetupSyncEntCatalogHeader(false, true);
					break;
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "Country":
					DesetupSyncCountry(false, true);
					break;
				case "Currency":
					DesetupSyncCurrency(false, true);
					break;
				case "PurchAttributeLookup":
					DesetupSyncPurchAttributeLookup(false, true);
					break;
				case "SparePartType":
					DesetupSyncSparePartType(false, true);
					break;
				case "EntcatalogSupItems":
					this.PerformRelatedEntityRemoval(this.EntcatalogSupItems, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all directly related entities of this entity having an IOneToManyRelation to this entity</summary>
		/// <returns>List of IEntity2 objects, containing all entities which are the source entities in a 1:n relation to this entity. This method only returns the direct dependents, related entities of related entities won't be returned.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no 1:1 or PK-side relation whose dependants must be saved first, so
			// the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all directly related entities of this entity having an IRelationPredicateBucket (m:n) relation to this entity</summary>
		/// <returns>List of IEntity2 objects, containing all entities which are the target entities related to this entity. This method only returns the direct dependents, related entities of related entities won't be returned.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Every related entity reached through a many-to-one relation is returned, because it
			// must exist before this row can reference it. Null navigators are skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_entCatalogHeader!=null)
			{
				toReturn.Add(_entCatalogHeader);
			}
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_country!=null)
			{
				toReturn.Add(_country);
			}
			if(_currency!=null)
			{
				toReturn.Add(_currency);
			}
			if(_purchAttributeLookup!=null)
			{
				toReturn.Add(_purchAttributeLookup);
			}
			if(_sparePartType!=null)
			{
				toReturn.Add(_sparePartType);
			}
			return toReturn;
		}
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List of IEntityCollection2 objects, containing all related entity collections, stored in this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.EntcatalogSupItems);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty items collection, and everything for an entity marked for deletion, is
				// written as null. After a round trip those members come back null instead of
				// empty, and EntcatalogSupItems recreates the collection on first access.
				info.AddValue("_entcatalogSupItems", ((_entcatalogSupItems!=null) && (_entcatalogSupItems.Count>0) && !this.MarkedForDeletion)?_entcatalogSupItems:null);
				info.AddValue("_entCatalogHeader", (!this.MarkedForDeletion?_entCatalogHeader:null));
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_country", (!this.MarkedForDeletion?_country:null));
				info.AddValue("_currency", (!this.MarkedForDeletion?_currency:null));
				info.AddValue("_purchAttributeLookup", (!this.MarkedForDeletion?_purchAttributeLookup:null));
				info.AddValue("_sparePartType", (!this.MarkedForDeletion?_sparePartType:null));
			}
			// The base data is written after the members. The deserialization constructor calls
			// the base first, which reads by name, so the order is not significant.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EntCatalogSupplierRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EntCatalogSupplierEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base collections are queued first, and this entity's collection is appended. The
			// dequeue and create methods below must use the same order, or collections would be
			// assigned to the wrong members.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_entcatalogSupItems);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_entcatalogSupItems = (EntityCollection<EntCatalogSupItemEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that exists but is empty still counts as populated.
			toReturn |= (_entcatalogSupItems != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed per collection in queue order. A false flag leaves the member
			// null instead of creating an empty collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EntCatalogSupItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EntCatalogSupItemEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("EntCatalogHeader", _entCatalogHeader);
			toReturn.Add("Company", _company);
			toReturn.Add("Country", _country);
			toReturn.Add("Currency", _currency);
			toReturn.Add("PurchAttributeLookup", _purchAttributeLookup);
			toReturn.Add("SparePartType", _sparePartType);
			toReturn.Add("EntcatalogSupItems", _entcatalogSupItems);
			return toReturn;
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only useful for entity types which do not have CustomProperties in their own config</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return EntCatalogSupplierEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		/// <remarks>Only useful for entity types which do not have CustomProperties in their own config</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		/// <remarks>Only useful for entity types which do not have CustomProperties in their own config</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return EntCatalogSupplierEntity.FieldsCustomProperties;}
		}

		/// <summary> Indicates whether this entity is a subtype</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> The EntityType value of this entity instance.</summary>
		[ BrowsableAttribute(false)]
		[ XmlIgnoreAttribute]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogSupplierEntity; }
		}

		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
            // Keys must match the field names exactly, since they are looked up by name.
            _fieldsCustomProperties.Add("CmpId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CurId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EchId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EcsCreatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EcsCreatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EcsId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EcsUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EcsUpdatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ExpiryDate", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ExWorksCntId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PatIdQuality", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SptId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("StartDate", fieldHashtable);
        }
		#endregion

		#region Deserialization desetup code
		/// <summary>Removes the sync logic for member _entCatalogHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEntCatalogHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			// The related entity's side is named EntcatalogSuppliers, and only the EchId foreign
			// key is reset when resetFKFields is true. The member is cleared afterwards whether or
			// not a related entity was set.
			this.PerformDesetupSyncRelatedEntity( _entCatalogHeader, new PropertyChangedEventHandler( OnEntCatalogHeaderPropertyChanged ), "EntCatalogHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogSupplierRelations.EntCatalogHeaderEntityUsingEchIdStatic, true, signalRelatedEntity, "EntcatalogSuppliers", resetFKFields, new int[] { (int)EntCatalogSupplierFieldIndex.EchId } );
			_entCatalogHeader = null;
		}
		
		/// <summary>setups the sync logic for member _entCatalogHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEntCatalogHeader(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, which prevents a detach and reattach
			// that would reset EchId to its old value.
			if(_entCatalogHeader==relatedEntity)
			{
				return;
			}
			// The old header is detached first, with both signalling and foreign key reset, before
			// the new one is attached. Otherwise the old header would keep this entity in its
			// collection.
			DesetupSyncEntCatalogHeader(true, true);
			_entCatalogHeader = (EntCatalogHeaderEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _entCatalogHeader, new PropertyChangedEventHandler( OnEntCatalogHeaderPropertyChanged ), "EntCatalogHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogSupplierRelations.EntCatalogHeaderEntityUsingEchIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Called when a public property of the referenced _entCatalogHeader changes.</summary>
		/// <param name="sender">the sender object.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnEntCatalogHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No header property is tracked, so changes on the header are ignored here.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// Company is tied to CmpId. Country below uses ExWorksCntId, not a field named for the
			// country, and PurchAttributeLookup uses PatIdQuality.
			this.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogSupplierRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "EntcatalogSuppliers", resetFKFields, new int[] { (int)EntCatalogSupplierFieldIndex.CmpId } );
			_company = null;
		}
		
		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			if(_company==relatedEntity)
			{
				return;
			}
			DesetupSyncCompany(true, true);
			_company = (CompanyEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogSupplierRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Called when a public property of the referenced _company changes.</summary>
		/// <param name="sender">the sender object.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnCompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _country</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogSupplierRelations.CountryEntityUsingExWorksCntIdStatic, true, signalRelatedEntity, "EntcatalogSuppliers", resetFKFields, new int[] { (int)EntCatalogSupplierFieldIndex.ExWorksCntId } );
			_country = null;
		}
		
		/// <summary>setups the sync logic for member _country</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCountry(IEntityCore relatedEntity)
		{
			if(_country==relatedEntity)
			{
				return;
			}
			DesetupSyncCountry(true, true);
			_country = (CountryEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogSupplierRelations.CountryEntityUsingExWorksCntIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Called when a public property of the referenced _country changes.</summary>
		/// <param name="sender">the sender object.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnCountryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _currency</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCurrency(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogSupplierRelations.CurrencyEntityUsingCurIdStatic, true, signalRelatedEntity, "EntcatalogSuppliers", resetFKFields, new int[] { (int)EntCatalogSupplierFieldIndex.CurId } );
			_currency = null;
		}
		
		/// <summary>setups the sync logic for member _currency</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCurrency(IEntityCore relatedEntity)
		{
			if(_currency==relatedEntity)
			{
				return;
			}
			DesetupSyncCurrency(true, true);
			_currency = (CurrencyEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogSupplierRelations.CurrencyEntityUsingCurIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Called when a public property of the referenced _currency changes.</summary>
		/// <param name="sender">the sender object.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnCurrencyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _purchAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPurchAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _purchAttributeLookup, new PropertyChangedEventHandler( OnPurchAttributeLookupPropertyChanged ), "PurchAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogSupplierRelations.PurchAttributeLookupEntityUsingPatIdQualityStatic, true, signalRelatedEntity, "EntcatalogSuppliers", resetFKFields, new int[] { (int)EntCatalogSupplierFieldIndex.PatIdQuality } );
			_purchAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _purchAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPurchAttributeLookup(IEntityCore relatedEntity)
		{
			if(_purchAttributeLookup==relatedEntity)
			{
				return;
			}
			DesetupSyncPurchAttributeLookup(true, true);
			_purchAttributeLookup = (PurchAttributeLookupEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _purchAttributeLookup, new PropertyChangedEventHandler( OnPurchAttributeLookupPropertyChanged ), "PurchAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogSupplierRelations.PurchAttributeLookupEntityUsingPatIdQualityStatic, true, new string[] {  } );
		}
		
		/// <summary>Called when a public property of the referenced _purchAttributeLookup changes.</summary>
		/// <param name="sender">the sender object.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnPurchAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _sparePartType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSparePartType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _sparePartType, new PropertyChangedEventHandler( OnSparePartTypePropertyChanged ), "SparePartType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogSupplierRelations.SparePartTypeEntityUsingSptIdStatic, true, signalRelatedEntity, "EntcatalogSuppliers", resetFKFields, new int[] { (int)EntCatalogSupplierFieldIndex.SptId } );
			_sparePartType = null;
		}
		
		/// <summary>setups the sync logic for member _sparePartType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSparePartType(IEntityCore relatedEntity)
		{
			if(_sparePartType==relatedEntity)
			{
				return;
			}
			DesetupSyncSparePartType(true, true);
			_sparePartType = (SparePartTypeEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _sparePartType, new PropertyChangedEventHandler( OnSparePartTypePropertyChanged ), "SparePartType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogSupplierRelations.SparePartTypeEntityUsingSptIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Called when a public property of the referenced _sparePartType changes.</summary>
		/// <param name="sender">the sender object.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnSparePartTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion
		

		#region Class Property Declarations

		/// <summary> Gets the instance of the Relations class which is related to this entity with the mapped fields Fields on both ends of the relation.</summary>
		public static RelationClasses.EntCatalogSupplierRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new RelationClasses.EntCatalogSupplierRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only useful for entity types which do not have CustomProperties in their own config</remarks>
		public static new Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EntCatalogSupItem' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathEntcatalogSupItems
		{
			get
			{
				// The trailing 0 and nulls mean no row limit, filter, sorter, prefetch or
				// exclusion list. Callers refine the element after getting it.
				return new PrefetchPathElement2((IEntityCollection2) new EntityCollection<EntCatalogSupItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EntCatalogSupItemEntityFactory))), (IEntityRelation)GetRelationsForField("EntcatalogSupItems")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogSupplierEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogSupItemEntity, 0, null, null, null, null, "EntcatalogSupItems", RelationType.OneToMany);
			}
		}


		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'EntCatalogHeader' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathEntCatalogHeader
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2) new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EntCatalogHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("EntCatalogHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogSupplierEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogHeaderEntity, 0, null, null, null, null, "EntCatalogHeader", RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Company' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2) new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogSupplierEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Country' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCountry
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2) new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CountryEntityFactory))), (IEntityRelation)GetRelationsForField("Country")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogSupplierEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Currency' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCurrency
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2) new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CurrencyEntityFactory))), (IEntityRelation)GetRelationsForField("Currency")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogSupplierEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'PurchAttributeLookup' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPurchAttributeLookup
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2) new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PurchAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PurchAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogSupplierEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchAttributeLookupEntity, 0, null, null, null, null, "PurchAttributeLookup", RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'SparePartType' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathSparePartType
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2) new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SparePartTypeEntityFactory))), (IEntityRelation)GetRelationsForField("SparePartType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogSupplierEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SparePartTypeEntity, 0, null, null, null, null, "SparePartType", RelationType.ManyToOne);
			}
		}

		/// <summary>The CmpId property of the Entity EntCatalogSupplier<br/><br/></summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)EntCatalogSupplierFieldIndex.CmpId, true); }
			set { SetValue((int)EntCatalogSupplierFieldIndex.CmpId, value); }
		}

		/// <summary>The CurId property of the Entity EntCatalogSupplier<br/><br/></summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)EntCatalogSupplierFieldIndex.CurId, true); }
			set { SetValue((int)EntCatalogSupplierFieldIndex.CurId, value); }
		}

		/// <summary>The EchId property of the Entity EntCatalogSupplier<br/><br/></summary>
		public virtual System.String EchId
		{
			get { return (System.String)GetValue((int)EntCatalogSupplierFieldIndex.EchId, true); }
			set { SetValue((int)EntCatalogSupplierFieldIndex.EchId, value); }
		}

		/// <summary>The EcsCreatedBy property of the Entity EntCatalogSupplier<br/><br/></summary>
		public virtual System.String EcsCreatedBy
		{
			get { return (System.String)GetValue((int)EntCatalogSupplierFieldIndex.EcsCreatedBy, true); }
			set { SetValue((int)EntCatalogSupplierFieldIndex.EcsCreatedBy, value); }
		}

		/// <summary>The EcsCreatedOn property of the Entity EntCatalogSupplier<br/><br/></summary>
		public virtual System.DateTime EcsCreatedOn
		{
			get { return (System.DateTime)GetValue((int)EntCatalogSupplierFieldIndex.EcsCreatedOn, true); }
			set { SetValue((int)EntCatalogSupplierFieldIndex.EcsCreatedOn, value); }
		}

		/// <summary>The EcsId property of the Entity EntCatalogSupplier<br/><br/></summary>
		public virtual System.String EcsId
		{
			get { return (System.String)GetValue((int)EntCatalogSupplierFieldIndex.EcsId, true); }
			set { SetValue((int)EntCatalogSupplierFieldIndex.EcsId, value); }
		}

		/// <summary>The EcsUpdatedBy property of the Entity EntCatalogSupplier<br/><br/></summary>
		public virtual System.String EcsUpdatedBy
		{
			get { return (System.String)GetValue((int)EntCatalogSupplierFieldIndex.EcsUpdatedBy, true); }
			set { SetValue((int)EntCatalogSupplierFieldIndex.EcsUpdatedBy, value); }
		}

		/// <summary>The EcsUpdatedOn property of the Entity EntCatalogSupplier<br/><br/></summary>
		public virtual System.DateTime EcsUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EntCatalogSupplierFieldIndex.EcsUpdatedOn, true); }
			set { SetValue((int)EntCatalogSupplierFieldIndex.EcsUpdatedOn, value); }
		}

		/// <summary>The ExpiryDate property of the Entity EntCatalogSupplier<br/><br/></summary>
		public virtual Nullable<System.DateTime> ExpiryDate
		{
			// Unlike the non-nullable fields, the second argument here is false, so an unset value
			// is returned as null rather than converted to a default.
			get { return (Nullable<System.DateTime>)GetValue((int)EntCatalogSupplierFieldIndex.ExpiryDate, false); }
			set { SetValue((int)EntCatalogSupplierFieldIndex.ExpiryDate, value); }
		}

		/// <summary>The ExWorksCntId property of the Entity EntCatalogSupplier<br/><br/></summary>
		public virtual System.String ExWorksCntId
		{
			get { return (System.String)GetValue((int)EntCatalogSupplierFieldIndex.ExWorksCntId, true); }
			set { SetValue((int)EntCatalogSupplierFieldIndex.ExWorksCntId, value); }
		}

		/// <summary>The IsDeleted property of the Entity EntCatalogSupplier<br/><br/></summary>
		public virtual System.Boolean IsDeleted
		{
			// A non-nullable getter on a field that holds null returns the type's default instead
			// of throwing. For IsDeleted that default is false.
			get { return (System.Boolean)GetValue((int)EntCatalogSupplierFieldIndex.IsDeleted, true); }
			set { SetValue((int)EntCatalogSupplierFieldIndex.IsDeleted, value); }
		}

		/// <summary>The PatIdQuality property of the Entity EntCatalogSupplier<br/><br/></summary>
		public virtual System.String PatIdQuality
		{
			get { return (System.String)GetValue((int)EntCatalogSupplierFieldIndex.PatIdQuality, true); }
			set { SetValue((int)EntCatalogSupplierFieldIndex.PatIdQuality, value); }
		}

		/// <summary>The Rowguid property of the Entity EntCatalogSupplier<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EntCatalogSupplierFieldIndex.Rowguid, true); }
			set { SetValue((int)EntCatalogSupplierFieldIndex.Rowguid, value); }
		}

		/// <summary>The SptId property of the Entity EntCatalogSupplier<br/><br/></summary>
		public virtual System.String SptId
		{
			get { return (System.String)GetValue((int)EntCatalogSupplierFieldIndex.SptId, true); }
			set { SetValue((int)EntCatalogSupplierFieldIndex.SptId, value); }
		}

		/// <summary>The StartDate property of the Entity EntCatalogSupplier<br/><br/></summary>
		public virtual Nullable<System.DateTime> StartDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)EntCatalogSupplierFieldIndex.StartDate, false); }
			set { SetValue((int)EntCatalogSupplierFieldIndex.StartDate, value); }
		}

		/// <summary>Gets / sets related entity of type 'EntCatalogHeaderEntity' which has a m:1 relation to this entity.</summary>
		[Browsable(false)]
		public virtual EntCatalogHeaderEntity EntCatalogHeader
		{
			get { return _entCatalogHeader; }
			set
			{
				// While deserializing, the navigator is wired directly without the normal
				// navigator logic, which could otherwise alter foreign keys or collections that
				// are still being restored.
				if(this.IsDeserializing)
				{
					SetupSyncEntCatalogHeader(value);
				}
				else 
				{
					// Outside deserialization, the base navigator sets EchId from the new header
					// and adds this entity to the header's EntcatalogSuppliers collection.
					// Assigning null detaches the header.
					SetSingleRelatedEntityNavigator(value, "EntcatalogSuppliers", "EntCatalogHeader", _entCatalogHeader, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has a m:1 relation to this entity.</summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else 
				{
					SetSingleRelatedEntityNavigator(value, "EntcatalogSuppliers", "Company", _company, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'CountryEntity' which has a m:1 relation to this entity.</summary>
		[Browsable(false)]
		public virtual CountryEntity Country
		{
			get { return _country; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCountry(value);
				}
				else 
				{
					SetSingleRelatedEntityNavigator(value, "EntcatalogSuppliers", "Country", _country, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'CurrencyEntity' which has a m:1 relation to this entity.</summary>
		[Browsable(false)]
		public virtual CurrencyEntity Currency
		{
			get { return _currency; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCurrency(value);
				}
				else 
				{
					SetSingleRelatedEntityNavigator(value, "EntcatalogSuppliers", "Currency", _currency, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'PurchAttributeLookupEntity' which has a m:1 relation to this entity.</summary>
		[Browsable(false)]
		public virtual PurchAttributeLookupEntity PurchAttributeLookup
		{
			get { return _purchAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPurchAttributeLookup(value);
				}
				else 
				{
					SetSingleRelatedEntityNavigator(value, "EntcatalogSuppliers", "PurchAttributeLookup", _purchAttributeLookup, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'SparePartTypeEntity' which has a m:1 relation to this entity.</summary>
		[Browsable(false)]
		public virtual SparePartTypeEntity SparePartType
		{
			get { return _sparePartType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncSparePartType(value);
				}
				else 
				{
					SetSingleRelatedEntityNavigator(value, "EntcatalogSuppliers", "SparePartType", _sparePartType, true);
				}
			}
		}
		
		/// <summary>Gets the collection of related entities of type 'EntCatalogSupItemEntity' which has a 1:n relation to this entity. (one EntCatalogSupplier has many EntcatalogSupItems)</summary>
		[TypeContainedAttribute(typeof(EntCatalogSupItemEntity))]
		public virtual EntityCollection<EntCatalogSupItemEntity> EntcatalogSupItems
		{
			// The collection is created on first access with EntcatalogSupplier as the
			// back-reference property. Reading this property therefore never returns null, unlike
			// the _entcatalogSupItems field.
			get	{ return GetOrCreateEntityCollection<EntCatalogSupItemEntity, EntCatalogSupItemEntityFactory>("EntcatalogSupplier", true, false, ref _entcatalogSupItems); }
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <remarks>Only useful in combination with a RelationCollection which has this entity type as an endpoint of a relation using a RelationPredicateBucket</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoEntcatalogSupItems()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The current EcsId is read at call time, so for a new entity whose key has not yet
			// been generated the filter compares with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntCatalogSupItemFields.EcsId, null, ComparisonOperator.Equal, this.EcsId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on the related EntCatalogHeader entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoEntCatalogHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntCatalogHeaderFields.EchId, null, ComparisonOperator.Equal, this.EchId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on the related Company entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on the related Country entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCountry()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The country filter compares CntId with ExWorksCntId, matching the Country relation.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CountryFields.CntId, null, ComparisonOperator.Equal, this.ExWorksCntId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on the related Currency entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCurrency()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CurrencyFields.CurId, null, ComparisonOperator.Equal, this.CurId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on the related PurchAttributeLookup entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPurchAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PurchAttributeLookupFields.PatId, null, ComparisonOperator.Equal, this.PatIdQuality));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on the related SparePartType entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoSparePartType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SparePartTypeFields.SptId, null, ComparisonOperator.Equal, this.SptId));
			return bucket;
		}
		#endregion
		
		#region Custom Entity code

		/// <summary>Initializes the member collections and other members of this instance after the core properties have been set.</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs after the fields are in place, so injected services can
			// read them.
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Inits the class with the empty datasource.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">The fields.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as they are. Otherwise a fresh set is created. Fields must
			// be assigned before the validator and the member setup.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		#region Event class declaration
		/// <summary>The implementation for the IEntity.ValidationChanged event delegate.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets the IsValidEntity property as bound during the LLBLGen Pro Designer Verification stage.</summary>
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

					// Raise the ValidationChanged event, if there are any subscribers.
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>All the validation rules used to ensure the validate entity class implementation is valid</summary>
		/// <returns>true if it is valid, false otherwise.</returns>
		public bool ValidateThis()
		{
			// A rule returns null or an empty string to pass, or an error message to fail. Rules
			// are keyed by field name, and that name also receives the error. The rules dictionary
			// is per instance and starts empty, so with no rules registered nothing is added here.
			foreach (var rule in _validationRules)
			{
				// Invoke the rule.
				string result = rule.Value.Invoke();

				// If the rule returns a string, it is validation error message.
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are only added here, never cleared, so one recorded by an earlier
					// call stays and keeps the entity invalid. Validity depends on
					// DataErrorInfoErrorsPerField as a whole, not only on rules that fail in this
					// pass.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// IsValid is true, if there are no errors.
			IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		/// <summary>Allows to set the audit field values as applicable.</summary>
		private void SetAuditFields()
		{
			// The service is resolved on every save through the global ServiceLocator. A locator
			// must be configured before any save, or resolution fails before validation runs.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Fields are matched by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped. For this entity that means
			// EcsCreatedBy, EcsCreatedOn, EcsUpdatedBy and EcsUpdatedOn. A new field given one of
			// these suffixes would be overwritten on every save.
			foreach (var item in Fields.GetFieldNames())
			{
				// Creation stamps are written only while the entity is new, so they keep their
				// first values on later saves. Update stamps are written on every save, including
				// the first, so on insert the Created and Updated values match. They can differ by
				// a few ticks because DateTime.Now is read separately for each field.
				if (IsNew)
				{
					if (item.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the existing value is kept rather
						// than cleared. A new entity saved without a user therefore keeps whatever
						// CreatedBy the caller set, which may be null.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[item].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (item.EndsWith("CreatedOn"))
					{
						// Local time comes from DateTime.Now, not UTC, so stored stamps depend on
						// the server's time zone.
						Fields[item].CurrentValue = DateTime.Now;
					}
				}

				if (item.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[item].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (item.EndsWith("UpdatedOn"))
				{
					Fields[item].CurrentValue = DateTime.Now;
				}
			}

		}

        /// <summary>
        /// Indicates whether auditing values should be set by LLBLGenPro.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Performs the toks before the entity is saved.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // The base handler runs first, so its own pre-save work happens before auditing and
            // validation here.
            base.OnBeforeEntitySave();

            // Default
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // ValidateThis runs after the audit fields are stamped, so a rule that reads the
            // CreatedBy, CreatedOn, UpdatedBy or UpdatedOn values sees the values that will be
            // saved. It runs before a primary key is generated, so a rule cannot depend on a
            // generated EcsId. Any failure throws, and then no key is generated for this save.
            if (!ValidateThis())
            {
                StringBuilder errors = new StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(item.Value);
                    }
                }

                // The message lists every field error currently recorded on the entity, one per
                // line. This includes errors set earlier through SetRelatedEntityFieldError and
                // not only those raised by the rules in this pass. The exception carries this
                // entity so that callers can inspect its error state.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
            }


            // If the primary key field is empty - generate a new code where applicable.
            if (this.IsNew)
            {
                // This step comes after validation, so a validation rule that requires EcsId would
                // fail on any new entity that relies on a generated key.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            IPrimaryKeyGenerator keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses its standard
                            // identifier scheme. If it does not, the key stays null and the save
                            // goes ahead without one.
                            if (keyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string key = keyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = key;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the relation error on the entity during datavalidation
        /// </summary>
        /// <param name="fieldname">Name of the field.</param>
        /// <param name="result">The result.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // OnPropertyChanged is raised after the error is set so that bound views re-read the
            // field's error. It is the same pair of calls ValidateThis uses for a failing rule.
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
		#endregion
	}
}
