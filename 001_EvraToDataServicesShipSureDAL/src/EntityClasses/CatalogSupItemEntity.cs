using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Collections;
using System.Linq;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CatalogSupItem'.<br /><br /></summary>
	[Serializable]
	public class CatalogSupItemEntity : CommonEntityBase
		
	{ 
		private CatalogItemEntity _catalogItem;
		private CatalogSupplierEntity _catalogSupplier;
		private CountryEntity _country;
	
		
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name CatalogItem</summary>
			public static readonly string CatalogItem = "CatalogItem";
			/// <summary>Member name CatalogSupplier</summary>
			public static readonly string CatalogSupplier = "CatalogSupplier";
			/// <summary>Member name Country</summary>
			public static readonly string Country = "Country";
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is 
		/// constructed.</summary>
		static CatalogSupItemEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public CatalogSupItemEntity():base("CatalogSupItemEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CatalogSupItemEntity(IEntityFields2 fields):base("CatalogSupItemEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CatalogSupItemEntity</param>
		public CatalogSupItemEntity(IValidator validator):base("CatalogSupItemEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="csiId">PK value for CatalogSupItem which data should be fetched into this CatalogSupItem object</param>
		public CatalogSupItemEntity(System.String csiId):base("CatalogSupItemEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value; nothing is fetched here. The entity stays new until an
			// adapter loads it.
			this.CsiId = csiId;
		}

		/// <summary> CTor</summary>
		/// <param name="csiId">PK value for CatalogSupItem which data should be fetched into this CatalogSupItem object</param>
		/// <param name="validator">The custom validator object for this CatalogSupItemEntity</param>
		public CatalogSupItemEntity(System.String csiId, IValidator validator):base("CatalogSupItemEntity")
		{
			InitClassEmpty(validator, null);
			this.CsiId = csiId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CatalogSupItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// A deserialized instance starts with an empty rule set. Rules registered on the
			// sending side do not travel with the object.
			_validationRules = new Dictionary<string, System.Func<string>>();
			// This check must mirror the one in GetObjectData. Related entities are read only when
			// they were written, and with Fast optimization neither side touches them.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._catalogItem = (CatalogItemEntity)info.GetValue("_catalogItem", typeof(CatalogItemEntity));
				if(this._catalogItem!=null)
				{
					// Reattaches the AfterSave handler that a fresh deserialized graph would
					// otherwise lack, so saving a related entity still notifies this one.
					this._catalogItem.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				this._catalogSupplier = (CatalogSupplierEntity)info.GetValue("_catalogSupplier", typeof(CatalogSupplierEntity));
				if(this._catalogSupplier!=null)
				{
					this._catalogSupplier.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				this._country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				if(this._country!=null)
				{
					this._country.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				
				// Runs only on the non-Fast path, after all three references are restored, so
				// fixup sees the complete related set.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A direct FK field change detaches the related entity object without resetting the FK
			// fields (false second argument). Without this, the new key value would be overwritten
			// by the old reference.
			switch((CatalogSupItemFieldIndex)fieldIndex)
			{
				// The FK fields are matched as follows: CidId to CatalogItem, CntIdOrigin to
				// Country, CsId to CatalogSupplier. The same pairing is used in DesetupSync* and
				// GetRelationInfo*.
				case CatalogSupItemFieldIndex.CidId:
					DesetupSyncCatalogItem(true, false);
					break;
				case CatalogSupItemFieldIndex.CntIdOrigin:
					DesetupSyncCountry(true, false);
					break;
				case CatalogSupItemFieldIndex.CsId:
					DesetupSyncCatalogSupplier(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CatalogItem":
					this.CatalogItem = (CatalogItemEntity)entity;
					break;
				case "CatalogSupplier":
					this.CatalogSupplier = (CatalogSupplierEntity)entity;
					break;
				case "Country":
					this.Country = (CountryEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations for a field with the type specified</summary>
		/// <param name="fieldName">Name of the field to get the relations off</param>
		/// <returns>the requested relation collection</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// Unknown field names produce an empty collection rather than an error. Callers that
			// index into the result must pass one of the three names.
			switch(fieldName)
			{
				case "CatalogItem":
					toReturn.Add(Relations.CatalogItemEntityUsingCidId);
					break;
				case "CatalogSupplier":
					toReturn.Add(Relations.CatalogSupplierEntityUsingCsId);
					break;
				case "Country":
					toReturn.Add(Relations.CountryEntityUsingCntIdOrigin);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Returns true if the current one way relations set represent that this entity is referenced, or, if left to null (default)
		/// will return true if there is at least one 1:n/m:1 related entiy referenced. In both cases, only the TargetPerEntity / TargetCollection
		/// references are checked.</summary>
		/// <param name="propertyName">the name of the property for which the check is done, null for no specific property.</param>
		/// <returns>true if there is a relation with an entity of this entity type, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The counter is never incremented, so a null property name defers entirely to the
			// base check.
			int numberOfOneWayRelationsWithEntity = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelationsWithEntity > 0 || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity property</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CatalogItem":
					SetupSyncCatalogItem(relatedEntity);
					break;
				case "CatalogSupplier":
					SetupSyncCatalogSupplier(relatedEntity);
					break;
				case "Country":
					SetupSyncCountry(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which matches with the field name specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity property</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unsetting a relation resets the matching FK field but does not signal the related
			// side. The caller on the other side is already handling the removal.
			switch(fieldName)
			{
				case "CatalogItem":
					DesetupSyncCatalogItem(false, true);
					break;
				case "CatalogSupplier":
					DesetupSyncCatalogSupplier(false, true);
					break;
				case "Country":
					DesetupSyncCountry(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities where this entity instance is related to their properties of type 1:1.</summary>
		/// <returns>List with related entities of type 1:1</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities where this entity instance is related to their properties of type non-1:1.</summary>
		/// <returns>List with related entities of type non-1:1</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Holds the three many-to-one parents, skipping any that are null. They are what this
			// row depends on.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_catalogItem!=null)
			{
				toReturn.Add(_catalogItem);
			}
			if(_catalogSupplier!=null)
			{
				toReturn.Add(_catalogSupplier);
			}
			if(_country!=null)
			{
				toReturn.Add(_country);
			}
			
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities related to this entity where the referential constraint between the other entity and this entity exists on
		/// more than one Fields in the Fields collection.</summary>
		/// <returns>List with related entities with a FK on more than one field.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		

		/// <summary> Gets the related data of the referencing entities. </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		/// <remarks>We need this custom serialization routine, because the new operator does not call the parameterless
		/// constructor of an object.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so the
				// receiving side gets it detached.
				info.AddValue("_catalogItem", (!this.MarkedForDeletion?_catalogItem:null));
				info.AddValue("_catalogSupplier", (!this.MarkedForDeletion?_catalogSupplier:null));
				info.AddValue("_country", (!this.MarkedForDeletion?_country:null));
			}

			base.GetObjectData(info, context);
		}
		
		/// <summary> Gets all related entities of this entity</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new CatalogSupItemRelations().GetAllRelations();	
		}
		
		/// <summary> Retrieves the related entity of type 'CatalogItemEntity' using relation 'FK_CatalogSupItem_CatalogItem', for the field mapping of fieldname specified</summary>
		/// <remarks>Used for prefetch path generation</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogItem()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Uses the current CidId value. If the FK is unset, the predicate compares against
			// null and matches nothing useful for a prefetch.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CatalogItemFields.CidId, null, ComparisonOperator.Equal, this.CidId));
			return toReturn;
		}
		
		/// <summary> Retrieves the related entity of type 'CatalogSupplierEntity' using relation 'FK_CatalogSupItem_CatalogSupplier', for the field mapping of fieldname specified</summary>
		/// <remarks>Used for prefetch path generation</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogSupplier()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CatalogSupplierFields.CsId, null, ComparisonOperator.Equal, this.CsId));
			return toReturn;
		}
		
		/// <summary> Retrieves the related entity of type 'CountryEntity' using relation 'FK_CatalogSupItem_Country', for the field mapping of fieldname specified</summary>
		/// <remarks>Used for prefetch path generation</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCountry()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CountryFields.CntId, null, ComparisonOperator.Equal, this.CntIdOrigin));
			// The local FK is CntIdOrigin, but the column it is compared with is CntId on Country.
			return toReturn;
		}
		
		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating a new instance of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CatalogSupItemEntityFactory));
		}
		
		/// <summary>Adds the member entity collections to the collections queue (backing field).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the requested member collection from the collections queue (backing field).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Check if there are populated member collections (to avoid issue when recreating the collectionQueues)</summary>
		/// <returns>true if there are populated collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return 
				base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue for the sync logic.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">queue of requirement booleans.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary> Gets a Dictionary of related entities, stored by member name.
		/// This method should only be called after a Fetch action has been done of the 
		/// primary entity. This method doesn't trigger any fetches. This method does not take filters
		/// on FKs in mind, so entities which are re-usable but also reference the same type of entity
		/// multiple times will return all referenced entities in a flat concatenated manner. This
		/// is mitigated by higher level structures, for example the TypedPropertyValueContainer,
		/// which do filter on FK level.<br/>
		/// This method is recursive: it gets the related entities of the member entities as well.</summary>
		/// <returns> dictionary with per member name (key) the related referenced entity (value)</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// All three keys are always present, with null values for references that are not
			// loaded.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CatalogItem", _catalogItem);
			toReturn.Add("CatalogSupplier", _catalogSupplier);
			toReturn.Add("Country", _country);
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
			// Runs once per type from the static constructor. Every field gets an empty
			// dictionary, and the keys must match the field names exactly for per-field lookups to
			// succeed.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CidId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntIdOrigin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CsiAvailability", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CsiBrand", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CsiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CsiSupplierRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExWorks", fieldHashtable);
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

		/// <summary> Removes the sync logic for member _catalogItem</summary>
		private void DesetupSyncCatalogItem(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _catalogItem, new PropertyChangedEventHandler( OnCatalogItemPropertyChanged ), "CatalogItem", StaticCatalogSupItemRelations.CatalogItemEntityUsingCidIdStatic, true, signalRelatedEntity, "CatalogSupItems", resetFKFields, new int[] { (int)CatalogSupItemFieldIndex.CidId } );
			_catalogItem = null;
		}
		
		/// <summary> setups the sync logic for member _catalogItem</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCatalogItem(IEntityCore relatedEntity)
		{
			// The guard on the same instance matters: without it the desetup below would reset the
			// FK field and reattach, which churns change tracking for no change.
			if(_catalogItem==relatedEntity)
			{
				return;
			}
			// The old reference is detached, with its FK reset and the other side signalled,
			// before the new one is attached. This keeps the old related entity from still listing
			// this item in its CatalogSupItems.
			DesetupSyncCatalogItem(true, true);
			_catalogItem = (CatalogItemEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _catalogItem, new PropertyChangedEventHandler( OnCatalogItemPropertyChanged ), "CatalogItem", StaticCatalogSupItemRelations.CatalogItemEntityUsingCidIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Called when a property of name PropertyName on a new instance of _catalogItem is changed.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnCatalogItemPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _catalogSupplier</summary>
		private void DesetupSyncCatalogSupplier(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _catalogSupplier, new PropertyChangedEventHandler( OnCatalogSupplierPropertyChanged ), "CatalogSupplier", StaticCatalogSupItemRelations.CatalogSupplierEntityUsingCsIdStatic, true, signalRelatedEntity, "CatalogSupItems", resetFKFields, new int[] { (int)CatalogSupItemFieldIndex.CsId } );
			_catalogSupplier = null;
		}
		
		/// <summary> setups the sync logic for member _catalogSupplier</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCatalogSupplier(IEntityCore relatedEntity)
		{
			// Same guard as for CatalogItem; reassigning the current supplier is a no-op.
			if(_catalogSupplier==relatedEntity)
			{
				return;
			}
			DesetupSyncCatalogSupplier(true, true);
			_catalogSupplier = (CatalogSupplierEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _catalogSupplier, new PropertyChangedEventHandler( OnCatalogSupplierPropertyChanged ), "CatalogSupplier", StaticCatalogSupItemRelations.CatalogSupplierEntityUsingCsIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Called when a property of name PropertyName on a new instance of _catalogSupplier is changed.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnCatalogSupplierPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _country</summary>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", StaticCatalogSupItemRelations.CountryEntityUsingCntIdOriginStatic, true, signalRelatedEntity, "CatalogSupItems", resetFKFields, new int[] { (int)CatalogSupItemFieldIndex.CntIdOrigin } );
			_country = null;
		}
		
		/// <summary> setups the sync logic for member _country</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCountry(IEntityCore relatedEntity)
		{
			// Same guard as for CatalogItem; reassigning the current country is a no-op.
			if(_country==relatedEntity)
			{
				return;
			}
			DesetupSyncCountry(true, true);
			_country = (CountryEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", StaticCatalogSupItemRelations.CountryEntityUsingCntIdOriginStatic, true, new string[] {  } );
		}
		
		/// <summary> Called when a property of name PropertyName on a new instance of _country is changed.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnCountryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CatalogSupItemEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given. Only a null argument builds a fresh empty field
			// set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CatalogSupItemRelations Relations
		{
			// A new relations object is returned on every read, so callers should cache it when
			// they use it repeatedly.
			get	{ return new CatalogSupItemRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> The prefetch path to use for this entity when fetching nested hierarchies. It's the path to walk to have all hierarchical elements
		/// prefetched which are necessary for this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathCatalogItem
		{
			// Indexing [0] assumes GetRelationsForField returns exactly one relation for this
			// name. An unknown name returns an empty collection and would throw here.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CatalogItemEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogItem")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogSupItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogItemEntity, 0, null, null, null, null, "CatalogItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> The prefetch path to use for this entity when fetching nested hierarchies. It's the path to walk to have all hierarchical elements
		/// prefetched which are necessary for this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathCatalogSupplier
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CatalogSupplierEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogSupplier")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogSupItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogSupplierEntity, 0, null, null, null, null, "CatalogSupplier", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> The prefetch path to use for this entity when fetching nested hierarchies. It's the path to walk to have all hierarchical elements
		/// prefetched which are necessary for this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathCountry
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CountryEntityFactory))), (IEntityRelation)GetRelationsForField("Country")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogSupItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CatalogSupItemEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CatalogSupItemEntity.FieldsCustomProperties;}
		}

		/// <summary> Gets / sets the value of the CLR property 'CidId'.</summary>
		/// <remarks>Mapped on table field: "CatalogSupItem"."CidId". <br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CidId
		{
			get { return (System.String)GetValue((int)CatalogSupItemFieldIndex.CidId, true); }
			set	{ SetValue((int)CatalogSupItemFieldIndex.CidId, value); }		}

		/// <summary> Gets / sets the value of the CLR property 'CntIdOrigin'.</summary>
		/// <remarks>Mapped on table field: "CatalogSupItem"."CntIdOrigin". <br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CntIdOrigin
		{
			get { return (System.String)GetValue((int)CatalogSupItemFieldIndex.CntIdOrigin, true); }
			set	{ SetValue((int)CatalogSupItemFieldIndex.CntIdOrigin, value); }		}

		/// <summary> Gets / sets the value of the CLR property 'CreatedBy'.</summary>
		/// <remarks>Mapped on table field: "CatalogSupItem"."CreatedBy". <br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)CatalogSupItemFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)CatalogSupItemFieldIndex.CreatedBy, value); }		}

		/// <summary> Gets / sets the value of the CLR property 'CreatedOn'.</summary>
		/// <remarks>Mapped on table field: "CatalogSupItem"."CreatedOn". <br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)CatalogSupItemFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)CatalogSupItemFieldIndex.CreatedOn, value); }		}

		/// <summary> Gets / sets the value of the CLR property 'CsiAvailability'.</summary>
		/// <remarks>Mapped on table field: "CatalogSupItem"."CsiAvailability". <br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> CsiAvailability
		{
			// Nullable properties read with false so that a null database value comes back as null
			// instead of a type default.
			get { return (System.Nullable<System.Boolean>)GetValue((int)CatalogSupItemFieldIndex.CsiAvailability, false); }
			set	{ SetValue((int)CatalogSupItemFieldIndex.CsiAvailability, value); }		}

		/// <summary> Gets / sets the value of the CLR property 'CsiBrand'.</summary>
		/// <remarks>Mapped on table field: "CatalogSupItem"."CsiBrand". <br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CsiBrand
		{
			get { return (System.String)GetValue((int)CatalogSupItemFieldIndex.CsiBrand, true); }
			set	{ SetValue((int)CatalogSupItemFieldIndex.CsiBrand, value); }		}

		/// <summary> Gets / sets the value of the CLR property 'CsId'.</summary>
		/// <remarks>Mapped on table field: "CatalogSupItem"."CsId". <br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CsId
		{
			get { return (System.String)GetValue((int)CatalogSupItemFieldIndex.CsId, true); }
			set	{ SetValue((int)CatalogSupItemFieldIndex.CsId, value); }		}

		/// <summary> Gets / sets the value of the CLR property 'CsiId'.</summary>
		/// <remarks>Mapped on table field: "CatalogSupItem"."CsiId". <br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CsiId
		{
			get { return (System.String)GetValue((int)CatalogSupItemFieldIndex.CsiId, true); }
			set	{ SetValue((int)CatalogSupItemFieldIndex.CsiId, value); }		}

		/// <summary> Gets / sets the value of the CLR property 'CsiSupplierRemarks'.</summary>
		/// <remarks>Mapped on table field: "CatalogSupItem"."CsiSupplierRemarks". <br/>Table field type characteristics (type, precision, scale, length): NText, 0, 0, 2147483646.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CsiSupplierRemarks
		{
			get { return (System.String)GetValue((int)CatalogSupItemFieldIndex.CsiSupplierRemarks, true); }
			set	{ SetValue((int)CatalogSupItemFieldIndex.CsiSupplierRemarks, value); }		}

		/// <summary> Gets / sets the value of the CLR property 'ExWorks'.</summary>
		/// <remarks>Mapped on table field: "CatalogSupItem"."ExWorks". <br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> ExWorks
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CatalogSupItemFieldIndex.ExWorks, false); }
			set	{ SetValue((int)CatalogSupItemFieldIndex.ExWorks, value); }		}

		/// <summary> Gets / sets the value of the CLR property 'IsDeleted'.</summary>
		/// <remarks>Mapped on table field: "CatalogSupItem"."IsDeleted". <br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean IsDeleted
		{
			get { return (System.Boolean)GetValue((int)CatalogSupItemFieldIndex.IsDeleted, true); }
			set	{ SetValue((int)CatalogSupItemFieldIndex.IsDeleted, value); }		}

		/// <summary> Gets / sets the value of the CLR property 'MinOrderQty'.</summary>
		/// <remarks>Mapped on table field: "CatalogSupItem"."MinOrderQty". <br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> MinOrderQty
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CatalogSupItemFieldIndex.MinOrderQty, false); }
			set	{ SetValue((int)CatalogSupItemFieldIndex.MinOrderQty, value); }		}

		/// <summary> Gets / sets the value of the CLR property 'Rowguid'.</summary>
		/// <remarks>Mapped on table field: "CatalogSupItem"."Rowguid". <br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CatalogSupItemFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CatalogSupItemFieldIndex.Rowguid, value); }		}

		/// <summary> Gets / sets the value of the CLR property 'UnitCost'.</summary>
		/// <remarks>Mapped on table field: "CatalogSupItem"."UnitCost". <br/>Table field type characteristics (type, precision, scale, length): Decimal, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> UnitCost
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)CatalogSupItemFieldIndex.UnitCost, false); }
			set	{ SetValue((int)CatalogSupItemFieldIndex.UnitCost, value); }		}

		/// <summary> Gets / sets the value of the CLR property 'UpdatedBy'.</summary>
		/// <remarks>Mapped on table field: "CatalogSupItem"."UpdatedBy". <br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)CatalogSupItemFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)CatalogSupItemFieldIndex.UpdatedBy, value); }		}

		/// <summary> Gets / sets the value of the CLR property 'UpdatedOn'.</summary>
		/// <remarks>Mapped on table field: "CatalogSupItem"."UpdatedOn". <br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime UpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CatalogSupItemFieldIndex.UpdatedOn, true); }
			set	{ SetValue((int)CatalogSupItemFieldIndex.UpdatedOn, value); }		}

		/// <summary> Gets or sets the CatalogItemEntity instance this CatalogSupItemEntity is related to through the relation FK_CatalogSupItem_CatalogItem (reversed in the Property CatalogItem)</summary>
		[Browsable(false)]
		public virtual CatalogItemEntity CatalogItem
		{
			get { return _catalogItem; }
			set
			{
				// During deserialization the navigator bookkeeping is skipped and only the sync is
				// set up, because the other side of the graph may not be rebuilt yet.
				if(this.IsDeserializing)
				{
					SetupSyncCatalogItem(value);
				}
				else
				{
					// Outside deserialization the assignment goes through the navigator, which
					// also updates the CatalogSupItems collection on the related entity. Null
					// detaches the entity.
					SetSingleRelatedEntityNavigator(value, "CatalogSupItems", "CatalogItem", _catalogItem, true); 
				}
			}
		}

		/// <summary> Gets or sets the CatalogSupplierEntity instance this CatalogSupItemEntity is related to through the relation FK_CatalogSupItem_CatalogSupplier (reversed in the Property CatalogSupplier)</summary>
		[Browsable(false)]
		public virtual CatalogSupplierEntity CatalogSupplier
		{
			get { return _catalogSupplier; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCatalogSupplier(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CatalogSupItems", "CatalogSupplier", _catalogSupplier, true); 
				}
			}
		}

		/// <summary> Gets or sets the CountryEntity instance this CatalogSupItemEntity is related to through the relation FK_CatalogSupItem_Country (reversed in the Property Country)</summary>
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
					SetSingleRelatedEntityNavigator(value, "CatalogSupItems", "Country", _country, true); 
				}
			}
		}

		/// <summary>Gets the InheritanceHierarchyType value which defines this entity's place in an inheritance hierarchy.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogSupItemEntity; }
		}

		#region Custom Entity code
		
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Event which notifies consumer of changing of this instance state
		/// </summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;
		/// <summary>
		/// getter/setter specifying that this instance is valid according to validators laid out in Designer
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only on an actual change of the flag. Setting the same
				// value twice raises it once.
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

		/// <summary> Check if all validations pass
		/// </summary>
		/// <returns> true if valid false otherwise</returns>
		public bool ValidateThis()
		{
			// A rule whose function returns null or empty passes. Any other string becomes that
			// field's error message under the rule's key, and a property change is raised so bound
			// UIs refresh.
			foreach (var validationRule in _validationRules)
			{
				var validationResult = validationRule.Value();

				if (!string.IsNullOrEmpty(validationResult))
				{
					this.SetEntityFieldError(validationRule.Key, validationResult, false);
					this.OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity is taken from the whole error dictionary, not just from the rules run
			// above. Errors set earlier, for example through SetRelatedEntityFieldError, also make
			// the entity invalid, and a rule returning empty does not clear an older error on its
			// field.
			IsValidEntity =  DataErrorInfoErrorsPerField == null ||  DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Keyed by field name. Each function returns an error text, or null/empty when the field
		/// is valid. With no rules registered, validity depends only on errors already recorded.
		/// </summary>
		private readonly Dictionary<String, Func<String>> _validationRules = new Dictionary<String, Func<String>>();

        /// <summary>
        /// Stamps audit fields by matching name suffixes, so every field whose name ends with
        /// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is affected. On this entity that is exactly
        /// the four audit columns.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved on every save. A missing registration throws before any
            // field is touched.
            EvraTo.DataServices.Shared.Interfaces.IContextUserService _userContext = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (String fieldName in Fields.GetFieldNames())
            {
                // A new entity gets both Created* and Updated* values in the same pass. Existing
                // entities only get Updated* values, so CreatedBy/CreatedOn are never rewritten
                // after the first save.
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                        if (_userContext.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = _userContext.GetCurrentUser().UserId;
                    if (fieldName.EndsWith("CreatedOn"))
                        Fields[fieldName].CurrentValue = DateTime.Now;
                }

                if (fieldName.EndsWith("UpdatedBy"))
                    if (_userContext.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = _userContext.GetCurrentUser().UserId;

                if (fieldName.EndsWith("UpdatedOn"))
                    Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }

		public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Runs in a fixed order: audit fields first, then validation, then key generation.
        /// Validation therefore sees the filled-in audit values, and an entity that fails
        /// validation throws before a primary key is requested from the generator.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
			base.OnBeforeEntitySave();

			// ByPassAutoAuditing skips only the audit stamping. Validation and key generation
			// below still run, so a caller that sets it must supply CreatedBy/UpdatedBy and the
			// dates itself.
			if(!ByPassAutoAuditing)
				SetAuditFields();

			// Any failing rule aborts the save with ORMEntityValidationException. Nothing further
			// in this method runs, so a new entity leaves with its key still unset.
			if (!ValidateThis())
			{
				var messages = new StringBuilder();

				// Each error is written on its own line after the fixed prefix. For example, two
				// field errors "A" and "B" give the prefix, a newline, then "\nA\nB".
				if(DataErrorInfoErrorsPerField!=null)
					foreach (var entry in DataErrorInfoErrorsPerField)
					{
						messages.Append(Environment.NewLine);
						messages.Append(entry.Value);
					}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + messages.ToString(), this);
			}

            #region Most likely that primary key will be a string and will require custom generation of it
            // The key is generated only when all of these hold: the entity is new, it has exactly
            // one primary key field, that field is a string, its value is null, and the generator
            // accepts this entity as a standard identifier. Any other case keeps whatever key is
            // already present.
            if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(String))
					{
						// Only null triggers generation. An empty string counts as a supplied key
						// and is saved as is.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// Resolved through the service locator on every save of a new entity.
							// A missing registration surfaces here as a locator exception, after
							// validation has already passed.
							var pkey = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if(pkey.IsEvraToStandardIdentifier(this))
							{
								var genkey = pkey.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = genkey;
							}
						}
					}
				}
			}
			#endregion
		}
		/// <summary>
		/// Records an error against a field from outside the rule set. It stays in the error
		/// dictionary, so the next ValidateThis reports the entity invalid and the save is refused.
		/// </summary>
		public void SetRelatedEntityFieldError(String fieldname, String result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		
		#endregion
	}
}
