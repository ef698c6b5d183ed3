using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Interfaces;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CatalogSupplier'.<br/><br/></summary>
	[Serializable]
	public partial class CatalogSupplierEntity : CommonEntityBase
	{
		private EntityCollection<CatalogSupItemEntity>	_catalogSupItems;
		private CatalogHeaderEntity	_catalogHeader;
		private CompanyEntity	_company;
		private CountryEntity	_country;
		private CurrencyEntity	_currency;
		private PurchAttributeLookupEntity	_purchAttributeLookup;
		private SparePartTypeEntity	_sparePartType;
		private PortEntity	_port;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        /// <summary> Set attach porperties </summary>
        public void SetAttachCatalogSupplierProperties(AttachCatalogueSupplier attachCatalogSupplierRequest)
        {
            // CatalogueId, CompanyId and CurrencyId are copied as they are, with no empty check.
            // Only the three optional keys below are normalised.
            CatId = attachCatalogSupplierRequest.CatalogueId;
            CmpId = attachCatalogSupplierRequest.CompanyId;
            CurId = attachCatalogSupplierRequest.CurrencyId;
            // An empty or null spare-part id becomes null, so the optional reference is stored as
            // absent rather than as an empty string.
            SptId = !string.IsNullOrEmpty(attachCatalogSupplierRequest.SparePartId)
                    ? attachCatalogSupplierRequest.SparePartId
                    : null;
            // As with SptId, an empty port id is stored as null.
            PrtId = !string.IsNullOrEmpty(attachCatalogSupplierRequest.PortId)
                    ? attachCatalogSupplierRequest.PortId
                    : null;
            // As with SptId, an empty quality attribute id is stored as null.
            PatIdQuality = !string.IsNullOrEmpty(attachCatalogSupplierRequest.PatIdQuality)
                    ? attachCatalogSupplierRequest.PatIdQuality
                    : null;
            // Attaching always clears the soft-delete flag, so re-attaching a deleted link makes
            // it active again.
            IsDeleted = false;
        }

        /// <summary> Set delete properties </summary>
        public void SetDeleteCatalogSupplierProperties()
        {
            // Soft delete: the link is flagged, not removed, and every item already in
            // CatalogSupItems is flagged as well. Items that were never loaded into the collection
            // are not touched here.
            IsDeleted = true;
            // The CatalogSupItems getter creates an empty collection when none exists. The loop
            // therefore runs only over items already fetched or added in memory.
            if (CatalogSupItems != null && CatalogSupItems.Any())
            {
                foreach (CatalogSupItemEntity catalogSupItem in CatalogSupItems)
                {
                    catalogSupItem.IsDeleted = true;
                }
            }
        }
		/// <summary>
		/// Runs once per type, before any instance or static member is used, so the custom property
		/// tables are never null when read.
		/// </summary>
		static CatalogSupplierEntity()
		{
			SetupCustomPropertyHashtables();
		}

        /// <summary>List of validation rules.</summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static CatalogSupplierRelations Relations
		{
			// Returns a new relations object on every call. Callers should not rely on getting the
			// same instance back.
			get	{ return new CatalogSupplierRelations(); }
		}
		
        /// <summary>Returns the prefetch path to prefetch entities of type 'EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogSupItemEntity' using a relation of type '1:n'</summary>
		public static IPrefetchPathElement2 PrefetchPathCatalogSupItems
		{
			// Takes element [0] of GetRelationsForField, which is safe only while that name maps
			// to exactly one relation. Renaming the case label there would make an empty
			// collection and break this indexer.
			get { return new PrefetchPathElement2(new EntityCollection<CatalogSupItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CatalogSupItemEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogSupItems")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogSupplierEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogSupItemEntity, 0, null, null, null, null, "CatalogSupItems", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
        /// <summary>Returns the prefetch path to prefetch entities of type 'EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogHeaderEntity' using a relation of type 'n:1'</summary>
		public static IPrefetchPathElement2 PrefetchPathCatalogHeader
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CatalogHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogSupplierEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogHeaderEntity, 0, null, null, null, null, "CatalogHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
        /// <summary>Returns the prefetch path to prefetch entities of type 'EvraTo.DataServices.ShipSure.DAL.EntityClasses.CompanyEntity' using a relation of type 'n:1'</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogSupplierEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
        /// <summary>Returns the prefetch path to prefetch entities of type 'EvraTo.DataServices.ShipSure.DAL.EntityClasses.CountryEntity' using a relation of type 'n:1'</summary>
		public static IPrefetchPathElement2 PrefetchPathCountry
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CountryEntityFactory))), (IEntityRelation)GetRelationsForField("Country")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogSupplierEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
        /// <summary>Returns the prefetch path to prefetch entities of type 'EvraTo.DataServices.ShipSure.DAL.EntityClasses.CurrencyEntity' using a relation of type 'n:1'</summary>
		public static IPrefetchPathElement2 PrefetchPathCurrency
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CurrencyEntityFactory))), (IEntityRelation)GetRelationsForField("Currency")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogSupplierEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
        /// <summary>Returns the prefetch path to prefetch entities of type 'EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchAttributeLookupEntity' using a relation of type 'n:1'</summary>
		public static IPrefetchPathElement2 PrefetchPathPurchAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PurchAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PurchAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogSupplierEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchAttributeLookupEntity, 0, null, null, null, null, "PurchAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
        /// <summary>Returns the prefetch path to prefetch entities of type 'EvraTo.DataServices.ShipSure.DAL.EntityClasses.SparePartTypeEntity' using a relation of type 'n:1'</summary>
		public static IPrefetchPathElement2 PrefetchPathSparePartType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SparePartTypeEntityFactory))), (IEntityRelation)GetRelationsForField("SparePartType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogSupplierEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SparePartTypeEntity, 0, null, null, null, null, "SparePartType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
        /// <summary>Returns the prefetch path to prefetch entities of type 'EvraTo.DataServices.ShipSure.DAL.EntityClasses.PortEntity' using a relation of type 'n:1'</summary>
		public static IPrefetchPathElement2 PrefetchPathPort
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))), (IEntityRelation)GetRelationsForField("Port")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogSupplierEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> CTor</summary>
		public CatalogSupplierEntity():base("CatalogSupplierEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CatalogSupplierEntity(IEntityFields2 fields):base("CatalogSupplierEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this CatalogSupplierEntity</param>
		public CatalogSupplierEntity(IValidator validator):base("CatalogSupplierEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="csId">PK value for CatalogSupplier which data should be fetched into this CatalogSupplier object</param>
		public CatalogSupplierEntity(System.String csId):base("CatalogSupplierEntity")
		{
			InitClassEmpty(null, null);
			this.CsId = csId;
		}

		/// <summary> CTor</summary>
		/// <param name="csId">PK value for CatalogSupplier which data should be fetched into this CatalogSupplier object</param>
		/// <param name="validator">The custom validator object for this CatalogSupplierEntity</param>
		public CatalogSupplierEntity(System.String csId, IValidator validator):base("CatalogSupplierEntity")
		{
			InitClassEmpty(validator, null);
			this.CsId = csId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CatalogSupplierEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            _validationRules = new Dictionary<string, Func<string>>();
			// This must mirror GetObjectData. In Fast mode the related members were never written,
			// so reading them back here would fail.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each value may be null: GetObjectData writes null for an empty item collection
				// and for any entity marked for deletion.
				_catalogSupItems = (EntityCollection<CatalogSupItemEntity>)info.GetValue("_catalogSupItems", typeof(EntityCollection<CatalogSupItemEntity>));
				_catalogHeader = (CatalogHeaderEntity)info.GetValue("_catalogHeader", typeof(CatalogHeaderEntity));
				if(_catalogHeader!=null)
				{
					// Deserialized references arrive without event wiring. Reattaching AfterSave
					// restores the notification this entity gets when a related entity is saved.
					_catalogHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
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
				_port = (PortEntity)info.GetValue("_port", typeof(PortEntity));
				if(_port!=null)
				{
					_port.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Called only after every related member has been restored, so the fixup sees the
				// full graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field is set directly, the cached related object no longer
			// matches it and is detached. The related side is signalled, but the FK fields are not
			// reset, so the value just written survives.
			switch((CatalogSupplierFieldIndex)fieldIndex)
			{
				case CatalogSupplierFieldIndex.CatId:
					DesetupSyncCatalogHeader(true, false);
					break;
				case CatalogSupplierFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				case CatalogSupplierFieldIndex.CurId:
					DesetupSyncCurrency(true, false);
					break;
				// The Country relation is keyed on ExWorksCntId; there is no field named after
				// Country.
				case CatalogSupplierFieldIndex.ExWorksCntId:
					DesetupSyncCountry(true, false);
					break;
				case CatalogSupplierFieldIndex.PatIdQuality:
					DesetupSyncPurchAttributeLookup(true, false);
					break;
				case CatalogSupplierFieldIndex.PrtId:
					DesetupSyncPort(true, false);
					break;
				case CatalogSupplierFieldIndex.SptId:
					DesetupSyncSparePartType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <exception cref="ArgumentOutOfRangeException">When propertyName is unknown.</exception>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// These strings must match the names used in GetRelationsForField, GetRelatedData and
			// MemberNames. An unmatched name falls through to OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "CatalogHeader":
					this.CatalogHeader = (CatalogHeaderEntity)entity;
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
				case "Port":
					this.Port = (PortEntity)entity;
					break;
				case "CatalogSupItems":
					// For the 1:n side, prefetch adds to the collection, whereas n:1 members are
					// replaced.
					this.CatalogSupItems.Add((CatalogSupItemEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for a particular field</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relation collection with relations for that field. If there are no relations defined for the field, an empty relation collection is returned</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for a particular field</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relation collection with relations for that field. If there are no relations defined for the field, an empty relation collection is returned</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection, not an exception.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CatalogHeader":
					toReturn.Add(Relations.CatalogHeaderEntityUsingCatId);
					break;
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCmpId);
					break;
				case "Country":
					toReturn.Add(Relations.CountryEntityUsingExWorksCntId);
					break;
				case "Currency":
					toReturn.Add(Relations.CurrencyEntityUsingCurId);
					break;
				case "PurchAttributeLookup":
					toReturn.Add(Relations.PurchAttributeLookupEntityUsingPatIdQuality);
					break;
				case "SparePartType":
					toReturn.Add(Relations.SparePartTypeEntityUsingSptId);
					break;
				case "Port":
					toReturn.Add(Relations.PortEntityUsingPrtId);
					break;
				case "CatalogSupItems":
					toReturn.Add(Relations.CatalogSupItemEntityUsingCsId);
					break;
				default:
					break;
			}
			return toReturn;
		}




		/// <summary>Checks if all related data is in sync. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are defined, so fieldIndex is always -1 and the base class
			// always decides.
			int fieldIndex;
			switch(propertyName)
			{
				default:
					fieldIndex = -1;
					break;
			}
			return (fieldIndex > -1 && this.Fields[fieldIndex].IsNull) ? false : base.CheckOneWayRelations(propertyName);
		}
		
			/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to set the property to.</param>
		/// <param name="fieldName">Name of the field mapped onto the property to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// The n:1 members go through SetupSync so the old reference is unhooked first. The
			// collection only receives an Add.
			switch(fieldName)
			{
				case "CatalogHeader":
					SetupSyncCatalogHeader(relatedEntity);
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
				case "Port":
					SetupSyncPort(relatedEntity);
					break;
				case "CatalogSupItems":
					this.CatalogSupItems.Add((CatalogSupItemEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to unset the property  for.</param>
		/// <param name="fieldName">Name of the field mapped onto the property to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Here the related entity started the removal, so it is not signalled back (false),
			// but the FK field is reset (true) so it no longer points at the detached entity.
			switch(fieldName)
			{
				case "CatalogHeader":
					DesetupSyncCatalogHeader(false, true);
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
				case "Port":
					DesetupSyncPort(false, true);
					break;
				case "CatalogSupItems":
					// Removal from the item collection passes the caller's signal flag through
					// unchanged.
					this.PerformRelatedEntityRemoval(this.CatalogSupItems, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}


		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (instances of classes inheriting from EntityBase). The entities are collected based on the contents of the DependentRelationPairs property.</summary>
		/// <returns>Collection with related entities which depend on this object.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity for a save order. The item collection is reported
			// through GetMemberEntityCollections instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on (instances of classes inheriting from EntityBase). The entities are collected based on the contents of the DependentRelationPairs property.</summary>
		/// <returns>Collection with related entities which this entity depends on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Each non-null n:1 entity is returned as something this entity depends on, so it can
			// be saved first and its key is available for the FK fields.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_catalogHeader!=null)
			{
				toReturn.Add(_catalogHeader);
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
			if(_port!=null)
			{
				toReturn.Add(_port);
			}

			return toReturn;
		}

		/// <summary>Gets a collection of related entity collections referenced by this entity which are not depending or dependent on this entity (instances of classes inheriting from EntityCollectionBase). The set is determined by the contents of the NonDependentRelationPairs collection</summary>
		/// <returns>Collection with IEntityCollection2 instances which are related to this entity via 1:n relations, where the entities aren't depending on this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The item collection is always returned. Reading the property creates it if it was
			// null.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(CatalogSupItems);
			return toReturn;
		}

		/// <summary>Performs the serialization of a ORM supported object.</summary>
		/// <param name="info">Serialization info object. Will be filled by this method.</param>
		/// <param name="context">Streaming context to use</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An item collection that is empty, or any data of an entity marked for deletion,
				// is written as null. The getter recreates an empty collection on first access
				// after deserialization.
				info.AddValue("_catalogSupItems", ((_catalogSupItems!=null) && (_catalogSupItems.Count>0) && !this.MarkedForDeletion)?_catalogSupItems:null);
				info.AddValue("_catalogHeader", (!this.MarkedForDeletion?_catalogHeader:null));
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_country", (!this.MarkedForDeletion?_country:null));
				info.AddValue("_currency", (!this.MarkedForDeletion?_currency:null));
				info.AddValue("_purchAttributeLookup", (!this.MarkedForDeletion?_purchAttributeLookup:null));
				info.AddValue("_sparePartType", (!this.MarkedForDeletion?_sparePartType:null));
				info.AddValue("_port", (!this.MarkedForDeletion?_port:null));
			}
			
			// The base data is written in every mode; only the related members depend on the
			// optimization setting.
			base.GetObjectData (info, context);
		}
		
		/// <summary>Returns the relations of this entity (entities this entity has a relation to via their definition in the foreign key constraint(s) defined in the database).</summary>
		/// <returns>All relations of the Entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CatalogSupplierRelations().GetAllRelations();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CatalogSupplierEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// Base members are enqueued first and this class's collection last.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must use
			// the same order, or collections land in the wrong members.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._catalogSupItems);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The cast assumes the queue entry at this position was produced for CatalogSupItems
			// by the matching enqueue.
			this._catalogSupItems = (EntityCollection<CatalogSupItemEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that exists counts as populated even when it holds no items.
			toReturn |=(this._catalogSupItems != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Dequeues exactly one flag per member collection, in the same order as the other
			// queue methods. A false flag leaves the slot as null.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CatalogSupItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CatalogSupItemEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Every key is added even when its value is null, so callers can rely on all eight
			// names being present.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CatalogHeader", _catalogHeader);
			toReturn.Add("Company", _company);
			toReturn.Add("Country", _country);
			toReturn.Add("Currency", _currency);
			toReturn.Add("PurchAttributeLookup", _purchAttributeLookup);
			toReturn.Add("SparePartType", _sparePartType);
			toReturn.Add("Port", _port);
			toReturn.Add("CatalogSupItems", _catalogSupItems);
			return toReturn;
		}
		
		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
            // Every field gets its own empty dictionary, so a lookup by field name finds an entry
            // even though no custom properties are defined. A field missing from this list would
            // make that lookup fail.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CatId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CmpId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CsId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CurId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ExpiryDate", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ExWorksCntId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("IsReplicateAllOffice", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PatIdQuality", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PrtId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SptId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("StartDate", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
        }
		#endregion

		/// <summary> Removes the sync logic for member _catalogHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCatalogHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			// "CatalogSuppliers" names the back-reference on the related entity that is updated
			// when signalRelatedEntity is true. The member is cleared only after the base call has
			// used it.
			this.PerformDesetupSyncRelatedEntity( _catalogHeader, new PropertyChangedEventHandler( OnCatalogHeaderPropertyChanged ), "CatalogHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogSupplierRelations.CatalogHeaderEntityUsingCatIdStatic, true, signalRelatedEntity, "CatalogSuppliers", resetFKFields, new int[] { (int)CatalogSupplierFieldIndex.CatId } );
			_catalogHeader = null;
		}

		/// <summary> setups the sync logic for member _catalogHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCatalogHeader(IEntityCore relatedEntity)
		{
			// Compares by reference. Setting the same instance again is a no-op and does not
			// unhook handlers or reset the FK.
			if(_catalogHeader!=relatedEntity)
			{
				// The previous entity is detached with a signal and an FK reset before the new one
				// is stored, so no stale key or back-reference remains.
				DesetupSyncCatalogHeader(true, true);
				_catalogHeader = (CatalogHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _catalogHeader, new PropertyChangedEventHandler( OnCatalogHeaderPropertyChanged ), "CatalogHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogSupplierRelations.CatalogHeaderEntityUsingCatIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCatalogHeaderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// There are no cases, so property changes on the related entity are received but have
			// no effect here.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same pattern as DesetupSyncCatalogHeader, for CmpId.
			this.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogSupplierRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "CatalogSuppliers", resetFKFields, new int[] { (int)CatalogSupplierFieldIndex.CmpId } );
			_company = null;
		}

		/// <summary> setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Same reference check and order as SetupSyncCatalogHeader.
			if(_company!=relatedEntity)
			{
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogSupplierRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _country</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			// Resets ExWorksCntId, the FK behind Country.
			this.PerformDesetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogSupplierRelations.CountryEntityUsingExWorksCntIdStatic, true, signalRelatedEntity, "CatalogSuppliers", resetFKFields, new int[] { (int)CatalogSupplierFieldIndex.ExWorksCntId } );
			_country = null;
		}

		/// <summary> setups the sync logic for member _country</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCountry(IEntityCore relatedEntity)
		{
			if(_country!=relatedEntity)
			{
				DesetupSyncCountry(true, true);
				_country = (CountryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogSupplierRelations.CountryEntityUsingExWorksCntIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCountryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _currency</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCurrency(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same pattern for CurId.
			this.PerformDesetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogSupplierRelations.CurrencyEntityUsingCurIdStatic, true, signalRelatedEntity, "CatalogSuppliers", resetFKFields, new int[] { (int)CatalogSupplierFieldIndex.CurId } );
			_currency = null;
		}

		/// <summary> setups the sync logic for member _currency</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCurrency(IEntityCore relatedEntity)
		{
			if(_currency!=relatedEntity)
			{
				DesetupSyncCurrency(true, true);
				_currency = (CurrencyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogSupplierRelations.CurrencyEntityUsingCurIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCurrencyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _purchAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPurchAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// Resets PatIdQuality, the FK behind PurchAttributeLookup.
			this.PerformDesetupSyncRelatedEntity( _purchAttributeLookup, new PropertyChangedEventHandler( OnPurchAttributeLookupPropertyChanged ), "PurchAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogSupplierRelations.PurchAttributeLookupEntityUsingPatIdQualityStatic, true, signalRelatedEntity, "CatalogSuppliers", resetFKFields, new int[] { (int)CatalogSupplierFieldIndex.PatIdQuality } );
			_purchAttributeLookup = null;
		}

		/// <summary> setups the sync logic for member _purchAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPurchAttributeLookup(IEntityCore relatedEntity)
		{
			if(_purchAttributeLookup!=relatedEntity)
			{
				DesetupSyncPurchAttributeLookup(true, true);
				_purchAttributeLookup = (PurchAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _purchAttributeLookup, new PropertyChangedEventHandler( OnPurchAttributeLookupPropertyChanged ), "PurchAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogSupplierRelations.PurchAttributeLookupEntityUsingPatIdQualityStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPurchAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _sparePartType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSparePartType(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same pattern for SptId.
			this.PerformDesetupSyncRelatedEntity( _sparePartType, new PropertyChangedEventHandler( OnSparePartTypePropertyChanged ), "SparePartType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogSupplierRelations.SparePartTypeEntityUsingSptIdStatic, true, signalRelatedEntity, "CatalogSuppliers", resetFKFields, new int[] { (int)CatalogSupplierFieldIndex.SptId } );
			_sparePartType = null;
		}

		/// <summary> setups the sync logic for member _sparePartType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSparePartType(IEntityCore relatedEntity)
		{
			if(_sparePartType!=relatedEntity)
			{
				DesetupSyncSparePartType(true, true);
				_sparePartType = (SparePartTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _sparePartType, new PropertyChangedEventHandler( OnSparePartTypePropertyChanged ), "SparePartType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogSupplierRelations.SparePartTypeEntityUsingSptIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnSparePartTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _port</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPort(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same pattern for PrtId.
			this.PerformDesetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogSupplierRelations.PortEntityUsingPrtIdStatic, true, signalRelatedEntity, "CatalogSuppliers", resetFKFields, new int[] { (int)CatalogSupplierFieldIndex.PrtId } );
			_port = null;
		}

		/// <summary> setups the sync logic for member _port</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPort(IEntityCore relatedEntity)
		{
			if(_port!=relatedEntity)
			{
				DesetupSyncPort(true, true);
				_port = (PortEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogSupplierRelations.PortEntityUsingPrtIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPortPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		#region Related Entity Filters
        /// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CatalogSupItem'.</summary>
		/// <returns>a new IRelationPredicateBucket object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCatalogSupItems()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// The filter uses the current CsId. On a new entity whose key has not been assigned
			// yet, it compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CatalogSupItemFields.CsId, null, ComparisonOperator.Equal, this.CsId));		
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CatalogHeader'.</summary>
		/// <returns>a new IRelationPredicateBucket object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCatalogHeader()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CatalogHeaderFields.CatId, null, ComparisonOperator.Equal, this.CatId));		
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Company'.</summary>
		/// <returns>a new IRelationPredicateBucket object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCompany()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));		
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Country'.</summary>
		/// <returns>a new IRelationPredicateBucket object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCountry()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Country rows are matched by CntId against this entity's ExWorksCntId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, null, ComparisonOperator.Equal, this.ExWorksCntId));		
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Currency'.</summary>
		/// <returns>a new IRelationPredicateBucket object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCurrency()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CurrencyFields.CurId, null, ComparisonOperator.Equal, this.CurId));		
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PurchAttributeLookup'.</summary>
		/// <returns>a new IRelationPredicateBucket object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPurchAttributeLookup()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// PurchAttributeLookup rows are matched by PatId against PatIdQuality.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchAttributeLookupFields.PatId, null, ComparisonOperator.Equal, this.PatIdQuality));		
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'SparePartType'.</summary>
		/// <returns>a new IRelationPredicateBucket object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoSparePartType()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SparePartTypeFields.SptId, null, ComparisonOperator.Equal, this.SptId));		
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Port'.</summary>
		/// <returns>a new IRelationPredicateBucket object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPort()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PortFields.PrtId, null, ComparisonOperator.Equal, this.PrtId));		
			return bucket;
		}
		
		#endregion

		/// <summary>The CatId property of the Entity CatalogSupplier</summary>
		public virtual System.String CatId
		{
			get { return (System.String)GetValue((int)CatalogSupplierFieldIndex.CatId, true); }
			set	{ SetValue((int)CatalogSupplierFieldIndex.CatId, value); }
		}

		/// <summary>The CmpId property of the Entity CatalogSupplier</summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)CatalogSupplierFieldIndex.CmpId, true); }
			set	{ SetValue((int)CatalogSupplierFieldIndex.CmpId, value); }
		}

		/// <summary>The CreatedBy property of the Entity CatalogSupplier</summary>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)CatalogSupplierFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)CatalogSupplierFieldIndex.CreatedBy, value); }
		}

		/// <summary>The CreatedOn property of the Entity CatalogSupplier</summary>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)CatalogSupplierFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)CatalogSupplierFieldIndex.CreatedOn, value); }
		}

		/// <summary>The CsId property of the Entity CatalogSupplier</summary>
		public virtual System.String CsId
		{
			get { return (System.String)GetValue((int)CatalogSupplierFieldIndex.CsId, true); }
			set	{ SetValue((int)CatalogSupplierFieldIndex.CsId, value); }
		}

		/// <summary>The CurId property of the Entity CatalogSupplier</summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)CatalogSupplierFieldIndex.CurId, true); }
			set	{ SetValue((int)CatalogSupplierFieldIndex.CurId, value); }
		}

		/// <summary>The ExpiryDate property of the Entity CatalogSupplier</summary>
		public virtual Nullable<System.DateTime> ExpiryDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CatalogSupplierFieldIndex.ExpiryDate, false); }
			set	{ SetValue((int)CatalogSupplierFieldIndex.ExpiryDate, value); }
		}

		/// <summary>The ExWorksCntId property of the Entity CatalogSupplier</summary>
		public virtual System.String ExWorksCntId
		{
			get { return (System.String)GetValue((int)CatalogSupplierFieldIndex.ExWorksCntId, true); }
			set	{ SetValue((int)CatalogSupplierFieldIndex.ExWorksCntId, value); }
		}

		/// <summary>The IsDeleted property of the Entity CatalogSupplier</summary>
		public virtual System.Boolean IsDeleted
		{
			get { return (System.Boolean)GetValue((int)CatalogSupplierFieldIndex.IsDeleted, true); }
			set	{ SetValue((int)CatalogSupplierFieldIndex.IsDeleted, value); }
		}

		/// <summary>The IsReplicateAllOffice property of the Entity CatalogSupplier</summary>
		public virtual Nullable<System.Boolean> IsReplicateAllOffice
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CatalogSupplierFieldIndex.IsReplicateAllOffice, false); }
			set	{ SetValue((int)CatalogSupplierFieldIndex.IsReplicateAllOffice, value); }
		}

		/// <summary>The PatIdQuality property of the Entity CatalogSupplier</summary>
		public virtual System.String PatIdQuality
		{
			get { return (System.String)GetValue((int)CatalogSupplierFieldIndex.PatIdQuality, true); }
			set	{ SetValue((int)CatalogSupplierFieldIndex.PatIdQuality, value); }
		}

		/// <summary>The PrtId property of the Entity CatalogSupplier</summary>
		public virtual System.String PrtId
		{
			get { return (System.String)GetValue((int)CatalogSupplierFieldIndex.PrtId, true); }
			set	{ SetValue((int)CatalogSupplierFieldIndex.PrtId, value); }
		}

		/// <summary>The Rowguid property of the Entity CatalogSupplier</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CatalogSupplierFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CatalogSupplierFieldIndex.Rowguid, value); }
		}

		/// <summary>The SptId property of the Entity CatalogSupplier</summary>
		public virtual System.String SptId
		{
			get { return (System.String)GetValue((int)CatalogSupplierFieldIndex.SptId, true); }
			set	{ SetValue((int)CatalogSupplierFieldIndex.SptId, value); }
		}

		/// <summary>The StartDate property of the Entity CatalogSupplier</summary>
		public virtual Nullable<System.DateTime> StartDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CatalogSupplierFieldIndex.StartDate, false); }
			set	{ SetValue((int)CatalogSupplierFieldIndex.StartDate, value); }
		}

		/// <summary>The UpdatedBy property of the Entity CatalogSupplier</summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)CatalogSupplierFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)CatalogSupplierFieldIndex.UpdatedBy, value); }
		}

		/// <summary>The UpdatedOn property of the Entity CatalogSupplier</summary>
		public virtual System.DateTime UpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CatalogSupplierFieldIndex.UpdatedOn, true); }
			set	{ SetValue((int)CatalogSupplierFieldIndex.UpdatedOn, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CatalogSupItemEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CatalogSupItemEntity))]
		public virtual EntityCollection<CatalogSupItemEntity> CatalogSupItems
		{
			// The collection is created on first read, so this getter never returns null.
			get { return GetOrCreateEntityCollection<CatalogSupItemEntity, CatalogSupItemEntityFactory>("CatalogSupplier", true, false, ref _catalogSupItems);	}
		}

		/// <summary> Gets / sets related entity of type 'CatalogHeaderEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CatalogHeaderEntity CatalogHeader
		{
			get	{ return _catalogHeader; }
			set
			{
				// During deserialization the member is wired directly, bypassing the navigator
				// logic that would update the other side and the FK fields.
				if(this.IsDeserializing)
				{
					SetupSyncCatalogHeader(value);
				}
				else
				{
					// Outside deserialization the navigator keeps the FK field and the
					// "CatalogSuppliers" back-reference consistent with the value assigned.
					SetSingleRelatedEntityNavigator(value, "CatalogSuppliers", "CatalogHeader", _catalogHeader, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get	{ return _company; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CatalogSuppliers", "Company", _company, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CountryEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CountryEntity Country
		{
			get	{ return _country; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCountry(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CatalogSuppliers", "Country", _country, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CurrencyEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CurrencyEntity Currency
		{
			get	{ return _currency; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCurrency(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CatalogSuppliers", "Currency", _currency, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PurchAttributeLookupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PurchAttributeLookupEntity PurchAttributeLookup
		{
			get	{ return _purchAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPurchAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CatalogSuppliers", "PurchAttributeLookup", _purchAttributeLookup, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'SparePartTypeEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual SparePartTypeEntity SparePartType
		{
			get	{ return _sparePartType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncSparePartType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CatalogSuppliers", "SparePartType", _sparePartType, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PortEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PortEntity Port
		{
			get	{ return _port; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPort(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CatalogSuppliers", "Port", _port, true); 
				}
			}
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
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogSupplierEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	}
}
