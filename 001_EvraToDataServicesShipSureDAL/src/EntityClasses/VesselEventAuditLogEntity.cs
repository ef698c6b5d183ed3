using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselEventAuditLog'.<br/><br/></summary>
	[global::System.Serializable]
	public class VesselEventAuditLogEntity : CommonEntityBase
				
	{
		private VesselAttributeLookupEntity _vesselAttributeLookup;
		private VesselAuditEventTypeEntity _vesselAuditEventType;
		
		/// <summary>Sets the log properties.</summary>
		/// <param name="vesId">The vessel identifier.</param>
		/// <param name="vesselEventId">The vessel event identifier.</param>
		/// <param name="eventMessage">The event message.</param>
		public void SetLogProperties(string vesId, string vesselEventId, string eventMessage)
		{
			this.VesId = vesId;
			this.VeaId = vesselEventId;
			this.VelUpdatedUtc = DateTime.UtcNow;
			this.VelEvent = eventMessage;
		
			// Populate the role identifier from the current user.
			var  contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			if (contextUserService != null)
			{
				var user =  contextUserService.GetCurrentUser();
				if(user != null && user.Roles != null && user.Roles.Any())
				{
					// The primary role wins when it has a non-blank id; otherwise the first listed
					// role is used, which is why Roles must be non-empty before this line.
					this.Roleidentifier = user.PrimaryRole != null && !string.IsNullOrWhiteSpace(user.PrimaryRole.RoleId) ? user.PrimaryRole.RoleId : user.Roles[0].RoleId;
				}
			}
        }

        /// <summary>
        /// Sets the log properties, including the log source and the reference key.
        /// </summary>
        /// <param name="vesId">The vessel identifier</param>
        /// <param name="vesselEventId">The vessel event type id</param>
        /// <param name="eventMessage">The event Message</param>
        /// <param name="sourceTypeId">The source type id </param>
        /// <param name="referenceId">The reference key</param>
        public void SetLoggerProperties(string vesId, string vesselEventId, string eventMessage, string sourceTypeId, string referenceId)
        {
            this.VesId = vesId;
            this.VeaId = vesselEventId;
            this.VelUpdatedUtc = DateTime.UtcNow;
            this.VelEvent = eventMessage;
            this.VelRefKey = referenceId;
            this.VlkIdLogSource = sourceTypeId;

            // Populate the role identifier from the current user.
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            if (contextUserService != null)
            {
                var user = contextUserService.GetCurrentUser();
                if (user != null && user.Roles != null && user.Roles.Any())
                {
                    this.Roleidentifier = user.PrimaryRole != null && !string.IsNullOrWhiteSpace(user.PrimaryRole.RoleId) ? user.PrimaryRole.RoleId : user.Roles[0].RoleId;
                }
            }
        }
		
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Initializes the <see cref="VesselEventAuditLogEntity"/> class.</summary>
		static VesselEventAuditLogEntity()
		{
			SetupCustomPropertyHashtables();
		}

        /// <summary>
        /// Starts empty, so ValidateThis checks only rules added to this instance.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules =
                    new Dictionary<string, Func<string>>();
        /// <summary>Initializes a new instance of the <see cref="VesselEventAuditLogEntity"/> class.</summary>
        public VesselEventAuditLogEntity():base("VesselEventAuditLogEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="VesselEventAuditLogEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselEventAuditLogEntity(IEntityFields2 fields):base("VesselEventAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="VesselEventAuditLogEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this VesselEventAuditLogEntity</param>
		public VesselEventAuditLogEntity(IValidator validator):base("VesselEventAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="VesselEventAuditLogEntity"/> class.</summary>
		/// <param name="velId">PK value for VesselEventAuditLog which data should be fetched into this VesselEventAuditLog object</param>
		public VesselEventAuditLogEntity(System.String velId):base("VesselEventAuditLogEntity")
		{
			InitClassEmpty(null, null);
			this.VelId = velId;
		}

		/// <summary>Initializes a new instance of the <see cref="VesselEventAuditLogEntity"/> class.</summary>
		/// <param name="velId">PK value for VesselEventAuditLog which data should be fetched into this VesselEventAuditLog object</param>
		/// <param name="validator">The custom validator object for this VesselEventAuditLogEntity</param>
		public VesselEventAuditLogEntity(System.String velId, IValidator validator):base("VesselEventAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			this.VelId = velId;
		}
		
		/// <summary>Protected constructor, for deserialization</summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected VesselEventAuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // The field initializer does not run on this deserialization path in every case the
            // base relies on, so the dictionary is created explicitly here as well.
            _validationRules =
                    new Dictionary<string, Func<string>>();
			// Related entities are only written by GetObjectData in non-fast mode, so they are
			// only read back in that mode; both sides must keep the same names and condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookup!=null)
				{
					// Re-subscribes to the related entity's save event, which is not carried over
					// by serialization.
					_vesselAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselAuditEventType = (VesselAuditEventTypeEntity)info.GetValue("_vesselAuditEventType", typeof(VesselAuditEventTypeEntity));
				if(_vesselAuditEventType!=null)
				{
					_vesselAuditEventType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field is changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the matching related entity so it cannot disagree
			// with the new key value.
			switch((VesselEventAuditLogFieldIndex)fieldIndex)
			{
				case VesselEventAuditLogFieldIndex.VeaId:
					DesetupSyncVesselAuditEventType(true, false);
					break;
				case VesselEventAuditLogFieldIndex.VlkIdLogSource:
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				case "VesselAuditEventType":
					this.VesselAuditEventType = (VesselAuditEventTypeEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations collection for the property with the name specified, which has a related field.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="fieldName">Name of the property.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return VesselEventAuditLogEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations collection for the property with the name specified, which has not a related field.</summary>
		/// <param name="fieldName">Name of the property.</param>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "VesselAttributeLookup":
					toReturn.Add(Relations.VesselAttributeLookupEntityUsingVlkIdLogSource);
					break;
				case "VesselAuditEventType":
					toReturn.Add(Relations.VesselAuditEventTypeEntityUsingVeaId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether there are at least two properties in the set propertyName and another with a one-way-relation.</summary>
		/// <param name="propertyName">the name of the member changed</param>
		/// <returns>true if propertyName represents a one-way relation and there are at least two entries in the set of properties, false otherwise. Always false if propertyName equals null.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return numberOfOneWayRelations > 1 || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				case "VesselAuditEventType":
					SetupSyncVesselAuditEventType(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal the manytoone relation for the entity specified if available</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesselAttributeLookup":
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				case "VesselAuditEventType":
					DesetupSyncVesselAuditEventType(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets all related data objects, hence all entities directly related to this entity.</summary>
		/// <returns>A list of all related entities, by reference.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets all related data objects, hence all entities which are target of a RelatedEntity relation or which have a relation with this entity, either one way or two way, fully or not.</summary>
		/// <returns>A list of all related entities, fully or not.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vesselAttributeLookup!=null)
			{
				toReturn.Add(_vesselAttributeLookup);
			}
			if(_vesselAuditEventType!=null)
			{
				toReturn.Add(_vesselAuditEventType);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>A list with all entity collection member variables, by reference.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Gets the data of the member variables of this instance.</summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is not serialized once this entity is marked for deletion, so
				// the deserialized copy comes back without it.
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));
				info.AddValue("_vesselAuditEventType", (!this.MarkedForDeletion?_vesselAuditEventType:null));
			}
			base.GetObjectData(info, context);
		}

		
				/// <summary>Gets all the relations of this entity.</summary>
		/// <returns>A list with all the relations this entity has, by value. May not be NULL, but can be empty</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselEventAuditLogRelations().GetAllRelations();
		}
		
				/// <summary>Gets the relation info to fetch the related entity of type 'VesselAttributeLookup' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The fetch filter uses the current VlkIdLogSource; when it is null the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdLogSource));

			return bucket;
		}
		
				/// <summary>Gets the relation info to fetch the related entity of type 'VesselAuditEventType' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAuditEventType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselAuditEventTypeFields.VeaId, null, ComparisonOperator.Equal, this.VeaId));

			return bucket;
		}
				
		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEventAuditLogEntityFactory));
		}
		
		/// <summary>Adds the member collections queue to the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets from the queue specified the member entity collections it will work with. (so the queue is the input, the entity its member collections are the output).</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has a populated member collection</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collection queue, if the member entity collections are required for save based on relations</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">requiredQueue contains true/false per member entity collection if it's required and has to be processed</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets the related entities which are directly referenced using a RelatedEntity relation, for which
		/// the PK is present in the FK fields. This method is used internally and Action Queues. Not intended for direct usage.</summary>
		/// <returns>A dictionary with the contents depending on the state of the entity. Always valid, but can be empty.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);
			toReturn.Add("VesselAuditEventType", _vesselAuditEventType);
			return toReturn;
		}

		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Roleidentifier", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VeaId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VelEvent", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VelId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VelRefKey", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VelUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VelUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VelUpdatedUtc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdLogSource", fieldHashtable);
		}
						/// <summary>Removes the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the property-changed handler and clears the reference; resetFKFields also
			// clears VlkIdLogSource.
			this.PerformDesetupSyncRelatedEntity(_vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselEventAuditLogRelations.VesselAttributeLookupEntityUsingVlkIdLogSourceStatic, true, signalRelatedEntity, "VesselEventAuditLogs", resetFKFields, new int[] { (int)VesselEventAuditLogFieldIndex.VlkIdLogSource } );
			_vesselAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			// Skipping when the same instance is set avoids tearing down and rebuilding the sync,
			// which would reset VlkIdLogSource.
			if(_vesselAttributeLookup!=relatedEntity)
			{		
				// The old entity is detached first, with its foreign key reset, before the new one
				// is synced and supplies its key.
				DesetupSyncVesselAttributeLookup(true, true);
				_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselEventAuditLogRelations.VesselAttributeLookupEntityUsingVlkIdLogSourceStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity instance signals its property changed event.</summary>
		private void OnVesselAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vesselAuditEventType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselAuditEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_vesselAuditEventType, new PropertyChangedEventHandler( OnVesselAuditEventTypePropertyChanged ), "VesselAuditEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselEventAuditLogRelations.VesselAuditEventTypeEntityUsingVeaIdStatic, true, signalRelatedEntity, "VesselEventAuditLogs", resetFKFields, new int[] { (int)VesselEventAuditLogFieldIndex.VeaId } );
			_vesselAuditEventType = null;
		}
		
		/// <summary>setups the sync logic for member _vesselAuditEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAuditEventType(IEntityCore relatedEntity)
		{
			// Same identity check as for the lookup entity, protecting VeaId from a needless
			// reset.
			if(_vesselAuditEventType!=relatedEntity)
			{		
				DesetupSyncVesselAuditEventType(true, true);
				_vesselAuditEventType = (VesselAuditEventTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_vesselAuditEventType, new PropertyChangedEventHandler( OnVesselAuditEventTypePropertyChanged ), "VesselAuditEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselEventAuditLogRelations.VesselAuditEventTypeEntityUsingVeaIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity instance signals its property changed event.</summary>
		private void OnVesselAuditEventTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given; otherwise a fresh field set is created. Fields
			// must exist before InitClassMembers runs dependency injection.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		
		#region Custom Property Hashtable Setup

		/// <summary>Returns a new relations object for this entity.</summary>
		public static VesselEventAuditLogRelations Relations {
			get { return new VesselEventAuditLogRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
				
		/// <summary>Returns a prefetch path element which can be used by a IPrefetchPath object.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup
		{
			// Takes the first relation for the property; this relies on GetRelationsForField
			// returning one entry for this name.
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselAttributeLookupEntityFactory)))), (IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEventAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
				
		/// <summary>Returns a prefetch path element which can be used by a IPrefetchPath object.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselAuditEventType
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselAuditEventTypeEntityFactory)))), (IEntityRelation)GetRelationsForField("VesselAuditEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEventAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAuditEventTypeEntity, 0, null, null, null, null, "VesselAuditEventType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
				
				/// <summary>The custom properties for the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VesselEventAuditLogEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Don't use this property, it is for internal use only.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Don't use this property, it is for internal use only.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return VesselEventAuditLogEntity.FieldsCustomProperties;}
		}
		
		#endregion
		
				
		/// <summary>The Roleidentifier property of the Entity VesselEventAuditLog<br/><br/></summary>
		public virtual System.String Roleidentifier
		{
			get { return (System.String)GetValue((int)VesselEventAuditLogFieldIndex.Roleidentifier, true); }
			set { SetValue((int)VesselEventAuditLogFieldIndex.Roleidentifier, value); }
		}

		/// <summary>The Rowguid property of the Entity VesselEventAuditLog<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselEventAuditLogFieldIndex.Rowguid, true); }
			set { SetValue((int)VesselEventAuditLogFieldIndex.Rowguid, value); }
		}

		/// <summary>The VeaId property of the Entity VesselEventAuditLog<br/><br/></summary>
		public virtual System.String VeaId
		{
			get { return (System.String)GetValue((int)VesselEventAuditLogFieldIndex.VeaId, true); }
			set { SetValue((int)VesselEventAuditLogFieldIndex.VeaId, value); }
		}

		/// <summary>The VelEvent property of the Entity VesselEventAuditLog<br/><br/></summary>
		public virtual System.String VelEvent
		{
			get { return (System.String)GetValue((int)VesselEventAuditLogFieldIndex.VelEvent, true); }
			set { SetValue((int)VesselEventAuditLogFieldIndex.VelEvent, value); }
		}

		/// <summary>The VelId property of the Entity VesselEventAuditLog<br/><br/></summary>
		public virtual System.String VelId
		{
			get { return (System.String)GetValue((int)VesselEventAuditLogFieldIndex.VelId, true); }
			set { SetValue((int)VesselEventAuditLogFieldIndex.VelId, value); }
		}

		/// <summary>The VelRefKey property of the Entity VesselEventAuditLog<br/><br/></summary>
		public virtual System.String VelRefKey
		{
			get { return (System.String)GetValue((int)VesselEventAuditLogFieldIndex.VelRefKey, true); }
			set { SetValue((int)VesselEventAuditLogFieldIndex.VelRefKey, value); }
		}

		/// <summary>The VelUpdatedBy property of the Entity VesselEventAuditLog<br/><br/></summary>
		public virtual System.String VelUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselEventAuditLogFieldIndex.VelUpdatedBy, true); }
			set { SetValue((int)VesselEventAuditLogFieldIndex.VelUpdatedBy, value); }
		}

		/// <summary>The VelUpdatedOn property of the Entity VesselEventAuditLog<br/><br/></summary>
		public virtual System.DateTime VelUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesselEventAuditLogFieldIndex.VelUpdatedOn, true); }
			set { SetValue((int)VesselEventAuditLogFieldIndex.VelUpdatedOn, value); }
		}

		/// <summary>The VelUpdatedUtc property of the Entity VesselEventAuditLog<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> VelUpdatedUtc
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselEventAuditLogFieldIndex.VelUpdatedUtc, false); }
			set { SetValue((int)VesselEventAuditLogFieldIndex.VelUpdatedUtc, value); }
		}

		/// <summary>The VesId property of the Entity VesselEventAuditLog<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesselEventAuditLogFieldIndex.VesId, true); }
			set { SetValue((int)VesselEventAuditLogFieldIndex.VesId, value); }
		}

		/// <summary>The VlkIdLogSource property of the Entity VesselEventAuditLog<br/><br/></summary>
		public virtual System.String VlkIdLogSource
		{
			get { return (System.String)GetValue((int)VesselEventAuditLogFieldIndex.VlkIdLogSource, true); }
			set { SetValue((int)VesselEventAuditLogFieldIndex.VlkIdLogSource, value); }
		}


		/// <summary>Gets / sets related entity of type 'VesselAttributeLookupEntity' which has to be set using a fetch action earlier. If not set, it will return null.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get { return _vesselAttributeLookup; }
			set
			{
				// While deserializing, the sync is set up directly without the navigator logic,
				// because the other side of the relation may not be fully restored yet.
				if(this.IsDeserializing)
				{
					SetupSyncVesselAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselEventAuditLogs", "VesselAttributeLookup", _vesselAttributeLookup, true);
				}
			}
		}


		/// <summary>Gets / sets related entity of type 'VesselAuditEventTypeEntity' which has to be set using a fetch action earlier. If not set, it will return null.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual VesselAuditEventTypeEntity VesselAuditEventType
		{
			get { return _vesselAuditEventType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselAuditEventType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselEventAuditLogs", "VesselAuditEventType", _vesselAuditEventType, true);
				}
			}
		}


		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Returns true if this entity is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType {  get { return false; }}

		/// <summary>Gets the type of the entity, for use by the ORM framework.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEventAuditLogEntity; }
		}
		
		#region Custom Entity behavior code

		/// <summary>Called when the entity is de-serialized, is initialized and completely setup.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
        }

        public event EventHandler ValidationChanged;

        bool _isValid;

        /// <summary>
        /// ValidationChanged is raised only when the value actually flips, so repeated validations
        /// with the same outcome do not notify listeners.
        /// </summary>
        public bool IsValidEntity
        {
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;

                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }

            get { return _isValid; }
        }

        /// <summary>
        /// Runs every registered rule and records a field error for each non-empty message; the
        /// result reflects all accumulated field errors, including ones set earlier through
        /// SetRelatedEntityFieldError, not only the rules run now.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var item in _validationRules)
            {
                string result = item.Value();

                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(item.Key, result, false);
                    this.OnPropertyChanged(item.Key);
                }
            }

            //if the data error dictionary is null or empty then the item is valid.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

            return IsValidEntity;
        }

        /// <summary>
        /// Stamps audit fields by name suffix rather than by explicit field, so any field ending in
        /// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is covered; for this entity that matches
        /// VelUpdatedBy and VelUpdatedOn. Created fields are only touched while the entity is new,
        /// updated fields on every save.
        /// </summary>
        void SetAuditFields()
        {
            var userContext = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (string fieldName in this.Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // Unlike SetLogProperties, this path does not check the service or the
                        // current user for null, so saving without a resolvable user context
                        // throws here unless auditing is bypassed.
                        if (userContext.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = userContext.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Local time is used here, while SetLogProperties stamps VelUpdatedUtc
                        // with UTC, so the two timestamps on one row can differ by the server's
                        // offset.
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userContext.GetCurrentUser() != null && userContext.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = userContext.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                } 

            }
        }

        public bool ByPassAutoAuditing
        {
            get;
            set;
        }
		
		/// <summary>Called when the entity is about to be saved using SaveEntity and the transaction has been established. Can be used to synchronize field values, prior to save.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();


            // Audit stamping runs before validation so that rules checking the audit fields see
            // the values about to be written; setting ByPassAutoAuditing keeps whatever
            // VelUpdatedBy and VelUpdatedOn the caller assigned.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // A failed validation throws inside the save transaction, so nothing is written; the
            // message joins every field error on its own line, for example two failing fields give
            // the header followed by two lines.
            if (!ValidateThis())
            {
                StringBuilder errors = new StringBuilder();

                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var kv in this.DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(kv.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }


            // Key generation comes after validation, so an invalid new entity never consumes a
            // generated key.
            if (this.IsNew)
            {
                // A generated key is assigned only for a new entity with exactly one string
                // primary key field whose value is still null and which the key generator accepts
                // as a standard identifier; composite, non-string or already-set keys are left
                // untouched, so a caller-supplied VelId is never overwritten.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var key = primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = key;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets code outside the entity record an error on a field and notify bound views, which
        /// then counts against validity in the next ValidateThis.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
		
		/// <summary>Member names class. Can be used in custom code to reference member names which are not available in code otherwise.</summary>
		public static class MemberNames
		{
			/// <summary>Member name VesselAttributeLookup</summary>
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";
			/// <summary>Member name VesselAuditEventType</summary>
			public static readonly string VesselAuditEventType = "VesselAuditEventType";

		}

		#endregion
	}
}
