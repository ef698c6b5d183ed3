namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Xml.Serialization;
	using global::System.Reflection;
	using global::System.CodeDom.Compiler;

	using global::System.Data;
	using global::System.Runtime.Serialization;
	using global::System.Security.Permissions;
	using global::System.ComponentModel;

	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.Shared.Interfaces;
	using Microsoft.Practices.ServiceLocation;
	using System.Linq;
	/// <summary>Entity class which represents the entity 'CatalogueEquipment'.<br/><br/></summary>
	[Serializable]
	public partial class CatalogueEquipmentEntity : CommonEntityBase
	{
		/// <summary>
		/// Navigator for the catalogue header; stays null until a header is assigned, fetched by
		/// prefetch path or deserialized, and is kept in step with CatId by the sync methods below.
		/// </summary>
		private CatalogueHeaderEntity _catalogueHeader;
		/// <summary>
		/// Navigator for the vessel record; kept in step with PtrId the same way CatalogueHeader is
		/// kept in step with CatId.
		/// </summary>
		private VesparticularEntity _vesparticular;
		/// <summary>
		/// Rules run by ValidateThis, keyed by field name; each returns an error message, and null
		/// or empty means the field passed. Nothing is added in these files, so an empty dictionary
		/// makes every check pass.
		/// </summary>
		private readonly Dictionary<string, Func<String>> _validationRules = new Dictionary<string, Func<String>>();

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string>	_customProperties;
		/// <summary>
		/// Per-field custom properties, filled once by the static constructor; every field gets an
		/// empty inner dictionary, so a lookup by a listed field name never misses.
		/// </summary>
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name CatalogueHeader</summary>
			public static readonly string CatalogueHeader = "CatalogueHeader";
			/// <summary>Member name Vesparticular</summary>
			public static readonly string Vesparticular = "Vesparticular";
		}

		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static CatalogueEquipmentEntity()
		{
			// Runs once per type, before the first instance exists, so the custom property
			// properties never return null.
			SetupCustomPropertyHashtables();
			// __LLBLGENPRO_USER_CODE_REGION_START StaticConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>CTor</summary>
		public CatalogueEquipmentEntity() : base("CatalogueEquipmentEntity")
		{
			// Every constructor goes through InitClassEmpty, so fields, validator and injection
			// are set up the same way whichever overload is used.
			InitClassEmpty(null, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CatalogueEquipmentEntity(IEntityFields2 fields) : base("CatalogueEquipmentEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this CatalogueEquipmentEntity</param>
		public CatalogueEquipmentEntity(IValidator validator) : base("CatalogueEquipmentEntity")
		{
			InitClassEmpty(validator, null);
		}
				

		/// <summary>CTor</summary>
		/// <param name="cetId">PK value for CatalogueEquipment which data should be fetched into this CatalogueEquipment object</param>
		public CatalogueEquipmentEntity(System.String cetId) : base("CatalogueEquipmentEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned only after initialization, because before InitClassEmpty there
			// are no fields to hold it.
			this.CetId = cetId;
		}

		/// <summary>CTor</summary>
		/// <param name="cetId">PK value for CatalogueEquipment which data should be fetched into this CatalogueEquipment object</param>
		/// <param name="validator">The custom validator object for this CatalogueEquipmentEntity</param>
		public CatalogueEquipmentEntity(System.String cetId, IValidator validator) : base("CatalogueEquipmentEntity")
		{
			InitClassEmpty(validator, null);
			this.CetId = cetId;
		}


		/// <summary>Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CatalogueEquipmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// A readonly field initializer does not run on this deserialization path, so the
			// dictionary is created here; without it ValidateThis would hit a null reference after
			// deserializing.
			_validationRules = new Dictionary<string, Func<String>>();
			// Under fast serialization the navigators are not written by GetObjectData, so they
			// must not be read back here either; the two methods have to stay symmetric.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_catalogueHeader = (CatalogueHeaderEntity)info.GetValue("_catalogueHeader", typeof(CatalogueHeaderEntity));
				if(_catalogueHeader!=null)
				{
					// The after-save hook is wired again because event handlers are not
					// serialized, so a deserialized entity would otherwise miss the related
					// entity's save.
					_catalogueHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
				if(_vesparticular!=null)
				{
					_vesparticular.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Must run after both navigators are restored so that the base class can rebuild
				// its field state against them.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		#endregion

		/// <summary>Performs the desync setup when a FK field has been set. It will duplicate the PK value of the related entity</summary>
		/// <param name="fieldIndex">Index of the FK field to synchronize, for which the related entity has been set or its PK value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field by hand detaches the matching navigator, so a stale
			// related entity cannot survive next to a new key value. The FK field itself is left
			// as set, which is why resetFKFields is false.
			switch((CatalogueEquipmentFieldIndex)fieldIndex)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START PerformFKFieldChangeFKRelations
				// __LLBLGENPRO_USER_CODE_REGION_END
				case CatalogueEquipmentFieldIndex.CatId:
					DesetupSyncCatalogueHeader(true, false);
					break;
				case CatalogueEquipmentFieldIndex.PtrId:
					DesetupSyncVesparticular(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets the related entity property to the entity specified. For example, if fieldIndex = AddressFieldIndex.CityId, this method sets CityEntity's property Related to the instance specified (2nd parameter)</summary>
		/// <param name="propertyName">Name of the property which should be set</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CatalogueHeader":
					// Prefetch path results land here; going through the property setter wires up
					// sync, the same as a manual assignment would.
					this.CatalogueHeader = (CatalogueHeaderEntity)entity;
					break;
				case "Vesparticular":
					this.Vesparticular = (VesparticularEntity)entity;
					break;
				default:
					// Names that match neither relation go to the partial hook, so extensions can
					// handle more relations without editing this switch.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets a list of all the EntityRelations available for this Entity. This method will perform no authorization check. Its meant for insert/update/delete and infra actions, which don't need
		/// any authorization checks.</summary>
		/// <returns>ArrayList with references to all the relations this entity has.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CatalogueEquipmentEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets a list of all the EntityRelations available for this Entity. This method will perform no authorization check. Its meant for insert/update/delete and infra actions, which don't need
		/// any authorization checks.</summary>
		/// <returns>ArrayList with references to all the relations this entity has.</returns>
		internal static new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection	toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForFieldOfType
				// __LLBLGENPRO_USER_CODE_REGION_END
				case "CatalogueHeader":
					// Each case returns exactly one relation; the prefetch path properties depend
					// on that and read index 0.
					toReturn.Add(Relations.CatalogueHeaderEntityUsingCatId);
					break;
				case "Vesparticular":
					toReturn.Add(Relations.VesparticularEntityUsingPtrId);
					break;
				default:
					// An unknown field name gives an empty collection rather than an exception.
					break;
			}
			return toReturn;
		}
		
		/// <summary> Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// will return true if the entity has any one-way relation.</summary>
		/// <param name="propertyName">Name of the property mapped onto the relation to check, or null for any relation</param>
		/// <returns>true if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName) {
				default:
					break;
			}
			// This entity declares no one-way relations, so the answer rests on the base class
			// alone.
			return (numberOfOneWayRelations > 0)  || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. For example, if fieldName = "Employees", this method sets EmployeeEntity's property "RelatedEntity" to the instance specified (relatedEntity)</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation to set the related entity for.</param>
		/// <remarks>The caller is responsible for also maintaining the relation information on the related entity referenced.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CatalogueHeader":
					SetupSyncCatalogueHeader(relatedEntity);
					break;
				case "Vesparticular":
					SetupSyncVesparticular(relatedEntity);
					break;
				default:
					break;
			}
		}


		 /// <summary>Unsets the related entity property to the entity specified. </summary>
		 /// <param name="fieldName">Name of property (also field name of the field mapped onto that property)</param>
		 /// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CatalogueHeader":
					// Called when the related side drops this entity; the FK field is reset here,
					// and the related entity is not signalled back, which keeps the unset from
					// going round in a loop.
					DesetupSyncCatalogueHeader(false, true);
					break;
				case "Vesparticular":
					DesetupSyncVesparticular(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities, called dependents, into which this entity has a PK field relation. These can't have been fetched yet. This method is used by <see cref=" SaveEntity"/></summary>
		/// <remarks>Don't use result of this method to delete instances. The entities returned could be in an invalid state. </remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity's primary key, so the list is always empty unless the
			// user region adds to it.
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets a list of all entities into which this entity has a FK field relation. These can't have been fetched yet. This method is used by <see cref=" SaveEntity"/></summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The header and the vessel are returned so that a recursive save persists them first;
			// this entity's CatId and PtrId then pick up their keys.
			if(_catalogueHeader!=null)
			{
				toReturn.Add(_catalogueHeader);
			}
			if(_vesparticular!=null)
			{
				toReturn.Add(_vesparticular);
			}
			return toReturn;
		}

		/// <summary>Gets a collection of all member collections, which will contain collections of related entities</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A navigator is not written when this entity is marked for deletion, so the
				// deleted row's related graph does not travel with it.
				info.AddValue("_catalogueHeader", (!this.MarkedForDeletion?_catalogueHeader:null));
				info.AddValue("_vesparticular", (!this.MarkedForDeletion?_vesparticular:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END

			}

			// Base data is written in both modes; only navigator references depend on the
			// optimization setting.
			base.GetObjectData(info, context);
		}
		
        /// <summary>Gets a list of all the EntityRelation objects that the entity 'CatalogueEquipment' has.</summary>
        /// <returns>List with references to all the relations this entity has.</returns>
        protected override List<IEntityRelation> GetAllRelations()
        {
            return new CatalogueEquipmentRelations().GetAllRelations();
        }


	
		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use IPredicateExpression.</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogueHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Compares against the current CatId, so it fetches nothing useful while the foreign
			// key is still null.
			bucket.PredicateExpression.Add(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CatalogueHeaderFields.CatId == this.CatId);
			return bucket;
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use IPredicateExpression.</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularFields.PtrId == this.PtrId);
			return bucket;
		}

		/// <summary>Creates a new entity factory instance which can be used to create new related entities authorized to the caller. </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CatalogueEquipmentEntityFactory));
		}
		
		/// <summary>Adds the member collections to the collections queue (m_collectionsQueue), which will contain collections of related entities</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from the collections queue (m_collectionsQueue), which will contain collections of related entities</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has got populated any of its referenced member entities collections</summary>
		/// <returns>true if there are populated collections in this entity, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false  || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary> Creates the queue of member references to fetch, all required.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Creates a new dictionary and adds the current Field and Navigator values.</summary>
		/// <returns>Dictionary of type string, object containing current Field values and Navigator references</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var data = new Dictionary<string, object>();
			data.Add("CatalogueHeader", _catalogueHeader);
			data.Add("Vesparticular", _vesparticular);
			return data;
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassMembers()
		{
			// Dependency injection must run before OnInitClassMembersComplete, so the hook sees
			// injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
		}
		#endregion


		#region Entity Relations functions

		/// <summary>Removes the sync logic for member _catalogueHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCatalogueHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the property-changed handler and, depending on the flags, signals the
			// header's CatalogueEquipments collection and clears CatId. The field is nulled only
			// after the base call, which needs the old reference.
			base.PerformDesetupSyncRelatedEntity( _catalogueHeader, new PropertyChangedEventHandler( OnCatalogueHeaderPropertyChanged ), "CatalogueHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogueEquipmentRelations.CatalogueHeaderEntityUsingCatIdStatic, true, signalRelatedEntity, "CatalogueEquipments", resetFKFields, new int[] { (int)CatalogueEquipmentFieldIndex.CatId } );
			_catalogueHeader = null;
		}
		
		/// <summary>setups the sync logic for member _catalogueHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCatalogueHeader(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op; without this check the relation would be
			// torn down and rebuilt, and the FK would be reset.
			if(_catalogueHeader==relatedEntity)
			{
				return;
			}
			// Any previous header is detached first, with a signal and an FK reset, so one
			// equipment is never listed under two headers.
			DesetupSyncCatalogueHeader(true, true);
			_catalogueHeader = (CatalogueHeaderEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _catalogueHeader, new PropertyChangedEventHandler( OnCatalogueHeaderPropertyChanged ), "CatalogueHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogueEquipmentRelations.CatalogueHeaderEntityUsingCatIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Event handler for property changed events in member _catalogueHeader</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments send by the sender</param>
		private void OnCatalogueHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vesparticular</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same as the header case, but for the vessel relation and PtrId.
			base.PerformDesetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogueEquipmentRelations.VesparticularEntityUsingPtrIdStatic, true, signalRelatedEntity, "CatalogueEquipments", resetFKFields, new int[] { (int)CatalogueEquipmentFieldIndex.PtrId } );
			_vesparticular = null;
		}
		
		/// <summary>setups the sync logic for member _vesparticular</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			if(_vesparticular==relatedEntity)
			{
				return;
			}
			// Detach the previous vessel before attaching the new one, as for the header.
			DesetupSyncVesparticular(true, true);
			_vesparticular = (VesparticularEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogueEquipmentRelations.VesparticularEntityUsingPtrIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Event handler for property changed events in member _vesparticular</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments send by the sender</param>
		private void OnVesparticularPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}

		#endregion
		
	
		/// <summary> Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as given; new fields are created only when it is
			// null.
			this.Fields = fields ?? CreateFields();
			Validator = validator;

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty multiple statements
			// __LLBLGENPRO_USER_CODE_REGION_END
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static CatalogueEquipmentRelations Relations
		{
			// A new relations object is built on each access; keep it out of tight loops.
			get	{ return new CatalogueEquipmentRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CatalogueHeader' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCatalogueHeader
		{
			// Many-to-one prefetch of the header; it relies on GetRelationsForField returning that
			// relation at index 0.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CatalogueHeaderEntityFactory))),	(IEntityRelation)GetRelationsForField("CatalogueHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueEquipmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueHeaderEntity, 0, null, null, null, null, "CatalogueHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vesparticular' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesparticular
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))),	(IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueEquipmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CatalogueEquipmentEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CatalogueEquipmentEntity.FieldsCustomProperties;}
		}

		/// <summary> The CatId property of the Entity CatalogueEquipment<br/><br/></summary>
		public virtual System.String CatId
		{
			get { return (System.String)GetValue((int)CatalogueEquipmentFieldIndex.CatId, true); }
			set	{ SetValue((int)CatalogueEquipmentFieldIndex.CatId, value); }
		}

		/// <summary> The CetId property of the Entity CatalogueEquipment<br/><br/></summary>
		public virtual System.String CetId
		{
			get { return (System.String)GetValue((int)CatalogueEquipmentFieldIndex.CetId, true); }
			set	{ SetValue((int)CatalogueEquipmentFieldIndex.CetId, value); }
		}

		/// <summary> The CreatedBy property of the Entity CatalogueEquipment<br/><br/></summary>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)CatalogueEquipmentFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)CatalogueEquipmentFieldIndex.CreatedBy, value); }
		}

		/// <summary> The CreatedOn property of the Entity CatalogueEquipment<br/><br/></summary>
		public virtual System.DateTime CreatedOn
		{
			// Casts straight to DateTime, so reading a null CreatedOn throws. SetAuditFields fills
			// it on the first save unless auditing is bypassed.
			get { return (System.DateTime)GetValue((int)CatalogueEquipmentFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)CatalogueEquipmentFieldIndex.CreatedOn, value); }
		}

		/// <summary> The PtrId property of the Entity CatalogueEquipment<br/><br/></summary>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)CatalogueEquipmentFieldIndex.PtrId, true); }
			set	{ SetValue((int)CatalogueEquipmentFieldIndex.PtrId, value); }
		}

		/// <summary> The Rowguid property of the Entity CatalogueEquipment<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CatalogueEquipmentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CatalogueEquipmentFieldIndex.Rowguid, value); }
		}

		/// <summary> The UpdatedBy property of the Entity CatalogueEquipment<br/><br/></summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)CatalogueEquipmentFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)CatalogueEquipmentFieldIndex.UpdatedBy, value); }
		}

		/// <summary> The UpdatedOn property of the Entity CatalogueEquipment<br/><br/></summary>
		public virtual System.DateTime UpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CatalogueEquipmentFieldIndex.UpdatedOn, true); }
			set	{ SetValue((int)CatalogueEquipmentFieldIndex.UpdatedOn, value); }
		}

		/// <summary> Gets / sets related entity of type 'CatalogueHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual CatalogueHeaderEntity CatalogueHeader
		{
			get	{ return _catalogueHeader; }
			set
			{
				// While deserializing, the base navigator logic is skipped and the relation is
				// wired directly, because the related graph is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncCatalogueHeader(value);
				}
				else
				{
					// Normal assignment goes through the base, which also updates the header's
					// CatalogueEquipments collection and syncs CatId.
					SetSingleRelatedEntityNavigator(value, "CatalogueEquipments", "CatalogueHeader", _catalogueHeader, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesparticularEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual VesparticularEntity Vesparticular
		{
			get	{ return _vesparticular; }
			set
			{
				// Same deserialization split as CatalogueHeader, applied to the vessel.
				if(this.IsDeserializing)
				{
					SetupSyncVesparticular(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CatalogueEquipments", "Vesparticular", _vesparticular, true); 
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
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueEquipmentEntity; }
		}

		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Included code

		#endregion
	}
}
