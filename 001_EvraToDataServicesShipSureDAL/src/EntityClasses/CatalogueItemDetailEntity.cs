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
	/// <summary>Entity class which represents the entity 'CatalogueItemDetail'.<br/><br/></summary>
	[Serializable]
	public class CatalogueItemDetailEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueItemEntity> _catalogueItems;
		private CatalogueHeaderEntity _catalogueHeader;
		private DangerousGoodsLookupEntity _dangerousGoodsLookup;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Validation rules keyed by field name; each returns an error message, or null or empty
		/// when the rule holds. The collection starts empty, so by default ValidateThis passes
		/// unless field errors were set elsewhere.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CatalogueItemDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary> CTor</summary>
		public CatalogueItemDetailEntity():base("CatalogueItemDetailEntity")
		{
			// Fields are created fresh and no validator is attached.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to use for this entity. Will be used 'as-is', so will not be copied.</param>
		/// <remarks>Only useful for entity framework construction</remarks>
		public CatalogueItemDetailEntity(IEntityFields2 fields):base("CatalogueItemDetailEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CatalogueItemDetailEntity</param>
		public CatalogueItemDetailEntity(IValidator validator):base("CatalogueItemDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="cidId">PK value for CatalogueItemDetail which data should be fetched into this CatalogueItemDetail object</param>
		public CatalogueItemDetailEntity(System.String cidId):base("CatalogueItemDetailEntity")
		{
			// Setting CidId on an otherwise empty entity only prepares a fetch by key; the entity
			// stays new until it is fetched, and a key set here stops generation at first save.
			InitClassEmpty(null, null);
			this.CidId = cidId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="cidId">PK value for CatalogueItemDetail which data should be fetched into this CatalogueItemDetail object</param>
		/// <param name="validator">The custom validator object for this CatalogueItemDetailEntity</param>
		public CatalogueItemDetailEntity(System.String cidId, IValidator validator):base("CatalogueItemDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.CidId = cidId;
		}
		
		/// <summary> Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CatalogueItemDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Readonly field initialisers do not run for this constructor path alone in a way
			// callers can rely on after deserialisation, so the rules dictionary is created again
			// here; rules are delegates and are not carried across serialisation.
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities are read back only when the non-fast format is in use, matching the
			// branch in GetObjectData; with fast serialisation they are restored by the
			// framework's own mechanism.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_catalogueItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueItemEntity>)info.GetValue("_catalogueItems", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueItemEntity>));
				_catalogueHeader = (CatalogueHeaderEntity)info.GetValue("_catalogueHeader", typeof(CatalogueHeaderEntity));
				if(_catalogueHeader!=null)
				{
					// Reattaching the AfterSave handler keeps FK synchronisation after a
					// deserialised header is saved, since event subscriptions are not serialised.
					_catalogueHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_dangerousGoodsLookup = (DangerousGoodsLookupEntity)info.GetValue("_dangerousGoodsLookup", typeof(DangerousGoodsLookupEntity));
				if(_dangerousGoodsLookup!=null)
				{
					_dangerousGoodsLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Fixup runs after all related members are restored so the framework can rebuild
				// its field state with them in place.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field of this entity, which points to an other entity, has been changed</summary>
		/// <param name="fieldIndex">Field which was changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field directly drops the in-memory related entity so the
			// navigator cannot disagree with the new key value; the FK field itself is kept
			// (resetFKFields false).
			switch((CatalogueItemDetailFieldIndex)fieldIndex)
			{
				case CatalogueItemDetailFieldIndex.CatId:
					// Signal true tells the old header to remove this entity from its own
					// collection.
					DesetupSyncCatalogueHeader(true, false);
					break;
				case CatalogueItemDetailFieldIndex.DglId:
					DesetupSyncDangerousGoodsLookup(true, false);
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
				case "CatalogueHeader":
					this.CatalogueHeader = (CatalogueHeaderEntity)entity;
					break;
				case "DangerousGoodsLookup":
					this.DangerousGoodsLookup = (DangerousGoodsLookupEntity)entity;
					break;
				case "CatalogueItems":
					// A prefetched child is appended, never replacing earlier items, so repeated
					// prefetches of the same path can add duplicates unless the collection filters
					// them.
					this.CatalogueItems.Add((CatalogueItemEntity)entity);
					break;
				default:
					// Names not handled here are passed on so partial-class code can handle extra
					// relations.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, with the field with the name specified and that are of the type of this entity. </summary>
		/// <remarks>Used by prefetch path logic</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>
		/// Returns an empty collection for unknown field names; the prefetch path getters index
		/// [0], so they rely on these three names being listed here.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CatalogueHeader":
					toReturn.Add(Relations.CatalogueHeaderEntityUsingCatId);
					break;
				case "DangerousGoodsLookup":
					toReturn.Add(Relations.DangerousGoodsLookupEntityUsingDglId);
					break;
				case "CatalogueItems":
					toReturn.Add(Relations.CatalogueItemEntityUsingCidId);
					break;
			}
			return toReturn;
		}

		/// <summary>Gets a value indicating whether the entity has a one-way relationship with the entity of the type referenced by the field with the name specified.</summary>
		/// <remarks>Used by prefetch path logic</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist for this entity, so every name falls through to the base
			// class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			if(numberOfOneWayRelations > 0)
			{
				return true;
			}
			
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <remarks>Used by EntityCollection.Add().</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CatalogueHeader":
					SetupSyncCatalogueHeader(relatedEntity);
					break;
				case "DangerousGoodsLookup":
					SetupSyncDangerousGoodsLookup(relatedEntity);
					break;
				case "CatalogueItems":
					this.CatalogueItems.Add((CatalogueItemEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property that matches the type of the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will also inform the related entity specified that this entity is unset (if possible)</param>
		/// <remarks>Used by EntityCollection.Remove()</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "CatalogueHeader":
					// Here the related entity is being removed by the other side, so it is not
					// signalled back again, which avoids a loop; the FK field is reset instead.
					DesetupSyncCatalogueHeader(false, true);
					break;
				case "DangerousGoodsLookup":
					DesetupSyncDangerousGoodsLookup(false, true);
					break;
				case "CatalogueItems":
					// Removal from the collection side goes through the framework so that the
					// child's back-reference and FK are cleared when signalled.
					this.PerformRelatedEntityRemoval(this.CatalogueItems, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets all related entities which depend on this entity.</summary>
		/// <returns>List of related entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity for its key, so no related entity must be saved after
			// it by way of this list.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related entities this entity depends on.</summary>
		/// <returns>List of related entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Header and lookup are returned because this entity takes its CatId and DglId from
			// them, so they must be saved first; null navigators are skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_catalogueHeader!=null)
			{
				toReturn.Add(_catalogueHeader);
			}
			if(_dangerousGoodsLookup!=null)
			{
				toReturn.Add(_dangerousGoodsLookup);
			}
			return toReturn;
		}

		/// <summary>Gets all member entity collections of this entity.</summary>
		/// <returns>List of entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CatalogueItems);
			return toReturn;
		}

		/// <summary>Performs the serialization of this entity object. Used by the GetObjectData implementation.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection or an entity marked for deletion writes null, which keeps
				// the stream small and stops deleted graphs from travelling; the reader then gets
				// null and the collection is recreated lazily on access.
				info.AddValue("_catalogueItems", ((_catalogueItems!=null) && (_catalogueItems.Count>0) && !this.MarkedForDeletion) ? _catalogueItems : null);
				// Related entities of an entity marked for deletion are not serialised, so the
				// other side sees no relation for it.
				info.AddValue("_catalogueHeader", (!this.MarkedForDeletion?_catalogueHeader:null));
				info.AddValue("_dangerousGoodsLookup", (!this.MarkedForDeletion?_dangerousGoodsLookup:null));
			}
		
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity</summary>
		/// <returns>IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CatalogueItemDetailRelations().GetAllRelations();
		}

		/// <summary> Retrieves the related entities of type 'CatalogueItems', using a relation of type '1:n'</summary>
		/// <returns>A IRelationPredicateBucket object which filters on the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogueItems()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current CidId, so for a new entity whose key is still null it
			// matches rows where the value equals null, not rows with a missing key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CatalogueItemFields.CidId, null, ComparisonOperator.Equal, this.CidId));
			return bucket;
		}
	
		/// <summary> Retrieves the related entities of type 'CatalogueHeader', using a relation of type 'n:1'</summary>
		/// <returns>A IRelationPredicateBucket object which filters on the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogueHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CatalogueHeaderFields.CatId, null, ComparisonOperator.Equal, this.CatId));
			return bucket;
		}
	
		/// <summary> Retrieves the related entities of type 'DangerousGoodsLookup', using a relation of type 'n:1'</summary>
		/// <returns>A IRelationPredicateBucket object which filters on the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDangerousGoodsLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DangerousGoodsLookupFields.DglId, null, ComparisonOperator.Equal, this.DglId));
			return bucket;
		}
	
		/// <summary>Creates the entity factory for this entity type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogueItemDetailEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the creation order in
			// CreateMemberEntityCollectionsQueue, base class first, or collections are restored
			// into the wrong members.
			collectionsQueue.Enqueue(_catalogueItems);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_catalogueItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueItemEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it exists, even when it holds no items.
			toReturn |=_catalogueItems != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from the required queue per collection; a false flag enqueues null
			// so the positions still line up.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogueItemEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CatalogueHeader", _catalogueHeader);
			toReturn.Add("DangerousGoodsLookup", _dangerousGoodsLookup);
			toReturn.Add("CatalogueItems", _catalogueItems);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new CatalogueItemDetailRelations object which contains the relations of this entity.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CatalogueItemDetailRelations Relations
		{
			// A new relations object is built on each access, so callers should keep the result
			// rather than reading this property in a loop.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CatalogueItemDetailRelations(); }
		}
		

		/// <summary>The custom properties for this entity type.</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a prefetch path element object which contains information on the path to prefetch the related entities of type 'CatalogueItems' for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathCatalogueItems
		{
			get
			{
				// The collection here only describes the target type; prefetch fills a separate
				// set. This is the 1:n side, linked by CidId.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueItemEntity> (EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogueItemEntityFactory))),
					(IEntityRelation)GetRelationsForField("CatalogueItems")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueItemDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueItemEntity, 0, null, null, null, null, "CatalogueItems", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a prefetch path element object which contains information on the path to prefetch the related entities of type 'CatalogueHeader' for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathCatalogueHeader
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogueHeaderEntityFactory))),
					(IEntityRelation)GetRelationsForField("CatalogueHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueItemDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueHeaderEntity, 0, null, null, null, null, "CatalogueHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a prefetch path element object which contains information on the path to prefetch the related entities of type 'DangerousGoodsLookup' for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathDangerousGoodsLookup
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DangerousGoodsLookupEntityFactory))),
					(IEntityRelation)GetRelationsForField("DangerousGoodsLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueItemDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DangerousGoodsLookupEntity, 0, null, null, null, null, "DangerousGoodsLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		
		/// <summary>Gets the custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore()]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
	
		/// <summary>The custom properties for the fields of this entity type.</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the custom properties hashtable per field.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore()]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		
		/// <summary>The CatId property of the Entity CatalogueItemDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "catalogue_item_detail"."cat_id".<br/>Table field type characteristics (type, precision, scale, length): varchar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, IsDbCalculated, IsDbDefault): true, false, false, false, false, false</remarks>
		public virtual System.String CatId
		{
			get { return (System.String)GetValue((int)CatalogueItemDetailFieldIndex.CatId, true); }
			set { SetValue((int)CatalogueItemDetailFieldIndex.CatId, value); }
		}
		
		/// <summary>The CertificateName property of the Entity CatalogueItemDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "catalogue_item_detail"."certificate_name".<br/>Table field type characteristics (type, precision, scale, length): varchar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, IsDbCalculated, IsDbDefault): true, false, false, false, false, false</remarks>
		public virtual System.String CertificateName
		{
			get { return (System.String)GetValue((int)CatalogueItemDetailFieldIndex.CertificateName, true); }
			set { SetValue((int)CatalogueItemDetailFieldIndex.CertificateName, value); }
		}
		
		/// <summary>The CertificateRequired property of the Entity CatalogueItemDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "catalogue_item_detail"."certificate_required".<br/>Table field type characteristics (type, precision, scale, length): bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, IsDbCalculated, IsDbDefault): true, false, false, false, false, false
		/// <br/>Default value: ((0))</remarks>
		public virtual System.Nullable<System.Boolean> CertificateRequired
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CatalogueItemDetailFieldIndex.CertificateRequired, false); }
			set { SetValue((int)CatalogueItemDetailFieldIndex.CertificateRequired, value); }
		}
		
		/// <summary>The CidId property of the Entity CatalogueItemDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "catalogue_item_detail"."cid_id".<br/>Table field type characteristics (type, precision, scale, length): varchar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, IsDbCalculated, IsDbDefault): false, true, false, false, false, false</remarks>
		public virtual System.String CidId
		{
			get { return (System.String)GetValue((int)CatalogueItemDetailFieldIndex.CidId, true); }
			set { SetValue((int)CatalogueItemDetailFieldIndex.CidId, value); }
		}
		
		/// <summary>The ComponentName property of the Entity CatalogueItemDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "catalogue_item_detail"."component_name".<br/>Table field type characteristics (type, precision, scale, length): varchar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, IsDbCalculated, IsDbDefault): true, false, false, false, false, false</remarks>
		public virtual System.String ComponentName
		{
			get { return (System.String)GetValue((int)CatalogueItemDetailFieldIndex.ComponentName, true); }
			set { SetValue((int)CatalogueItemDetailFieldIndex.ComponentName, value); }
		}
		
		/// <summary>The CreatedBy property of the Entity CatalogueItemDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "catalogue_item_detail"."created_by".<br/>Table field type characteristics (type, precision, scale, length): varchar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, IsDbCalculated, IsDbDefault): false, false, false, false, false, false</remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)CatalogueItemDetailFieldIndex.CreatedBy, true); }
			set { SetValue((int)CatalogueItemDetailFieldIndex.CreatedBy, value); }
		}
		
		/// <summary>The CreatedOn property of the Entity CatalogueItemDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "catalogue_item_detail"."created_on".<br/>Table field type characteristics (type, precision, scale, length): datetime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, IsDbCalculated, IsDbDefault): false, false, false, false, false, false
		/// <br/>Default value: (getdate())</remarks>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)CatalogueItemDetailFieldIndex.CreatedOn, true); }
			set { SetValue((int)CatalogueItemDetailFieldIndex.CreatedOn, value); }
		}
		
		/// <summary>The Description property of the Entity CatalogueItemDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "catalogue_item_detail"."description".<br/>Table field type characteristics (type, precision, scale, length): varchar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, IsDbCalculated, IsDbDefault): true, false, false, false, false, false</remarks>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)CatalogueItemDetailFieldIndex.Description, true); }
			set { SetValue((int)CatalogueItemDetailFieldIndex.Description, value); }
		}
		
		/// <summary>The DglId property of the Entity CatalogueItemDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "catalogue_item_detail"."dgl_id".<br/>Table field type characteristics (type, precision, scale, length): varchar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, IsDbCalculated, IsDbDefault): true, false, false, false, false, false</remarks>
		public virtual System.String DglId
		{
			get { return (System.String)GetValue((int)CatalogueItemDetailFieldIndex.DglId, true); }
			set { SetValue((int)CatalogueItemDetailFieldIndex.DglId, value); }
		}
		
		/// <summary>The DrawingPos property of the Entity CatalogueItemDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "catalogue_item_detail"."drawing_pos".<br/>Table field type characteristics (type, precision, scale, length): varchar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, IsDbCalculated, IsDbDefault): true, false, false, false, false, false</remarks>
		public virtual System.String DrawingPos
		{
			get { return (System.String)GetValue((int)CatalogueItemDetailFieldIndex.DrawingPos, true); }
			set { SetValue((int)CatalogueItemDetailFieldIndex.DrawingPos, value); }
		}
		
		/// <summary>The HarmonizedNumber property of the Entity CatalogueItemDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "catalogue_item_detail"."harmonized_number".<br/>Table field type characteristics (type, precision, scale, length): varchar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, IsDbCalculated, IsDbDefault): true, false, false, false, false, false</remarks>
		public virtual System.String HarmonizedNumber
		{
			get { return (System.String)GetValue((int)CatalogueItemDetailFieldIndex.HarmonizedNumber, true); }
			set { SetValue((int)CatalogueItemDetailFieldIndex.HarmonizedNumber, value); }
		}
		
		/// <summary>The HarmonizedWeight property of the Entity CatalogueItemDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "catalogue_item_detail"."harmonized_weight".<br/>Table field type characteristics (type, precision, scale, length): decimal, 10, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, IsDbCalculated, IsDbDefault): true, false, false, false, false, false</remarks>
		public virtual System.Nullable<System.Decimal> HarmonizedWeight
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)CatalogueItemDetailFieldIndex.HarmonizedWeight, false); }
			set { SetValue((int)CatalogueItemDetailFieldIndex.HarmonizedWeight, value); }
		}
		
		/// <summary>The IsDangerousGoods property of the Entity CatalogueItemDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "catalogue_item_detail"."is_dangerous_goods".<br/>Table field type characteristics (type, precision, scale, length): bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, IsDbCalculated, IsDbDefault): true, false, false, false, false, false
		/// <br/>Default value: ((0))</remarks>
		public virtual System.Nullable<System.Boolean> IsDangerousGoods
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CatalogueItemDetailFieldIndex.IsDangerousGoods, false); }
			set { SetValue((int)CatalogueItemDetailFieldIndex.IsDangerousGoods, value); }
		}
		
		/// <summary>The IsDeleted property of the Entity CatalogueItemDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "catalogue_item_detail"."is_deleted".<br/>Table field type characteristics (type, precision, scale, length): bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, IsDbCalculated, IsDbDefault): true, false, false, false, false, false
		/// <br/>Default value: ((0))</remarks>
		public virtual System.Nullable<System.Boolean> IsDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CatalogueItemDetailFieldIndex.IsDeleted, false); }
			set { SetValue((int)CatalogueItemDetailFieldIndex.IsDeleted, value); }
		}
		
		/// <summary>The MakersRef property of the Entity CatalogueItemDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "catalogue_item_detail"."makers_ref".<br/>Table field type characteristics (type, precision, scale, length): varchar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, IsDbCalculated, IsDbDefault): true, false, false, false, false, false</remarks>
		public virtual System.String MakersRef
		{
			get { return (System.String)GetValue((int)CatalogueItemDetailFieldIndex.MakersRef, true); }
			set { SetValue((int)CatalogueItemDetailFieldIndex.MakersRef, value); }
		}
		
		/// <summary>The MunId property of the Entity CatalogueItemDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "catalogue_item_detail"."mun_id".<br/>Table field type characteristics (type, precision, scale, length): varchar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, IsDbCalculated, IsDbDefault): true, false, false, false, false, false</remarks>
		public virtual System.String MunId
		{
			get { return (System.String)GetValue((int)CatalogueItemDetailFieldIndex.MunId, true); }
			set { SetValue((int)CatalogueItemDetailFieldIndex.MunId, value); }
		}
		
		/// <summary>The PartName property of the Entity CatalogueItemDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "catalogue_item_detail"."part_name".<br/>Table field type characteristics (type, precision, scale, length): varchar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, IsDbCalculated, IsDbDefault): true, false, false, false, false, false</remarks>
		public virtual System.String PartName
		{
			get { return (System.String)GetValue((int)CatalogueItemDetailFieldIndex.PartName, true); }
			set { SetValue((int)CatalogueItemDetailFieldIndex.PartName, value); }
		}
		
		/// <summary>The PlateSheetNumber property of the Entity CatalogueItemDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "catalogue_item_detail"."plate_sheet_number".<br/>Table field type characteristics (type, precision, scale, length): varchar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, IsDbCalculated, IsDbDefault): true, false, false, false, false, false</remarks>
		public virtual System.String PlateSheetNumber
		{
			get { return (System.String)GetValue((int)CatalogueItemDetailFieldIndex.PlateSheetNumber, true); }
			set { SetValue((int)CatalogueItemDetailFieldIndex.PlateSheetNumber, value); }
		}
		
		/// <summary>The Rowguid property of the Entity CatalogueItemDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "catalogue_item_detail"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): uniqueidentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, IsDbCalculated, IsDbDefault): false, false, false, false, false, true</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CatalogueItemDetailFieldIndex.Rowguid, true); }
			set { SetValue((int)CatalogueItemDetailFieldIndex.Rowguid, value); }
		}
		
		/// <summary>The UpdatedBy property of the Entity CatalogueItemDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "catalogue_item_detail"."updated_by".<br/>Table field type characteristics (type, precision, scale, length): varchar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, IsDbCalculated, IsDbDefault): false, false, false, false, false, false</remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)CatalogueItemDetailFieldIndex.UpdatedBy, true); }
			set { SetValue((int)CatalogueItemDetailFieldIndex.UpdatedBy, value); }
		}
		
		/// <summary>The UpdatedOn property of the Entity CatalogueItemDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "catalogue_item_detail"."updated_on".<br/>Table field type characteristics (type, precision, scale, length): datetime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated, IsDbCalculated, IsDbDefault): false, false, false, false, false, true
		/// <br/>Default value: (getdate())</remarks>
		public virtual System.DateTime UpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CatalogueItemDetailFieldIndex.UpdatedOn, true); }
			set { SetValue((int)CatalogueItemDetailFieldIndex.UpdatedOn, value); }
		}
		
		/// <summary>Gets the related entities of type 'CatalogueItemEntity' which have a 1:n relation to this entity.</summary>
		[TypeContainedAttribute(typeof(CatalogueItemEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueItemEntity> CatalogueItems
		{
			// The collection is created on first access and stored in _catalogueItems, so reading
			// this property makes HasPopulatedMemberEntityCollections report true.
			get	{ return this.GetOrCreateEntityCollection<CatalogueItemEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogueItemEntityFactory>("CatalogueItemDetail", true, false, ref _catalogueItems);	}
		}

		/// <summary>Gets / sets the related entity of type 'CatalogueHeaderEntity' which has a n:1 relation to this entity.</summary>
		[Browsable(false)]
		public virtual CatalogueHeaderEntity CatalogueHeader
		{
			get { return _catalogueHeader; }
			set
			{
				// While deserialising, the navigator is wired directly so that the related entity
				// is not told to change its own collection, which is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncCatalogueHeader(value);
				}
				else
				{
					// Outside deserialisation the framework updates both sides, so setting this
					// also adds this entity to the header's CatalogueItemDetails and sets CatId.
					SetSingleRelatedEntityNavigator(value, "CatalogueItemDetails", "CatalogueHeader", _catalogueHeader, true); 
				}
			}
		}

		/// <summary>Gets / sets the related entity of type 'DangerousGoodsLookupEntity' which has a n:1 relation to this entity.</summary>
		[Browsable(false)]
		public virtual DangerousGoodsLookupEntity DangerousGoodsLookup
		{
			get { return _dangerousGoodsLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncDangerousGoodsLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CatalogueItemDetails", "DangerousGoodsLookup", _dangerousGoodsLookup, true); 
				}
			}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets a value indicating whether the entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the value of the hierarchy type this entity instance is: 
		/// <see cref="EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueItemDetailEntity"/>.</summary>
		/// <remarks><see cref="IEntity2.LLBLGenProEntityName"/></remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueItemDetailEntity; }
		}
		#endregion
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary; the static constructor calls this once
			// per type, so all instances share these tables.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CertificateName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CertificateRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CidId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ComponentName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DglId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrawingPos", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HarmonizedNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HarmonizedWeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDangerousGoods", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MakersRef", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MunId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PartName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlateSheetNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
		}
		#endregion
		
		#region Custom Methods
		/// <summary> Desets the related entity of type 'CatalogueHeaderEntity', using the relation the adapter 'CatalogueHeader'</summary>
		/// <param name="signalRelatedEntity">if set to true the related entity will be signaled to create back a reference to this entity</param>
		/// <param name="resetFKFields">if set to true it resets the FK fields referencing the related entity to their default value</param>
		private void DesetupSyncCatalogueHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _catalogueHeader, new PropertyChangedEventHandler( OnCatalogueHeaderPropertyChanged ), "CatalogueHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogueItemDetailRelations.CatalogueHeaderEntityUsingCatIdStatic, true, signalRelatedEntity, "CatalogueItemDetails", resetFKFields, new int[] { (int)CatalogueItemDetailFieldIndex.CatId } );
			// The member is cleared after the framework detaches handlers so that later calls see
			// no related header.
			_catalogueHeader = null;
		}

		/// <summary> setups the sync logic for member _catalogueHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCatalogueHeader(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, which avoids detaching and reattaching
			// event handlers.
			if(_catalogueHeader!=relatedEntity)
			{
				// The old header is detached and signalled first, and its key field reset, before
				// the new one is stored, so the entity never holds two headers at once.
				DesetupSyncCatalogueHeader(true, true);
				_catalogueHeader = (CatalogueHeaderEntity)relatedEntity;
				// No header properties are mirrored into this entity, so the list of synced field
				// names is empty.
				this.PerformSetupSyncRelatedEntity( _catalogueHeader, new PropertyChangedEventHandler( OnCatalogueHeaderPropertyChanged ), "CatalogueHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogueItemDetailRelations.CatalogueHeaderEntityUsingCatIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Called when a property of member _catalogueHeader has changed. </summary>	
		private void OnCatalogueHeaderPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
			// No header property changes need handling yet; the switch is the hook for them.
			switch( propertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Desets the related entity of type 'DangerousGoodsLookupEntity', using the relation the adapter 'DangerousGoodsLookup'</summary>
		/// <param name="signalRelatedEntity">if set to true the related entity will be signaled to create back a reference to this entity</param>
		/// <param name="resetFKFields">if set to true it resets the FK fields referencing the related entity to their default value</param>
		private void DesetupSyncDangerousGoodsLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _dangerousGoodsLookup, new PropertyChangedEventHandler( OnDangerousGoodsLookupPropertyChanged ), "DangerousGoodsLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogueItemDetailRelations.DangerousGoodsLookupEntityUsingDglIdStatic, true, signalRelatedEntity, "CatalogueItemDetails", resetFKFields, new int[] { (int)CatalogueItemDetailFieldIndex.DglId } );
			// The member is cleared after detaching, so a later assignment of the same lookup is
			// treated as a new link.
			_dangerousGoodsLookup = null;
		}

		/// <summary> setups the sync logic for member _dangerousGoodsLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDangerousGoodsLookup(IEntityCore relatedEntity)
		{
			if(_dangerousGoodsLookup!=relatedEntity)
			{
				// Detaching first, with signalling and FK reset, keeps DglId and the lookup's
				// collection consistent when the lookup is replaced or set to null.
				DesetupSyncDangerousGoodsLookup(true, true);
				_dangerousGoodsLookup = (DangerousGoodsLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _dangerousGoodsLookup, new PropertyChangedEventHandler( OnDangerousGoodsLookupPropertyChanged ), "DangerousGoodsLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogueItemDetailRelations.DangerousGoodsLookupEntityUsingDglIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Called when a property of member _dangerousGoodsLookup has changed. </summary>	
		private void OnDangerousGoodsLookupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
			// No lookup property changes need handling yet; the switch is the hook for them.
			switch( propertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so code in
			// OnInitClassMembersComplete can use injected members.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		#endregion
				
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CatalogueItemDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The init hooks wrap the whole setup, so OnInitializing runs before fields exist and
			// OnInitialized after members and dependency injection.
			OnInitializing();
			// A supplied fields object is used as given and not copied, so the caller must not
			// share it with another entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		/// <summary>Called when initialization of the entity has completed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom ValidationChanged event
		/// <summary>
		/// Event that is raised whenever validation rules have been violated.
		/// </summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary>
		/// A boolean value indicating whether the entity is in a valid state (<c>true</c>) or invalid state (<c>false</c>).
		/// </summary>
		/// <remarks>Set this from the fluent validation rules.</remarks>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on a real change of state, so repeated validation with the
				// same outcome raises no notification. _isValid starts false, so a first
				// successful validation does raise it.
				if (_isValid != value)
				{
					_isValid = value;
					this.ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// A method that will verify user specified validation rules against the entity.
		/// </summary>
		/// <returns>A boolean value indicating whether the validation was successful (<c>true</c>) or not successful (<c>false</c>).</returns>
		public bool ValidateThis()
		{
			// Run each of the specified validation rules and record a field error for each rule that fails
			foreach (var rule in this._validationRules)
			{
				// Rules run in the dictionary's enumeration order, and an exception thrown by a
				// rule leaves the loop and propagates out of the save.
				string result = rule.Value.Invoke();

				// A rule signals failure by returning a non-empty message; null or an empty string
				// means the rule passed.
				if (!string.IsNullOrEmpty(result))
				{
					// The rule's key is used as the field name, so each key should match a
					// property name for the error to appear against the right field.
					SetEntityFieldError(rule.Key, result, false);

					// Fire the PropertyChanged notification for this property
					OnPropertyChanged(rule.Key);
				}
			}

			// Set that entity as a whole is valid or invalid
			this.IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		#endregion Custom ValidationChanged event

		/// <summary>Generic All field mapping for entity traversal</summary>
		public static class MemberNames
		{
			/// <summary>Member name CatalogueHeader</summary>
			public static readonly string CatalogueHeader = "CatalogueHeader";
			/// <summary>Member name DangerousGoodsLookup</summary>
			public static readonly string DangerousGoodsLookup = "DangerousGoodsLookup";
			/// <summary>Member name CatalogueItems</summary>
			public static readonly string CatalogueItems = "CatalogueItems";
		}

		/// <summary>
		/// Sets the audit fields based on the current user and time.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the global service locator on every save, so a
			// locator with IContextUserService registered is a precondition of saving with
			// auditing on; resolution failure throws before validation runs.
			var contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			var fieldNames = Fields.GetFieldNames();
			foreach (string name in fieldNames)
			{
				// Creation fields are written only while the entity is new, so later saves keep
				// the original creator and time. Matching uses EndsWith on the field name, so any
				// field whose name ends in the same text is stamped too.
				if (this.IsNew  && name.EndsWith("CreatedBy"))
				{
					// When the current user has no UserId, the field keeps its existing value
					// instead of being overwritten with null. CreatedBy maps to a non-nullable
					// column, so a new entity with no user and no value set can fail at the
					// database.
					if (contextService.GetCurrentUser().UserId != null) Fields[name].CurrentValue = contextService.GetCurrentUser().UserId;
				}

				if (this.IsNew && name.EndsWith("CreatedOn"))
				{
					// Local server time from DateTime.Now is stored, not UTC; CreatedOn and
					// UpdatedOn read the clock separately, so they can differ by a few ticks on
					// the same save.
					Fields[name].CurrentValue = DateTime.Now;
				}

				// Update fields are stamped on every save, both inserts and updates, unless
				// ByPassAutoAuditing is set.
				if (name.EndsWith("UpdatedBy"))
				{
					if (contextService.GetCurrentUser().UserId != null) Fields[name].CurrentValue = contextService.GetCurrentUser().UserId;
				}

				if (name.EndsWith("UpdatedOn"))
				{
					Fields[name].CurrentValue = DateTime.Now;
				}
			}
		}

		#region Last Mod Audit

		/// <summary>
		/// Gets or sets a value indicating whether the audit fields are left untouched on save.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion


		/// <summary>
		/// A method that is invoked before the entity is saved to an underlying data store.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Stamp the audit fields before validation runs
			if (!this.ByPassAutoAuditing)
			{
				// Audit stamping happens before validation, so rules that check CreatedBy,
				// CreatedOn, UpdatedBy or UpdatedOn see the stamped values rather than the
				// defaults. With ByPassAutoAuditing set, whatever values the caller assigned are
				// saved as they are.
				SetAuditFields();
			}

			// Throw an exception if validation failed, so this entity is not persisted
			if (!this.ValidateThis())
			{
				StringBuilder sb = new StringBuilder();

				// Errors are read by field, so the message has one line per field that has an
				// error, in the dictionary's order.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var entry in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						// Only the error text is written, not the field name.
						sb.Append(entry.Value);
					}
				}

				// The save is aborted by throwing, so nothing is written while any field error is
				// recorded; the message lists one error per line after a fixed heading, and the
				// exception carries this entity so callers can inspect its field errors.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
			}

			// Set the Primary Key value for Identifier types the first time an enity is persisted
			// We do this here (as opposed to doing it in the constructor or OnInitialized) to prevent orphaned entries in the db
			if (this.IsNew)
			{
				// Composite keys are never generated; such an entity must have its keys set by the
				// caller.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// get our service for generating a key
							var primaryKeyService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// Check if this should be stamped with a standard identifier
							if (primaryKeyService.IsEvraToStandardIdentifier(this))
							{
								// generate the identifier
								string pkIdentifier = primaryKeyService.GeneratePrimaryKey(this);

								this.PrimaryKeyFields[0].CurrentValue = pkIdentifier;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Allows to assign an errror to an entity property and notify the UI about the change
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is kept until cleared, so ValidateThis reports the entity as invalid while
			// it stays recorded.
			SetEntityFieldError(fieldname, result, false);

			// Fire the PropertyChanged notification for this property
			OnPropertyChanged(fieldname);
		}
	}
}
