using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Schema;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CatalogSection'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class CatalogSectionEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EntityCollection<CatalogItemEntity> _catalogItems;
		private EntityCollection<CatalogSectionEntity> _catalogSections;
		private CatalogHeaderEntity _catalogHeader;
		private CatalogSectionEntity _catalogSection;

		/// <summary>
		/// These dictionaries are static and filled once by the static constructor, so every
		/// instance shares them. Changing them affects all CatalogSection entities.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#endregion

		static CatalogSectionEntity()
		{
			SetupCustomPropertyHashtables();
		}


        /// <summary>
        /// This starts empty. Rules are keyed by field name, and that key is also the field the
        /// error is recorded against.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules =
            new Dictionary<string, Func<string>>();

		/// <summary> The default constructor. </summary>
		public CatalogSectionEntity() : base("CatalogSectionEntity")
		{
			InitClassEmpty(null, null);				
		}

		/// <summary> The default constructor. </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CatalogSectionEntity(IEntityFields2 fields) : base("CatalogSectionEntity")
		{
			InitClassEmpty(null, fields);				
		}

		/// <summary> The default constructor. Validator is set to the one passed in</summary>
		/// <param name="validator">IValidator implementation to use for this entity (usually a derived validator)</param>
		public CatalogSectionEntity(IValidator validator) : base("CatalogSectionEntity")
		{
			InitClassEmpty(validator, null);				
		}
		
		/// <summary> Initializes a new instance of the <see cref="CatalogSectionEntity"/> class.</summary>
		/// <param name="cgsId">PK value for CatalogSection which data should be fetched into this CatalogSection object</param>
		public CatalogSectionEntity(System.String cgsId) : base("CatalogSectionEntity")
		{
			// Setting the key only fills the field. Nothing is fetched until an adapter does it,
			// and the entity still starts out as new.
			InitClassEmpty(null, null);
			CgsId = cgsId;
		}

		/// <summary> Initializes a new instance of the <see cref="CatalogSectionEntity"/> class.</summary>
		/// <param name="cgsId">PK value for CatalogSection which data should be fetched into this CatalogSection object</param>
		/// <param name="validator">The custom validator object for this CatalogSectionEntity</param>
		public CatalogSectionEntity(System.String cgsId, IValidator validator) : base("CatalogSectionEntity")
		{
			InitClassEmpty(validator, null);
			CgsId = cgsId;
		}

		/// <summary> Private constructor, for binary deserialization</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CatalogSectionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // The field initializer does not run for the deserialization constructor, so the rules
            // dictionary is created here. Without it, ValidateThis would throw a null reference
            // after deserialization.
            _validationRules = new Dictionary<string, Func<string>>();

			// In Fast mode the related entities and collections are not read from the stream. They
			// come back through the member collection queue methods instead, so this must mirror
			// GetObjectData exactly.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_catalogItems = (EntityCollection<CatalogItemEntity>)info.GetValue("_catalogItems", typeof(EntityCollection<CatalogItemEntity>));
				_catalogSections = (EntityCollection<CatalogSectionEntity>)info.GetValue("_catalogSections", typeof(EntityCollection<CatalogSectionEntity>));
				_catalogHeader = (CatalogHeaderEntity)info.GetValue("_catalogHeader", typeof(CatalogHeaderEntity));
				if(_catalogHeader!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscriptions on the
					// related header and parent must be wired up again after a stream restore.
					_catalogHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_catalogSection = (CatalogSectionEntity)info.GetValue("_catalogSection", typeof(CatalogSectionEntity));
				if(_catalogSection!=null)
				{
					_catalogSection.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field is changed. In that case it will desync the entity this entity got related to using the FK fields</summary>
		/// <param name="fieldIndex">FieldIndex which field got changed.</param>
		/// <remarks>In the current version of the framework this method is only called for fields related to foreign keys, however in the future this can change.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the related object that no longer matches. CatId
			// detaches the header and CgsParentId detaches the parent. The key values themselves
			// are kept, because resetFKFields is false.
			switch((CatalogSectionFieldIndex)fieldIndex)
			{
				case CatalogSectionFieldIndex.CatId:
					DesetupSyncCatalogHeader(true, false);
					break;
				case CatalogSectionFieldIndex.CgsParentId:
					DesetupSyncCatalogSection(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CatalogHeader":
					CatalogHeader = (CatalogHeaderEntity)entity;
					break;
				case "CatalogSection":
					CatalogSection = (CatalogSectionEntity)entity;
					break;
				case "CatalogItems":
					CatalogItems.Add((CatalogItemEntity)entity);
					break;
				case "CatalogSections":
					CatalogSections.Add((CatalogSectionEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is mapped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations the entity with the type CatalogSectionEntity has for the field with the fieldName specified </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection. Indexing it with [0], as the
			// prefetch paths do, would throw.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CatalogHeader":
					toReturn.Add(Relations.CatalogHeaderEntityUsingCatId);
					break;
				case "CatalogSection":
					toReturn.Add(Relations.CatalogSectionEntityUsingCgsIdCgsParentId);
					break;
				case "CatalogItems":
					toReturn.Add(Relations.CatalogItemEntityUsingCgsId);
					break;
				case "CatalogSections":
					toReturn.Add(Relations.CatalogSectionEntityUsingCgsParentId);
					break;
				default:
					break;
			}
			return toReturn;
		}

        /// <summary>Indicates if the current entity is depending on another entity (which means it cannot be saved unless the other entity is saved first).</summary>
		/// <returns>true if the current entity has dependencies with another entity, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfDependencies = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are declared for this entity, so the answer always comes from
			// the base class.
			return numberOfDependencies > 0?true:base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the referenced related entity and maintains the bidirectional related data synchronization</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field using which the related entity is referenced.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CatalogHeader":
					SetupSyncCatalogHeader(relatedEntity);
					break;
				case "CatalogSection":
					SetupSyncCatalogSection(relatedEntity);
					break;
				case "CatalogItems":
					CatalogItems.Add((CatalogItemEntity)relatedEntity);
					break;
				case "CatalogSections":
					CatalogSections.Add((CatalogSectionEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the referenced related entity and maintains the bidirectional related data synchronization. 
		/// Will also remove the entity specified from the collection it's currently member of, when applicable.</summary>
		/// <param name="relatedEntity">Entity which is currently related but has to be un-related.</param>
		/// <param name="fieldName">Name of field of the currently related entity using which the relation is maintained.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to <c>true</c> it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "CatalogHeader":
					// When the relation is being undone, the foreign key field is reset as well,
					// unlike a plain key change.
					DesetupSyncCatalogHeader(false, true);
					break;
				case "CatalogSection":
					DesetupSyncCatalogSection(false, true);
					break;
				case "CatalogItems":
					PerformRelatedEntityRemoval(CatalogItems, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CatalogSections":
					PerformRelatedEntityRemoval(CatalogSections, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities curerntly saved into this instance regardless of their relation state with this instance,
		/// which are depending on this entity. These are entities without which this entity can't be persisted. The entities are returned
		/// in HIERARCHICAL order, which means that every entity returned in the collection returned which is depending on another entity which is also
		/// in the collection, is later in the list to maintain correct save order.</summary>
		/// <returns>List of entities which are all depending on this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities() 
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities curerntly saved into this instance regardless of their relation state with this instance,
		/// which are depended on by this entity. These are entities which cannot be persisted without this entity. The entities are returned
		/// in HIERARCHICAL order, which means that every entity returned in the collection returned which is depending on another entity which is also
		/// in the collection, is later in the list to maintain correct save order.</summary>
		/// <returns>List of entities which are all depended on by this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities() 
		{
			// The header and the parent section must be saved before this section, so they are
			// listed as entities this one depends on. Child sections and items are not listed
			// here.
			var toReturn = new List<IEntity2>();
			if(_catalogHeader!=null)
			{
				toReturn.Add(_catalogHeader);
			}
			if(_catalogSection!=null)
			{
				toReturn.Add(_catalogSection);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections curerntly saved into this instance which contain entities which are related to this entity.</summary>
		/// <returns>List of EntityCollections which contain entities which are related to this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections() 
		{
			var toReturn = new List<IEntityCollection2>();
			toReturn.Add(CatalogItems);
			toReturn.Add(CatalogSections);
			return toReturn;
		}
		
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and everything on an entity marked for deletion, are written
				// as null so they are not carried over the wire.
				info.AddValue("_catalogItems", ((_catalogItems!=null) && (_catalogItems.Count>0) && !this.MarkedForDeletion)?_catalogItems:null);
				info.AddValue("_catalogSections", ((_catalogSections!=null) && (_catalogSections.Count>0) && !this.MarkedForDeletion)?_catalogSections:null);
				info.AddValue("_catalogHeader", (!this.MarkedForDeletion?_catalogHeader:null));
				info.AddValue("_catalogSection", (!this.MarkedForDeletion?_catalogSection:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the CatalogSectionEntity</summary>
		/// <returns>List of all relations of this entity type</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CatalogSectionRelations().GetAllRelations();
		}

        #region Custom Relations Constructors


		/// <summary> Returns a new IRelationPredicateBucket object which contains all the predicates needed to fetch the related CatalogItem entities.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogItems()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(
					new FieldCompareValuePredicate(CatalogItemFields.CgsId, null, 
					ComparisonOperator.Equal, this.CgsId));

			return toReturn;
		}

		/// <summary> Returns a new IRelationPredicateBucket object which contains all the predicates needed to fetch the related child CatalogSection entities.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogSections()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(
					new FieldCompareValuePredicate(CatalogSectionFields.CgsParentId, null, 
					ComparisonOperator.Equal, this.CgsId));

			return toReturn;
		}

		/// <summary> Returns a new IRelationPredicateBucket object which contains all the predicates needed to fetch the related CatalogHeader entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogHeader()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(
					new FieldCompareValuePredicate(CatalogHeaderFields.CatId, null, 
					ComparisonOperator.Equal, this.CatId));

			return toReturn;
		}

		/// <summary> Returns a new IRelationPredicateBucket object which contains all the predicates needed to fetch the related parent CatalogSection entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogSection()
		{
			// This compares the section key to this section's CgsParentId. A null parent id gives
			// an equality test against null.
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(
					new FieldCompareValuePredicate(CatalogSectionFields.CgsId, null, 
					ComparisonOperator.Equal, this.CgsParentId));

			return toReturn;
		}


        #endregion


        #region Entity factory
        /// <summary> Creates the entity factory for this entity type.</summary>
        /// <returns></returns>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogSectionEntityFactory)) as IEntityFactory2;
        }
        #endregion

		#region Class Member Factory code

		/// <summary>ISerializable member. Used by base class to be able to batch insert generically.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The queue order, items first and then sections, must match
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue, or the
			// collections get swapped.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_catalogItems);
			collectionsQueue.Enqueue(_catalogSections);
		}

		/// <summary>ISerializable member. Used by base class to be able to batch insert generically.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			 _catalogItems = (EntityCollection<CatalogItemEntity>)collectionsQueue.Dequeue();
			 _catalogSections = (EntityCollection<CatalogSectionEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>CLassMember factory method used by derived classes to check if one or more of the collection class members was populated.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var collectionFound = false;

			// A collection counts as populated as soon as it has been created, even if it is
			// empty.
			collectionFound |= (_catalogItems != null);
			collectionFound |= (_catalogSections != null);
			return collectionFound || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>CLassMember factory method used by derived classes to create instances which should be populated in the batch insert.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue per collection, in the same items-then-sections
			// order. When a flag is false, null is queued in that slot.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CatalogItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CatalogSectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogSectionEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CatalogHeader", _catalogHeader);
			toReturn.Add("CatalogSection", _catalogSection);
			toReturn.Add("CatalogItems", _catalogItems);
			toReturn.Add("CatalogSections", _catalogSections);
			return toReturn;
		}
		#endregion
		
		#region Custom Property Hashtable Setup
        /// <summary> Gathers the hashtables from all entity field instances in this entity and adds custom properties to these hashtables, after that it will call for it's child and parent entities
        /// to do the same
        /// </summary>
		protected override Dictionary<string, Dictionary<string, string>> GetFieldsCustomProperties()
		{
			return _fieldsCustomProperties;
		}
		

		/// <summary> Processes the hashtables of the custom properties and fills them with the properties of this entity</summary>
		private static void SetupCustomPropertyHashtables()
		{		
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every field gets an empty entry, so a lookup by field name always finds a
			// dictionary, though it may hold no properties.
			_fieldsCustomProperties.Add("CatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CgsCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CgsCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CgsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CgsDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CgsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CgsParentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CgsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CgsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		#region Entity InitClass

		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
        #endregion
		
        #region Entity SyncSetup
		/// <summary> Removes the sync logic for member _catalogHeader</summary>
		private void DesetupSyncCatalogHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _catalogHeader, new PropertyChangedEventHandler( OnCatalogHeaderPropertyChanged ), "CatalogHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogSectionRelations.CatalogHeaderEntityUsingCatIdStatic, true, signalRelatedEntity, "CatalogSections", resetFKFields, new int[] { (int)CatalogSectionFieldIndex.CatId } );
			_catalogHeader = null;
		}
	
		/// <summary> setups the sync logic for member _catalogHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCatalogHeader(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op. Otherwise the old link is fully undone,
			// including resetting the foreign key, before the new one is attached.
			if(_catalogHeader!=relatedEntity)
			{		
				DesetupSyncCatalogHeader(true, true);
				_catalogHeader = (CatalogHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _catalogHeader, new PropertyChangedEventHandler( OnCatalogHeaderPropertyChanged ), "CatalogHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogSectionRelations.CatalogHeaderEntityUsingCatIdStatic, true, new string[] { } );
			}
		}
		

				
		/// <summary> Event handler which will be called when the related entity raises the PropertyChanged event</summary>
		private void OnCatalogHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _catalogSection</summary>
		private void DesetupSyncCatalogSection(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _catalogSection, new PropertyChangedEventHandler( OnCatalogSectionPropertyChanged ), "CatalogSection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogSectionRelations.CatalogSectionEntityUsingCgsIdCgsParentIdStatic, true, signalRelatedEntity, "CatalogSections", resetFKFields, new int[] { (int)CatalogSectionFieldIndex.CgsParentId } );
			_catalogSection = null;
		}
	
		/// <summary> setups the sync logic for member _catalogSection</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCatalogSection(IEntityCore relatedEntity)
		{
			// A section can be made its own parent here. Nothing in this class checks for cycles.
			if(_catalogSection!=relatedEntity)
			{		
				DesetupSyncCatalogSection(true, true);
				_catalogSection = (CatalogSectionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _catalogSection, new PropertyChangedEventHandler( OnCatalogSectionPropertyChanged ), "CatalogSection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogSectionRelations.CatalogSectionEntityUsingCgsIdCgsParentIdStatic, true, new string[] { } );
			}
		}
		

				
		/// <summary> Event handler which will be called when the related entity raises the PropertyChanged event</summary>
		private void OnCatalogSectionPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
        #endregion
		
        #region InitClass Empty


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// If no fields object is passed in, fresh empty fields are created, so the entity
			// starts in the new state.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		#endregion
		


		#region Custom Entity code

		/// <summary>Returns a new relations object of this entity type, which holds the relations of CatalogSectionEntity with other entities.</summary>
        /// <returns></returns>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CatalogSectionRelations Relations
		{
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CatalogSectionRelations();}
		}


        /// <summary> Gets the custom properties for this entity type</summary>
        public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary> Returns a prefetch path element which can be used for eager loading the related element(s) referenced through the relation(s)
		///  the relation type specified points to.</summary>
        /// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathCatalogItems
		{
			get	
			{
				return new PrefetchPathElement2(new EntityCollection<CatalogItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogItemEntityFactory))),
					(IEntityRelation)GetRelationsForField("CatalogItems")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogSectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogItemEntity, 0, null, null, null, null, "CatalogItems", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Returns a prefetch path element which can be used for eager loading the related element(s) referenced through the relation(s)
		///  the relation type specified points to.</summary>
        /// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathCatalogSections
		{
			get	
			{
				return new PrefetchPathElement2(new EntityCollection<CatalogSectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogSectionEntityFactory))),
					(IEntityRelation)GetRelationsForField("CatalogSections")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogSectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogSectionEntity, 0, null, null, null, null, "CatalogSections", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Returns a prefetch path element which can be used for eager loading the related element(s) referenced through the relation(s)
		///  the relation type specified points to.</summary>
        /// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathCatalogHeader
		{
			get	
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogHeaderEntityFactory))),
					(IEntityRelation)GetRelationsForField("CatalogHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogSectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogHeaderEntity, 0, null, null, null, null, "CatalogHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Returns a prefetch path element which can be used for eager loading the related element(s) referenced through the relation(s)
		///  the relation type specified points to.</summary>
        /// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathCatalogSection
		{
			get	
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogSectionEntityFactory))),
					(IEntityRelation)GetRelationsForField("CatalogSection")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogSectionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogSectionEntity, 0, null, null, null, null, "CatalogSection", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The CatId property of the Entity CatalogSection<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogSection"."CatId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <exception cref="System.InvalidOperationException">If current value is not equal to value of related entity
		/// and this entity and related entity are not new and thus cannot have their relation saved to persistent storage.
		/// To resolve this, save this and related entity, and then establish relationship between the two
		/// by setting one of the related properties. </exception> 
		public virtual System.String CatId
		{
			get { 
			    return (System.String)GetValue((int)CatalogSectionFieldIndex.CatId, true);  
			}
			set { SetValue((int)CatalogSectionFieldIndex.CatId, value); }
		}

		/// <summary>The CgsCreatedBy property of the Entity CatalogSection<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogSection"."CgsCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <exception cref="System.InvalidOperationException">If current value is not equal to value of related entity
		/// and this entity and related entity are not new and thus cannot have their relation saved to persistent storage.
		/// To resolve this, save this and related entity, and then establish relationship between the two
		/// by setting one of the related properties. </exception> 
		public virtual System.String CgsCreatedBy
		{
			get { 
			    return (System.String)GetValue((int)CatalogSectionFieldIndex.CgsCreatedBy, true);  
			}
			set { SetValue((int)CatalogSectionFieldIndex.CgsCreatedBy, value); }
		}

		/// <summary>The CgsCreatedOn property of the Entity CatalogSection<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogSection"."CgsCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <exception cref="System.InvalidOperationException">If current value is not equal to value of related entity
		/// and this entity and related entity are not new and thus cannot have their relation saved to persistent storage.
		/// To resolve this, save this and related entity, and then establish relationship between the two
		/// by setting one of the related properties. </exception> 
		public virtual System.DateTime CgsCreatedOn
		{
			get { 
			    return (System.DateTime)GetValue((int)CatalogSectionFieldIndex.CgsCreatedOn, true);  
			}
			set { SetValue((int)CatalogSectionFieldIndex.CgsCreatedOn, value); }
		}

		/// <summary>The CgsDeleted property of the Entity CatalogSection<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogSection"."CgsDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <exception cref="System.InvalidOperationException">If current value is not equal to value of related entity
		/// and this entity and related entity are not new and thus cannot have their relation saved to persistent storage.
		/// To resolve this, save this and related entity, and then establish relationship between the two
		/// by setting one of the related properties. </exception> 
		public virtual System.Boolean CgsDeleted
		{
			get { 
			    return (System.Boolean)GetValue((int)CatalogSectionFieldIndex.CgsDeleted, true);  
			}
			set { SetValue((int)CatalogSectionFieldIndex.CgsDeleted, value); }
		}

		/// <summary>The CgsDescription property of the Entity CatalogSection<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogSection"."CgsDescription".<br/>Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <exception cref="System.InvalidOperationException">If current value is not equal to value of related entity
		/// and this entity and related entity are not new and thus cannot have their relation saved to persistent storage.
		/// To resolve this, save this and related entity, and then establish relationship between the two
		/// by setting one of the related properties. </exception> 
		public virtual System.String CgsDescription
		{
			get { 
			    return (System.String)GetValue((int)CatalogSectionFieldIndex.CgsDescription, true);  
			}
			set { SetValue((int)CatalogSectionFieldIndex.CgsDescription, value); }
		}

		/// <summary>The CgsId property of the Entity CatalogSection<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogSection"."CgsId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		/// <exception cref="System.InvalidOperationException">If current value is not equal to value of related entity
		/// and this entity and related entity are not new and thus cannot have their relation saved to persistent storage.
		/// To resolve this, save this and related entity, and then establish relationship between the two
		/// by setting one of the related properties. </exception> 
		public virtual System.String CgsId
		{
			get { 
			    return (System.String)GetValue((int)CatalogSectionFieldIndex.CgsId, true);  
			}
			set { SetValue((int)CatalogSectionFieldIndex.CgsId, value); }
		}

		/// <summary>The CgsParentId property of the Entity CatalogSection<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogSection"."CgsParentId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <exception cref="System.InvalidOperationException">If current value is not equal to value of related entity
		/// and this entity and related entity are not new and thus cannot have their relation saved to persistent storage.
		/// To resolve this, save this and related entity, and then establish relationship between the two
		/// by setting one of the related properties. </exception> 
		public virtual System.String CgsParentId
		{
			get { 
			    return (System.String)GetValue((int)CatalogSectionFieldIndex.CgsParentId, true);  
			}
			set { SetValue((int)CatalogSectionFieldIndex.CgsParentId, value); }
		}

		/// <summary>The CgsUpdatedBy property of the Entity CatalogSection<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogSection"."CgsUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <exception cref="System.InvalidOperationException">If current value is not equal to value of related entity
		/// and this entity and related entity are not new and thus cannot have their relation saved to persistent storage.
		/// To resolve this, save this and related entity, and then establish relationship between the two
		/// by setting one of the related properties. </exception> 
		public virtual System.String CgsUpdatedBy
		{
			get { 
			    return (System.String)GetValue((int)CatalogSectionFieldIndex.CgsUpdatedBy, true);  
			}
			set { SetValue((int)CatalogSectionFieldIndex.CgsUpdatedBy, value); }
		}

		/// <summary>The CgsUpdatedOn property of the Entity CatalogSection<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogSection"."CgsUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <exception cref="System.InvalidOperationException">If current value is not equal to value of related entity
		/// and this entity and related entity are not new and thus cannot have their relation saved to persistent storage.
		/// To resolve this, save this and related entity, and then establish relationship between the two
		/// by setting one of the related properties. </exception> 
		public virtual System.DateTime CgsUpdatedOn
		{
			// The underlying column allows nulls, but the getter casts to a non-nullable DateTime.
			get { 
			    return (System.DateTime)GetValue((int)CatalogSectionFieldIndex.CgsUpdatedOn, true);  
			}
			set { SetValue((int)CatalogSectionFieldIndex.CgsUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity CatalogSection<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogSection"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <exception cref="System.InvalidOperationException">If current value is not equal to value of related entity
		/// and this entity and related entity are not new and thus cannot have their relation saved to persistent storage.
		/// To resolve this, save this and related entity, and then establish relationship between the two
		/// by setting one of the related properties. </exception> 
		public virtual System.Guid Rowguid
		{
			get { 
			    return (System.Guid)GetValue((int)CatalogSectionFieldIndex.Rowguid, true);  
			}
			set { SetValue((int)CatalogSectionFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the custom properties for this entity type</summary>
		/// <returns>A dictionary of key-value pairs (fieldname, propertyvalue)</returns>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return CustomProperties; }
		}

		/// <summary> Gets all the Field instances with the custom properties specified, for this entity.</summary>
		/// <returns>A Dictionary with per field, the custom properties for that field as a key-value pair (propertyname, propertyvalue). 
		/// The outer Dictionary has the fieldname as the key</returns>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{ 
			get { return _fieldsCustomProperties;} 
		}


		/// <summary> Gets all the Field instances with the custom properties, for this entity.</summary>
		/// <returns>A Dictionary with per field, the custom properties for that field as a key-value pair (propertyname, propertyvalue). 
		/// The outer Dictionary has the fieldname as the key</returns>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{ 
			get { return FieldsCustomProperties;} 
		}

		/// <summary> Represents the collection of entities of type 'CatalogItem'. <br/><br/> Exceptions: InvalidOperationException When the association this collection uses as its PK<->FK mapping is uni-directional 
		/// from the PK entity of the association to the FK entity (so the PK's entity doesn't know the FK's entity). Because PK=&gt;FK is likely the only mapping to provide client-side
		/// administration this property is faulty. Use the add new entity capabilities in the FK entity's corresponding collection property instead.</summary>
		[TypeContained(typeof(CatalogItemEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogItemEntity> CatalogItems
		{
			get
			{
				return GetOrCreateEntityCollection<CatalogItemEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogItemEntityFactory>("CatalogSection", true, false, ref _catalogItems);
			}
		}

		/// <summary> Represents the collection of entities of type 'CatalogSection'. <br/><br/> Exceptions: InvalidOperationException When the association this collection uses as its PK<->FK mapping is uni-directional 
		/// from the PK entity of the association to the FK entity (so the PK's entity doesn't know the FK's entity). Because PK=&gt;FK is likely the only mapping to provide client-side
		/// administration this property is faulty. Use the add new entity capabilities in the FK entity's corresponding collection property instead.</summary>
		[TypeContained(typeof(CatalogSectionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSectionEntity> CatalogSections
		{
			get
			{
				return GetOrCreateEntityCollection<CatalogSectionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogSectionEntityFactory>("CatalogSection", true, false, ref _catalogSections);
			}
		}


        /// <summary> Represents the navigator which is mapped onto the association 'CatalogSection.CatalogHeader - CatalogHeader.CatalogSections (m:1)'</summary>
		[Browsable(false)]
		public virtual CatalogHeaderEntity CatalogHeader
		{
			get { return _catalogHeader; }
			set	
			{
				// During deserialization the sync is set up directly, skipping the navigator logic
				// that would also update the related entity's collection.
				if (IsDeserializing)
				{
					SetupSyncCatalogHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CatalogSections", "CatalogHeader", _catalogHeader, true);
				}
			}
		}


        /// <summary> Represents the navigator which is mapped onto the association 'CatalogSection.CatalogSection - CatalogSection.CatalogSections (m:1)'</summary>
		[Browsable(false)]
		public virtual CatalogSectionEntity CatalogSection
		{
			get { return _catalogSection; }
			set	
			{
				if (IsDeserializing)
				{
					SetupSyncCatalogSection(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CatalogSections", "CatalogSection", _catalogSection, true);
				}
			}
		}

		/// <summary>Gets an inheritance type value which indicates the type of hierarchy this entity is in.<br/><br/>
		/// The current value can be found as a value in the enum InheritanceHierarchyType.<br/></summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets a boolean which indicates if this entity is a subType of another entity. If so, the parent entity is available using the property ParentEntity</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogSectionEntity; }
		}
		#endregion
		/// <summary>Executes when the entity object completes its initialization in the constructor.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        /// <summary>
        /// These names are the strings matched in SetRelatedEntityProperty, GetRelationsForField
        /// and GetRelatedData. Keep them in step if you rename anything.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string CatalogHeader = "CatalogHeader";
            public static readonly string CatalogSection = "CatalogSection";
            public static readonly string CatalogItems = "CatalogItems";
            public static readonly string CatalogSections = "CatalogSections";
        }


        public event EventHandler ValidationChanged;

        /// <summary>
        /// ValidationChanged fires only when the value actually flips, not on every assignment.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Each rule returns an error message, or null or empty when it passes. A failing rule
        /// records the error against the field named by its key and raises PropertyChanged for that
        /// field. Passing rules do not clear an error that was already recorded, so the result also
        /// reflects errors set elsewhere, for example through SetRelatedEntityFieldError.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var validationRule in _validationRules)
            {
                string result = validationRule.Value();

                if (!String.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(validationRule.Key, result, false);
                    OnPropertyChanged(validationRule.Key);
                }
            }

            // The entity counts as valid only when no field errors are recorded at all. With no
            // rules registered, this depends only on errors set from outside.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        #region Audit fields

        /// <summary>
        /// Fields are matched by name suffix, not by index, so any field whose name ends in
        /// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn gets stamped. The created pair is set only
        /// while the entity is new. The updated pair is set on every save, including the first one.
        /// </summary>
        private void SetAuditFields()
        {
            // This needs a registered IContextUserService from the service locator, so saving
            // fails when none is configured.
            var currentUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var fieldName in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    // When the current user id is null, the existing CreatedBy value is kept
                    // rather than cleared. That field is not nullable, so a new entity with no
                    // user and no preset value will fail at the database.
                    if (fieldName.EndsWith("CreatedBy"))
                        if (currentUserService.GetCurrentUser().UserId != null) 
                            Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
                    // The timestamp is local time, not UTC.
                    if (fieldName.EndsWith("CreatedOn"))
                        Fields[fieldName].CurrentValue = DateTime.Now;
                }
                // As with CreatedBy, a null user id leaves the previous UpdatedBy value in place.
                if (fieldName.EndsWith("UpdatedBy"))
                    if (currentUserService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
                if (fieldName.EndsWith("UpdatedOn"))
                    Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        #endregion

        protected override void OnBeforeEntitySave()
        {
            // The base handler runs first, so anything it changes is then stamped, validated and
            // given a key here.
            base.OnBeforeEntitySave();

            // With ByPassAutoAuditing set, the created and updated fields keep whatever the caller
            // put in them. Without it they are overwritten on every save.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit stamp, so a rule that checks the audit fields sees
            // the values that will be written. Any recorded field error throws here and the save
            // does not go ahead.
            if (!ValidateThis())
            {
                var messageBuilder = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        messageBuilder.Append(Environment.NewLine);
                        messageBuilder.Append(error.Value);
                    }
                }
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + messageBuilder, this);
            }

            // Only a new entity whose single primary key is a string and still null gets a
            // generated key. Composite keys, non-string keys and keys already set by the caller
            // are left as they are, and an existing row never has its key changed.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // Only populate default if there is no value.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // The generator is asked only when it reports that this entity uses
                            // the standard identifier form; otherwise the null key is left for the
                            // save to handle.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string newGuid = primaryKeyGenerator.GeneratePrimaryKey((IEntity2) this);
                           
                                PrimaryKeyFields[0].CurrentValue = newGuid;
                            }
                        }
                    }
                }
            }

        }


        /// <summary>
        /// This records an error against a field of this entity from outside its own rules.
        /// ValidateThis will then report the entity invalid and block the save until the error is
        /// cleared.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
    }
}
