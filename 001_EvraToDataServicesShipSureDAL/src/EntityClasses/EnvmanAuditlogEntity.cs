using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'EnvmanAuditlog'.<br/><br/>
	/// </summary>
	[Serializable]
	public class EnvmanAuditlogEntity : CommonEntityBase
	{
		private EnvmanAuditLogEventTypeEntity _envmanAuditLogEventType;
		private VesselEntity _vessel;



        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;


        /// <summary>
        /// Fills every log column in one call. EnlUpdatedUtc is stamped with the current UTC time
        /// here, not at save time. statusId defaults to null, so EalIdStatus is cleared when it is
        /// omitted.
        /// </summary>
        public void SetLogProperties(string recordId, string envAuditEventTypeId, string dischargeTypeMasterId, string logMessage, string oldValue, string newValue, string roleIdentifier, string crewId, string crewIdTemp, string rankId, string vesselId , string statusId = null)
        {
            this.RecId = recordId;
            this.EaeId = envAuditEventTypeId;
            this.EntId = dischargeTypeMasterId;
            this.EnlLog = logMessage;
            this.EnlOldValue = oldValue;
            this.EnlNewValue = newValue;
            // This time is taken when the properties are set. A later save does not refresh it,
            // because SetAuditFields matches only names ending in "UpdatedOn", not "UpdatedUtc".
            this.EnlUpdatedUtc = DateTime.UtcNow;
            this.RoleIdentifier = roleIdentifier;
            this.EalIdStatus = statusId;
            this.CrwId = crewId;
            this.CrwIdTp = crewIdTemp;
            this.RnkId = rankId;
            // Setting EaeId or VesId through their properties changes a foreign key field. When
            // that happens, PerformDesyncSetupFKFieldChange detaches any loaded
            // EnvmanAuditLogEventType or Vessel that no longer matches.
            this.VesId = vesselId;
        }

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static EnvmanAuditlogEntity()
		{
			// The custom property tables are static and shared by all instances. They are built
			// once, before any constructor runs.
			SetupCustomPropertyHashtables();
		}

        /// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
        public EnvmanAuditlogEntity() : base("EnvmanAuditlogEntity")
        {
            InitClassEmpty(null, null);
        }

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
        public EnvmanAuditlogEntity(IEntityFields2 fields) : base("EnvmanAuditlogEntity")
        {
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this EnvmanAuditlogEntity</param>
        public EnvmanAuditlogEntity(IValidator validator) : base("EnvmanAuditlogEntity")
        {
            InitClassEmpty(validator, null);
        }
        
        /// <summary> CTor</summary>
		/// <param name="enlId">The enlId.</param>
        public EnvmanAuditlogEntity(System.String enlId) : base("EnvmanAuditlogEntity")
        {
			InitClassEmpty(null, null);
			// The key is assigned after InitClassEmpty, because that call replaces Fields. Setting
			// EnlId first would lose the value.
			this.EnlId = enlId;
        }

		/// <summary> CTor</summary>
		/// <param name="enlId">The enlId.</param>
		/// <param name="validator">The custom validator object for this EnvmanAuditlogEntity</param>
        public EnvmanAuditlogEntity(System.String enlId, IValidator validator) : base("EnvmanAuditlogEntity")
        {
			InitClassEmpty(validator, null);
			this.EnlId = enlId;
        }
    
        /// <summary>
		/// Private CTor for deserialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EnvmanAuditlogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
			
		{
			// The field initializer does not run for the serialization constructor, so the rules
			// map is rebuilt here. Without it, ValidateThis would throw a NullReferenceException
			// on a deserialized entity.
			_validationRules = new Dictionary<string, Func<string>>();
			// The related entities are written only in non-Fast mode (see GetObjectData). Reading
			// them in Fast mode would ask SerializationInfo for entries that were never added.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{			
				this._envmanAuditLogEventType = (EnvmanAuditLogEventTypeEntity)info.GetValue("_envmanAuditLogEventType", typeof(EnvmanAuditLogEventTypeEntity));
				if(this._envmanAuditLogEventType!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription to a
					// related entity is wired again after it is read back.
					this._envmanAuditLogEventType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(this._vessel!=null)
				{
					this._vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fixup runs only after both related references are restored, so the base class
				// sees the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		




		/// <summary>Performs a desync setup of a specific FK field change. It desync's the related entity (if loaded) attached to the fk field. It doesn't update any field.</summary>
		/// <param name="fieldIndex">Index of the field for which the corresponding relation object has to be desync'ed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((EnvmanAuditlogFieldIndex)fieldIndex)
			{
				case EnvmanAuditlogFieldIndex.EaeId:
					// The arguments (true, false) tell the related entity about the change but
					// keep the new foreign key value that was just written. Resetting the key here
					// would undo the caller's assignment.
					DesetupSyncEnvmanAuditLogEventType(true, false);
					break;
				case EnvmanAuditlogFieldIndex.VesId:
					DesetupSyncVessel(true, false);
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
				case "EnvmanAuditLogEventType":
					this.EnvmanAuditLogEventType = (EnvmanAuditLogEventTypeEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
                    this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		

		/// <summary>Returns the relations for the field with the fieldname specified, which represent a related entity. Using this method is preferred when changing fields in an IDataErrorInfo scenario.</summary>
		/// <param name="fieldName">Name of the field of which the represented relations to return.</param>
		/// <returns>Related entities which are valid to the specified field based on the defined relations</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return EnvmanAuditlogEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Returns the relations for the field with the fieldname specified, which represent a related entity. Using this method is preferred when changing fields in an IDataErrorInfo scenario.</summary>
		/// <param name="fieldName">Name of the field of which the represented relations to return.</param>
		/// <returns>Related entities which are valid to the specified field based on the defined relations</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// Unknown names return an empty collection rather than throwing, so callers must
			// expect no relations for fields that are not navigators.
			switch(fieldName)
			{
				case "EnvmanAuditLogEventType":
					toReturn.Add(EnvmanAuditlogEntity.Relations.EnvmanAuditLogEventTypeEntityUsingEaeId);
					break;
				case "Vessel":
					toReturn.Add(EnvmanAuditlogEntity.Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Determines whether the specified property has one way relations only.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the specified property has one way relations only, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					if(numberOfOneWayRelations > 0)
					{
						return true;
					}
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}

        /// <summary>Adds the requested entity as the related entity to the entity this entity has a relation with, using the relation identified by fieldName</summary>
        /// <param name="relatedEntity">IEntity to set as the related entity of this entity.</param>
        /// <param name="fieldName">Name of the field which identifies the relation in the related entity. </param>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EnvmanAuditLogEventType":
					SetupSyncEnvmanAuditLogEventType(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity of the type 'EntityName' which has to be handled as an FK field in this entity.</summary>
        /// <param name="relatedEntity">IEntity to unset as the related entity of this entity.</param>
        /// <param name="fieldName">Name of the field which identifies the relation in the related entity. </param>
        /// <param name="signalRelatedEntityManyToOne">if set to true the opposite entity will be forced to be signalled that it is required to save it.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "EnvmanAuditLogEventType":
					// The arguments (false, true) are the reverse: the related side started the
					// unset, so it is not signalled back, and the foreign key field is cleared.
					DesetupSyncEnvmanAuditLogEventType(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entity references from other entities to this entity (so where this entity is the target), and with that, keeps these entities out of sync.</summary>
        /// <returns>List with IEntity2 instances of all entities with have in common with this entity.</returns>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		

		/// <summary>Gets a list of all entity references from this entity to other entities (so where this entity is the source), and with that, keeps these entities out of sync.</summary>
        /// <returns>List with IEntity2 instances of all entities with have in common with this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._envmanAuditLogEventType!=null)
			{
				toReturn.Add(this._envmanAuditLogEventType);
			}
			if(this._vessel!=null)
			{
				toReturn.Add(this._vessel);
			}
			return toReturn;
		}

		
		
		/// <summary>Gets a list of all directly related entity collection from this entity. E.g. all entity collections which have to be persisted after this entity did, and all entity collections which have fks which points back to this entity</summary>
        /// <returns>List of all directly related to this entity entity collections</returns>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null for its related entities, so a
				// deleted row does not carry its event type or vessel with it.
				info.AddValue("_envmanAuditLogEventType", (!this.MarkedForDeletion?_envmanAuditLogEventType:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}
        
		/// <summary>
        /// Gets an IList with RelationInfo objects which describe the one-on-one and many-one relationships this entity has with other entities.
        /// </summary>
        /// <returns>List with 2 IEntityRelation objects.</returns>
        protected override List<IEntityRelation> GetAllRelations()
		{
			return new EnvmanAuditlogRelations().GetAllRelations();
		}


		/// <summary>
		/// Gets a predicateexpression which filters on this entity
		/// </summary>
		/// <returns>PredicateExpression to use in a filter to filter out instances of this entity object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAuditLogEventType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current EaeId. If EaeId is null, it compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAuditLogEventTypeFields.EaeId, null, ComparisonOperator.Equal, this.EaeId));
			return bucket;
		}
		
		/// <summary>
		/// Gets a predicateexpression which filters on this entity
		/// </summary>
		/// <returns>PredicateExpression to use in a filter to filter out instances of this entity object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity's type</summary>
		/// <returns>New instance of a IEntityFactory2 implementation, which is specifically suited to the entity of this type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAuditlogEntityFactory));
		}

		
		
		/// <summary>Adds the member entity collections to the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections from the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if 1 or more member entity collections are populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue. It contains all the member entity collections which have to be persisted after this entity did, and all entity collections which have FKs which points back to this entity</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        /// <param name="requiredQueue">The required queue.</param>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets the related data for the prefetch path specified. This means that this method fetches entities related to this entity using
		/// the path specified. Only related fields specified in the path are populated, the API will populate the related fields itself. </summary>
		/// <returns>Dictionary with paths to entity mapped on entity instance(s)</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both entries are always added, even when null, so prefetch consumers see both keys.
			toReturn.Add("EnvmanAuditLogEventType", this._envmanAuditLogEventType);
			toReturn.Add("Vessel", this._vessel);
			return toReturn;
		}
		



		/// <summary>
		/// Initializes member variables needing custom initialization
		/// </summary>
		private void InitClassMembers()
        {
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Initializes hashtables for the value lists for fields containing enumerations
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary. The names must match the field names
			// exactly, because FieldsCustomProperties is looked up by field name.
			_customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;




			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIdTp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EaeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnlLog", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnlNewValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnlOldValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnlUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnlUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnlUpdatedUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RecId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _envmanAuditLogEventType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncEnvmanAuditLogEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _envmanAuditLogEventType, new PropertyChangedEventHandler( OnEnvmanAuditLogEventTypePropertyChanged ), "EnvmanAuditLogEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanAuditlogRelations.EnvmanAuditLogEventTypeEntityUsingEaeIdStatic, true, signalRelatedEntity, "EnvmanAuditlogs", resetFKFields, new int[] { (int)EnvmanAuditlogFieldIndex.EaeId } );
			this._envmanAuditLogEventType = null;
		}
		
		/// <summary>setups the sync logic for member _envmanAuditLogEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
        private void SetupSyncEnvmanAuditLogEventType(IEntityCore relatedEntity)
		{
			// Setting the same instance again returns early, so the detach and reattach do not
			// clear the foreign key for no reason.
			if(_envmanAuditLogEventType==relatedEntity)
			{
				return;
			}		
			// The old link is removed, with the foreign key reset, before the new entity is
			// attached. This way the event type is never tied to two related instances.
			DesetupSyncEnvmanAuditLogEventType(true, true);
			_envmanAuditLogEventType = (EnvmanAuditLogEventTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _envmanAuditLogEventType, new PropertyChangedEventHandler( OnEnvmanAuditLogEventTypePropertyChanged ), "EnvmanAuditLogEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanAuditlogRelations.EnvmanAuditLogEventTypeEntityUsingEaeIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler for signalling _envmanAuditLogEventType that a property changed.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnEnvmanAuditLogEventTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanAuditlogRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "EnvmanAuditlogs", resetFKFields, new int[] { (int)EnvmanAuditlogFieldIndex.VesId } );
			this._vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
        private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Setting the same vessel again returns early, for the same reason as the event type
			// link.
			if(_vessel==relatedEntity)
			{
				return;
			}		
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanAuditlogRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler for signalling _vessel that a property changed.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}









		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EnvmanAuditlogEntity</param>
        /// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When the caller supplies fields, they are used as given, so the caller owns them.
			// Otherwise a fresh set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			this.InitClassMembers();

	

			OnInitialized();
		}

			
		/// <summary>Gets the RelationCollection with all the relations of this entity to other entities. It used by LLBL Gen Pro runtime library.</summary>
		public static EnvmanAuditlogRelations Relations
		{
			get	{ return new EnvmanAuditlogRelations(); }
		}

		/// <summary>Gets the singleton of the hashtable which contains the Custom Properties</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the instance of the RelationPredicateBucket class which represents the filter needed to retrieve the entities this entity has a
		/// m:1 relation with, through the relation the property exposes.</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAuditLogEventType
		{
			// Index [0] depends on GetRelationsForField returning exactly one relation for
			// "EnvmanAuditLogEventType". Renaming that case would make this an index-out-of-range
			// error.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAuditLogEventTypeEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAuditLogEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAuditlogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAuditLogEventTypeEntity, 0, null, null, null, null, "EnvmanAuditLogEventType", RelationType.ManyToOne);}
		}
		
		/// <summary>Gets the instance of the RelationPredicateBucket class which represents the filter needed to retrieve the entities this entity has a
		/// m:1 relation with, through the relation the property exposes.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			// Index [0] likewise depends on the single "Vessel" relation defined in
			// GetRelationsForField.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAuditlogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.ManyToOne);}
		}
		


		/// <summary>Gets the custom properties hashtable per field.</summary>
		/// <remarks>It's used for setting up the customproperties collections inside the fields collection, at startup.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Returns the object with the custom properties for this entity.</summary>
		/// <returns></returns>
		[XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Returns the dictionary with the field custom properties for all the fields of this entity.</summary>
		/// <returns>Dictionary with per fieldname a seperate dictionary with the custom properties of that field.</returns>
		[XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The CrwId property of the Entity EnvmanAuditlog<br/><br/></summary>
		/// <remarks>Mapped on target field 'CrwId'. </remarks>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)EnvmanAuditlogFieldIndex.CrwId, true); }
			set	{ SetValue((int)EnvmanAuditlogFieldIndex.CrwId, value); }
		}

		/// <summary>The CrwIdTp property of the Entity EnvmanAuditlog<br/><br/></summary>
		/// <remarks>Mapped on target field 'CrwIdTp'. </remarks>
		public virtual System.String CrwIdTp
		{
			get { return (System.String)GetValue((int)EnvmanAuditlogFieldIndex.CrwIdTp, true); }
			set	{ SetValue((int)EnvmanAuditlogFieldIndex.CrwIdTp, value); }
		}
		

		/// <summary>The EaeId property of the Entity EnvmanAuditlog<br/><br/></summary>
		/// <remarks>Mapped on target field 'EaeId'. </remarks>
		public virtual System.String EaeId
		{
			get { return (System.String)GetValue((int)EnvmanAuditlogFieldIndex.EaeId, true); }
			set	{ SetValue((int)EnvmanAuditlogFieldIndex.EaeId, value); }
		}

		/// <summary>The EalIdStatus property of the Entity EnvmanAuditlog<br/><br/></summary>
		/// <remarks>Mapped on target field 'EalIdStatus'. </remarks>
		public virtual System.String EalIdStatus
		{
			get { return (System.String)GetValue((int)EnvmanAuditlogFieldIndex.EalIdStatus, true); }
			set	{ SetValue((int)EnvmanAuditlogFieldIndex.EalIdStatus, value); }
		}
		

		/// <summary>The EnlId property of the Entity EnvmanAuditlog<br/><br/></summary>
		/// <remarks>Mapped on target field 'EnlId'. </remarks>
		public virtual System.String EnlId
		{
			get { return (System.String)GetValue((int)EnvmanAuditlogFieldIndex.EnlId, true); }
			set	{ SetValue((int)EnvmanAuditlogFieldIndex.EnlId, value); }
		}

		/// <summary>The EnlLog property of the Entity EnvmanAuditlog<br/><br/></summary>
		/// <remarks>Mapped on target field 'EnlLog'. </remarks>
		public virtual System.String EnlLog
		{
			get { return (System.String)GetValue((int)EnvmanAuditlogFieldIndex.EnlLog, true); }
			set	{ SetValue((int)EnvmanAuditlogFieldIndex.EnlLog, value); }
		}

		/// <summary>The EnlNewValue property of the Entity EnvmanAuditlog<br/><br/></summary>
		/// <remarks>Mapped on target field 'EnlNewValue'. </remarks>
		public virtual System.String EnlNewValue
		{
			get { return (System.String)GetValue((int)EnvmanAuditlogFieldIndex.EnlNewValue, true); }
			set	{ SetValue((int)EnvmanAuditlogFieldIndex.EnlNewValue, value); }
		}

		/// <summary>The EnlOldValue property of the Entity EnvmanAuditlog<br/><br/></summary>
		/// <remarks>Mapped on target field 'EnlOldValue'. </remarks>
		public virtual System.String EnlOldValue
		{
			get { return (System.String)GetValue((int)EnvmanAuditlogFieldIndex.EnlOldValue, true); }
			set	{ SetValue((int)EnvmanAuditlogFieldIndex.EnlOldValue, value); }
		}

		/// <summary>The EnlUpdatedBy property of the Entity EnvmanAuditlog<br/><br/></summary>
		/// <remarks>Mapped on target field 'EnlUpdatedBy'. </remarks>
		public virtual System.String EnlUpdatedBy
		{
			get { return (System.String)GetValue((int)EnvmanAuditlogFieldIndex.EnlUpdatedBy, true); }
			set	{ SetValue((int)EnvmanAuditlogFieldIndex.EnlUpdatedBy, value); }
		}

		/// <summary>The EnlUpdatedOn property of the Entity EnvmanAuditlog<br/><br/></summary>
		/// <remarks>Mapped on target field 'EnlUpdatedOn'. </remarks>
		public virtual System.DateTime EnlUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EnvmanAuditlogFieldIndex.EnlUpdatedOn, true); }
			set	{ SetValue((int)EnvmanAuditlogFieldIndex.EnlUpdatedOn, value); }
		}

		/// <summary>The EnlUpdatedUtc property of the Entity EnvmanAuditlog<br/><br/></summary>
		/// <remarks>Mapped on target field 'EnlUpdatedUtc'. </remarks>
		public virtual System.Nullable<System.DateTime> EnlUpdatedUtc
		{
			// The false argument means an unset value comes back as null rather than a default
			// DateTime, which matches the nullable type.
			get { return (System.Nullable<System.DateTime>)GetValue((int)EnvmanAuditlogFieldIndex.EnlUpdatedUtc, false); }
			set	{ SetValue((int)EnvmanAuditlogFieldIndex.EnlUpdatedUtc, value); }
		}
		

		/// <summary>The EntId property of the Entity EnvmanAuditlog<br/><br/></summary>
		/// <remarks>Mapped on target field 'EntId'. </remarks>
		public virtual System.String EntId
		{
			get { return (System.String)GetValue((int)EnvmanAuditlogFieldIndex.EntId, true); }
			set	{ SetValue((int)EnvmanAuditlogFieldIndex.EntId, value); }
		}

		/// <summary>The RecId property of the Entity EnvmanAuditlog<br/><br/></summary>
		/// <remarks>Mapped on target field 'RecId'. </remarks>
		public virtual System.String RecId
		{
			get { return (System.String)GetValue((int)EnvmanAuditlogFieldIndex.RecId, true); }
			set	{ SetValue((int)EnvmanAuditlogFieldIndex.RecId, value); }
		}
		

		/// <summary>The RnkId property of the Entity EnvmanAuditlog<br/><br/></summary>
		/// <remarks>Mapped on target field 'RnkId'. </remarks>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)EnvmanAuditlogFieldIndex.RnkId, true); }
			set	{ SetValue((int)EnvmanAuditlogFieldIndex.RnkId, value); }
		}

		/// <summary>The RoleIdentifier property of the Entity EnvmanAuditlog<br/><br/></summary>
		/// <remarks>Mapped on target field 'RoleIdentifier'. </remarks>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)EnvmanAuditlogFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)EnvmanAuditlogFieldIndex.RoleIdentifier, value); }
		}

		/// <summary>The Rowguid property of the Entity EnvmanAuditlog<br/><br/></summary>
		/// <remarks>Mapped on target field 'Rowguid'. </remarks>
		public virtual System.Nullable<System.Guid> Rowguid
		{
			// Rowguid is nullable and read without a default value, so a new entity reports null
			// until a value is set.
			get { return (System.Nullable<System.Guid>)GetValue((int)EnvmanAuditlogFieldIndex.Rowguid, false); }
			set	{ SetValue((int)EnvmanAuditlogFieldIndex.Rowguid, value); }
		}
		

		/// <summary>The VesId property of the Entity EnvmanAuditlog<br/><br/></summary>
		/// <remarks>Mapped on target field 'VesId'. </remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)EnvmanAuditlogFieldIndex.VesId, true); }
			set	{ SetValue((int)EnvmanAuditlogFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets related entity of type 'EnvmanAuditLogEventTypeEntity' which has to be handled as an FK field in this entity. 
		/// Setting this property will result in an immediate synchronization to the value stored in the fields containing the FK information and vice-versa.</summary>
		[Browsable(false)]
		public virtual EnvmanAuditLogEventTypeEntity EnvmanAuditLogEventType
		{
			get
			{
				return _envmanAuditLogEventType;
			}
			set
			{
				// During deserialization the sync is wired directly, without the navigator, so the
				// related entity's "EnvmanAuditlogs" collection is not changed while the object
				// graph is still being rebuilt.
				if(base.IsDeserializing)
				{
					SetupSyncEnvmanAuditLogEventType(value);
				}
				else
				{
					// Outside deserialization, the navigator keeps both sides in step: this
					// reference, the EaeId foreign key, and the related entity's "EnvmanAuditlogs"
					// collection.
					SetSingleRelatedEntityNavigator(value, "EnvmanAuditlogs", "EnvmanAuditLogEventType", _envmanAuditLogEventType, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be handled as an FK field in this entity. 
		/// Setting this property will result in an immediate synchronization to the value stored in the fields containing the FK information and vice-versa.</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get
			{
				return _vessel;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanAuditlogs", "Vessel", _vessel, true); 
				}
			}
		}


		/// <summary>Returns true if this entity is in an inheritance hierarchy. If so, returns the hierarchyType, otherwise InheritanceHierarchyType.None </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns true if this entity is a subtype, otherwise false.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}




		/// <summary>Gets the type of the Entity. This is used by inheriting entities to provide polymorphism.</summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAuditlogEntity; } }





		/// <summary>
		/// Called when the object has been initialized by the ctor.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		

		#region Custom Methods & IDataErrorInfo implementation
		/// <summary>
		/// Will occur though the setter of 'IsValidEntity'.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid.
		/// </summary>
		/// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only when the flag actually flips, so calling
				// ValidateThis repeatedly with the same outcome raises no events.
				if (_isValid != value)
				{
					_isValid = value;
					if (null != ValidationChanged)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Entity object validation method, called explicitly when needed
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// A failing rule adds its message to the field's error and raises PropertyChanged for
			// that field. Passing rules do not clear earlier errors, so validity below depends on
			// all errors recorded so far.
			foreach (var item in _validationRules)
			{
				var array = item.Value();
				if (!string.IsNullOrEmpty(array))
				{
					SetEntityFieldError(item.Key, array, false);
					OnPropertyChanged(item.Key);
				}
			}

			// A null errors map counts as valid, the same as an empty one.
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}

		/// <summary>
		/// The rules map starts empty and nothing in this class adds to it, so ValidateThis passes
		/// unless errors were set from outside, for example through SetRelatedEntityFieldError.
		/// Each rule returns an error message; a null or empty result means the field passed.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Audit columns are found by name suffix, not by a fixed list. Any field ending in
		/// "UpdatedBy" or "UpdatedOn" is stamped on every save, and fields ending in "CreatedBy" or
		/// "CreatedOn" are stamped only while the entity is new. On this entity that means
		/// EnlUpdatedBy and EnlUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			IContextUserService _contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			
			foreach (var item in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (item.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the by-field keeps its previous
						// value rather than being set to null.
						if (_contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[item].CurrentValue = _contextUserService.GetCurrentUser().UserId;
						}
					}

					if (item.EndsWith("CreatedOn"))
					{
						// The CreatedOn and UpdatedOn stamps use local time (DateTime.Now).
						// EnlUpdatedUtc, set in SetLogProperties, uses UTC, so the two columns can
						// differ by the server's offset.
						this.Fields[item].CurrentValue = DateTime.Now;
					}
				}
				
				if (item.EndsWith("UpdatedBy"))
				{
					if (_contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[item].CurrentValue = _contextUserService.GetCurrentUser().UserId;
					}
				}
				
				if (item.EndsWith("UpdatedOn"))
				{
					this.Fields[item].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value indicating whether auto auditing(setting UpdatedBy ,UpdatedOn,CreatedBy,CreatedOn values) to be done..
		/// </summary>
		/// <value><c>true</c> if auto auditing should be bypassed i.e. no auditing fields are set if the value is true; otherwise, <c>false</c>.</value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called when before default save action is taken.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, the audit stamps are skipped, but validation and
			// key generation below still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are filled, so a rule that checks
			// EnlUpdatedBy or EnlUpdatedOn sees the values about to be saved. If it fails, the
			// save is aborted by an exception that lists one error per line.
			if (!ValidateThis())
			{
				StringBuilder validationErrors = new StringBuilder();
				if (base.DataErrorInfoErrorsPerField != null)
				{
					// Only the messages are gathered, not the field names, so each line shows just
					// the rule's own text.
					foreach (KeyValuePair<string, string> error in base.DataErrorInfoErrorsPerField)
					{
						validationErrors.Append(Environment.NewLine);
						validationErrors.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validationErrors.ToString(), this);
			}
			

			// A key is generated only for a new entity with a single string key that is still
			// null. A key the caller has already set, such as one passed to the enlId constructor,
			// is never overwritten.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator _primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows its identifier
							// scheme. If it does not, the key stays null and the save goes on with
							// it unset.
							if (_primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string result = _primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = result;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the relation entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Use this to record an error that comes from a related entity. It stays in the error
			// map, so the next ValidateThis, including the one before saving, fails.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		#region MemberNames

		/// <summary>Enum definition of the field names for the EnvmanAuditlog Entity</summary>
		public static class MemberNames
		{
			/// <summary>Member name EnvmanAuditLogEventType</summary>
			public static readonly string EnvmanAuditLogEventType = "EnvmanAuditLogEventType";

			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}

		#endregion
	}
}
