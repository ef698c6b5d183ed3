using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'WeeklyMinuteAuditEventLog'.<br/><br/></summary>
	[Serializable]
	public class WeeklyMinuteAuditEventLogEntity : CommonEntityBase
	{
		private VesselEntity _vessel;
		private WeeklyMinuteAuditEventTypeEntity _weeklyMinuteAuditEventType;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;


		/// <summary>Sets the properties.</summary>
		/// <param name="wmnId">The WMN identifier.</param>
		/// <param name="vesselId">The vessel identifier.</param>
		/// <param name="eventId">The event identifier.</param>
		/// <param name="statusId">The status identifier.</param>
		/// <param name="description">The description.</param>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		public void SetLogProperties(string wmnId, string vesselId, string eventId, string statusId, string description, string oldValue, string newValue)
		{
			WmnId = wmnId;
			VesId = vesselId;
			WaeId = eventId;
			WmlNewValue = newValue;
			WmlOldValue = oldValue;
			VlkNewStatusId = statusId;
			WmlUpdatedUtc = DateTime.UtcNow;
			WmlDescription = description;

			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Without the context user service the entry is still filled, just without a role.
			if (contextUserService != null)
			{
				var user = contextUserService.GetCurrentUser();
				if (user != null && user.Roles != null && user.Roles.Any())
				{
					// Uses the primary role when it has a non-blank id, otherwise the first role
					// in the list. A user with no roles, or no current user, leaves RoleIdentifier
					// unchanged.
					RoleIdentifier = user.PrimaryRole != null && !string.IsNullOrWhiteSpace(user.PrimaryRole.RoleId) ? user.PrimaryRole.RoleId : user.Roles[0].RoleId;
				}
			}
		}

		/// <summary>
		/// Fills the custom-property tables once per type, before any instance or the static
		/// accessors read them.
		/// </summary>
		static WeeklyMinuteAuditEventLogEntity()
		{
			SetupCustomPropertyHashtables();
		}



		#region Class Constructors

		/// <summary>Initializes a new instance of the <see cref="WeeklyMinuteAuditEventLogEntity"/> class.</summary>
		public WeeklyMinuteAuditEventLogEntity()
			: base("WeeklyMinuteAuditEventLogEntity")
		{
			// A parameterless instance starts as a new entity with fresh fields and no validator,
			// so a save inserts it.
			InitClassEmpty(null, null);
		}
		/// <summary>Initializes a new instance of the <see cref="WeeklyMinuteAuditEventLogEntity"/> class.</summary>
		/// <param name="fields">Fields of this entity</param>
		public WeeklyMinuteAuditEventLogEntity(IEntityFields2 fields)
			: base("WeeklyMinuteAuditEventLogEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary>Initializes a new instance of the <see cref="WeeklyMinuteAuditEventLogEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this WeeklyMinuteAuditEventLogEntity</param>
		public WeeklyMinuteAuditEventLogEntity(IValidator validator)
			: base("WeeklyMinuteAuditEventLogEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary>Initializes a new instance of the <see cref="WeeklyMinuteAuditEventLogEntity"/> class.</summary>
		/// <param name="wmlId">PK value for WeeklyMinuteAuditEventLog which data should be fetched into this WeeklyMinuteAuditEventLog object</param>
		public WeeklyMinuteAuditEventLogEntity(System.String wmlId)
			: base("WeeklyMinuteAuditEventLogEntity")
		{
			// Only the key is set here; the other fields stay empty until a fetch fills them.
			InitClassEmpty(null, null);
			this.WmlId = wmlId;
		}
		/// <summary>Initializes a new instance of the <see cref="WeeklyMinuteAuditEventLogEntity"/> class.</summary>
		/// <param name="wmlId">PK value for WeeklyMinuteAuditEventLog which data should be fetched into this WeeklyMinuteAuditEventLog object</param>
		/// <param name="validator">The custom validator object for this WeeklyMinuteAuditEventLogEntity</param>
		public WeeklyMinuteAuditEventLogEntity(System.String wmlId, IValidator validator)
			: base("WeeklyMinuteAuditEventLogEntity")
		{
			InitClassEmpty(validator, null);
			this.WmlId = wmlId;
		}
		
		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected WeeklyMinuteAuditEventLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule set starts empty after deserialization; rules are not part of the
			// serialized data.
			_validationRules = new Dictionary<string, Func<string>>();

			// Related entities are read only when serialization is not in Fast mode. This must
			// match GetObjectData, which writes the "_vessel" and "_weeklyMinuteAuditEventType"
			// entries under the same condition and with the same names.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					// The AfterSave handler is hooked again so that saving the restored vessel
					// still pushes its key into VesId.
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_weeklyMinuteAuditEventType = (WeeklyMinuteAuditEventTypeEntity)info.GetValue("_weeklyMinuteAuditEventType", typeof(WeeklyMinuteAuditEventTypeEntity));
				if(_weeklyMinuteAuditEventType!=null)
				{
					_weeklyMinuteAuditEventType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Runs after both related entities are restored, so the fixup sees the complete
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion


		/// <inheritdoc />
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Writing a foreign key field directly detaches the cached related entity without
			// resetting the key. This way the value just written is not overwritten, and the
			// navigator no longer points at an entity with a different key.
			switch((WeeklyMinuteAuditEventLogFieldIndex)fieldIndex)
			{
				case WeeklyMinuteAuditEventLogFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case WeeklyMinuteAuditEventLogFieldIndex.WaeId:
					DesetupSyncWeeklyMinuteAuditEventType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
	
		/// <inheritdoc />
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "WeeklyMinuteAuditEventType":
					this.WeeklyMinuteAuditEventType = (WeeklyMinuteAuditEventTypeEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <inheritdoc />
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>returns the RelationCollection relations that relate this entity's fields fieldname with other entity's fields</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Unknown names yield an empty collection, not null. The prefetch paths below index
			// [0], so they depend on "Vessel" and "WeeklyMinuteAuditEventType" each returning
			// exactly one relation.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Vessel":
					toReturn.Add(WeeklyMinuteAuditEventLogEntity.Relations.VesselEntityUsingVesId);
					break;
				case "WeeklyMinuteAuditEventType":
					toReturn.Add(WeeklyMinuteAuditEventLogEntity.Relations.WeeklyMinuteAuditEventTypeEntityUsingWaeId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <inheritdoc />
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist here, so the answer comes entirely from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName));
		}

		/// <inheritdoc />
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "WeeklyMinuteAuditEventType":
					SetupSyncWeeklyMinuteAuditEventType(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <inheritdoc />
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vessel":
					// The other side already initiated the unlink, so it is not signalled back,
					// but the foreign key field is reset to match the now-empty navigator.
					DesetupSyncVessel(false, true);
					break;
				case "WeeklyMinuteAuditEventType":
					DesetupSyncWeeklyMinuteAuditEventType(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Determines whether this entity has a many-to-one relation with the specified.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entry, so no entity is saved after it on its account.
			List<IEntity2> toReturn = new List<IEntity2>();
	
			return toReturn;
		}

		/// <summary> Determines whether this entity has a one-to-one or many-to-one related entity, of the specified.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The vessel and event type must be saved before this entry, because their keys fill
			// VesId and WaeId.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_weeklyMinuteAuditEventType!=null)
			{
				toReturn.Add(_weeklyMinuteAuditEventType);
			}
			return toReturn;
		}

		/// <summary>Collects the member entity collections associated with this Entity type, stores them in a list and returns them.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
	
			return toReturn;
		}

		/// <summary>Adds the related entities to the serialization info.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so the
				// deleted entry does not carry them along.
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_weeklyMinuteAuditEventType", (!this.MarkedForDeletion?_weeklyMinuteAuditEventType:null));
			}
			base.GetObjectData(info, context);
		}

		/// <inheritdoc />
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new WeeklyMinuteAuditEventLogRelations().GetAllRelations();
		}

		/// <summary>Retrieves the related entities of type 'VesselEntity', using a relation of type 'n:1'.</summary>
		/// <returns>A filter instance with the expressions which select the instances which are related to this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the current VesId. A null VesId gives a filter comparing against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'WeeklyMinuteAuditEventTypeEntity', using a relation of type 'n:1'.</summary>
		/// <returns>A filter instance with the expressions which select the instances which are related to this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWeeklyMinuteAuditEventType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the current WaeId, with the same null handling as the vessel filter.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WeeklyMinuteAuditEventTypeFields.WaeId, null, ComparisonOperator.Equal, this.WaeId));
			return bucket;
		}


		/// <inheritdoc />
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(WeeklyMinuteAuditEventLogEntityFactory));
		}

		/// <summary>Adds the member collections which are on the levels 0 through specified level to the queue specified. </summary>
		/// <param name="collectionsQueue">The queue to add the member collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the queue specified the member collections which are on the levels 0 through specified level. </summary>
		/// <param name="collectionsQueue">The queue to get the member collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets a value indicating whether this instance has populated member entity collections.</summary>
		/// <value>
		/// 	<c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </value>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// This entity has no member collections, so only the base answer counts.
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue for the passed in level. After that, it will call CreateTrees for all EntityCollections
		/// stored in this queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">A queue containing boolean values, with the same number of it as entity collections in the collectionsQueue, and the values are true
		/// if to create a container for the entity collection at the same position in the collectionsqueue, or false if not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Creates new <see cref="T:Dictionary{String,Object}"/> and populates that with all <see cref="IEntityRelation"/> objects
		/// of the target entity type, which are related with this entity diveded in two groups
		/// n:1 and 1:1, and 1:n. </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both entries are always present, with a null value when the relation is not loaded.
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("WeeklyMinuteAuditEventType", _weeklyMinuteAuditEventType);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so overrides of
			// OnInitClassMembersComplete can use injected members.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every mapped field gets its own empty table, so a lookup by field name finds an
			// entry rather than failing.
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkNewStatusId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WaeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WmlCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WmlCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WmlDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WmlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WmlNewValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WmlOldValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WmlUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WmlUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WmlUpdatedUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WmnId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticWeeklyMinuteAuditEventLogRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "WeeklyMinuteAuditEventLogs", resetFKFields, new int[] { (int)WeeklyMinuteAuditEventLogFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Assigning the same instance again returns early. Detaching and re-attaching would
			// otherwise reset VesId and send needless change notifications.
			if(_vessel==relatedEntity)
			{
				return;
			}		
			// The old vessel is detached first, signalled and with its foreign key reset, so it
			// drops this entry from its collection before the new one is attached.
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticWeeklyMinuteAuditEventLogRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
		}
		
		
		/// <summary>Handles property change notifications which need sync logic for member _vessel</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnVesselPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No vessel property needs mirroring into this entity, so every change is ignored.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _weeklyMinuteAuditEventType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncWeeklyMinuteAuditEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _weeklyMinuteAuditEventType, new PropertyChangedEventHandler( OnWeeklyMinuteAuditEventTypePropertyChanged ), "WeeklyMinuteAuditEventType", StaticWeeklyMinuteAuditEventLogRelations.WeeklyMinuteAuditEventTypeEntityUsingWaeIdStatic, true, signalRelatedEntity, "WeeklyMinuteAuditEventLogs", resetFKFields, new int[] { (int)WeeklyMinuteAuditEventLogFieldIndex.WaeId } );		
			_weeklyMinuteAuditEventType = null;
		}
		
		/// <summary>setups the sync logic for member _weeklyMinuteAuditEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWeeklyMinuteAuditEventType(IEntityCore relatedEntity)
		{
			if(_weeklyMinuteAuditEventType==relatedEntity)
			{
				return;
			}		
			// The old event type is detached first with its foreign key reset, so the WaeId it
			// contributed does not stay behind.
			DesetupSyncWeeklyMinuteAuditEventType(true, true);
			_weeklyMinuteAuditEventType = (WeeklyMinuteAuditEventTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _weeklyMinuteAuditEventType, new PropertyChangedEventHandler( OnWeeklyMinuteAuditEventTypePropertyChanged ), "WeeklyMinuteAuditEventType", StaticWeeklyMinuteAuditEventLogRelations.WeeklyMinuteAuditEventTypeEntityUsingWaeIdStatic, true, new string[] { } );
		}
		
		
		/// <summary>Handles property change notifications which need sync logic for member _weeklyMinuteAuditEventType</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnWeeklyMinuteAuditEventTypePropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No event type property needs mirroring into this entity, so every change is ignored.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this WeeklyMinuteAuditEventLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before the fields exist and OnInitialized after the members are
			// set up. Overrides must not read fields in the first.
			OnInitializing();

			// Passed-in fields are used as they are; only a null argument makes a fresh field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		#region Custom Entity code
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static WeeklyMinuteAuditEventLogRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new WeeklyMinuteAuditEventLogRelations(); }
		}
		/// <summary>Type hashtable which contains custom properties for this entity</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		/// <summary>Prefetch Path Element - Gets a prefetch path element which can be used to build up an prefetch path</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WeeklyMinuteAuditEventLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Prefetch Path Element - Gets a prefetch path element which can be used to build up an prefetch path</summary>
		public static IPrefetchPathElement2 PrefetchPathWeeklyMinuteAuditEventType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WeeklyMinuteAuditEventTypeEntityFactory))), (IEntityRelation)GetRelationsForField("WeeklyMinuteAuditEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WeeklyMinuteAuditEventLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WeeklyMinuteAuditEventTypeEntity, 0, null, null, null, null, "WeeklyMinuteAuditEventType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		#region Custom Properties

		/// <inheritdoc/>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return WeeklyMinuteAuditEventLogEntity.CustomProperties;}
		}
		#endregion
		#region Fields Custom Properties
		/// <summary>Type hashtable which contains custom properties for the fields of this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		/// <inheritdoc/>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return WeeklyMinuteAuditEventLogEntity.FieldsCustomProperties;}
		}
		#endregion



		#endregion

		#region Custom Entity code
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;
		#endregion

		/// <summary>Gets or sets the RoleIdentifier field. 
		/// <br/><br/></summary>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)WeeklyMinuteAuditEventLogFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)WeeklyMinuteAuditEventLogFieldIndex.RoleIdentifier, value); }
		}

		/// <summary>Gets or sets the Rowguid field. Mapped on target field 'rowguid'.<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)WeeklyMinuteAuditEventLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)WeeklyMinuteAuditEventLogFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets or sets the VesId field. 
		/// <br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)WeeklyMinuteAuditEventLogFieldIndex.VesId, true); }
			set	{ SetValue((int)WeeklyMinuteAuditEventLogFieldIndex.VesId, value); }
		}

		/// <summary>Gets or sets the VlkNewStatusId field. 
		/// <br/><br/></summary>
		public virtual System.String VlkNewStatusId
		{
			get { return (System.String)GetValue((int)WeeklyMinuteAuditEventLogFieldIndex.VlkNewStatusId, true); }
			set	{ SetValue((int)WeeklyMinuteAuditEventLogFieldIndex.VlkNewStatusId, value); }
		}

		/// <summary>Gets or sets the WaeId field. 
		/// <br/><br/></summary>
		public virtual System.String WaeId
		{
			get { return (System.String)GetValue((int)WeeklyMinuteAuditEventLogFieldIndex.WaeId, true); }
			set	{ SetValue((int)WeeklyMinuteAuditEventLogFieldIndex.WaeId, value); }
		}

		/// <summary>Gets or sets the WmlCreatedBy field. 
		/// <br/><br/></summary>
		public virtual System.String WmlCreatedBy
		{
			get { return (System.String)GetValue((int)WeeklyMinuteAuditEventLogFieldIndex.WmlCreatedBy, true); }
			set	{ SetValue((int)WeeklyMinuteAuditEventLogFieldIndex.WmlCreatedBy, value); }
		}

		/// <summary>Gets or sets the WmlCreatedOn field. 
		/// <br/><br/></summary>
		public virtual System.DateTime WmlCreatedOn
		{
			get { return (System.DateTime)GetValue((int)WeeklyMinuteAuditEventLogFieldIndex.WmlCreatedOn, true); }
			set	{ SetValue((int)WeeklyMinuteAuditEventLogFieldIndex.WmlCreatedOn, value); }
		}

		/// <summary>Gets or sets the WmlDescription field. 
		/// <br/><br/></summary>
		public virtual System.String WmlDescription
		{
			get { return (System.String)GetValue((int)WeeklyMinuteAuditEventLogFieldIndex.WmlDescription, true); }
			set	{ SetValue((int)WeeklyMinuteAuditEventLogFieldIndex.WmlDescription, value); }
		}

		/// <summary>Gets or sets the WmlId field. 
		/// <br/><br/></summary>
		public virtual System.String WmlId
		{
			get { return (System.String)GetValue((int)WeeklyMinuteAuditEventLogFieldIndex.WmlId, true); }
			set	{ SetValue((int)WeeklyMinuteAuditEventLogFieldIndex.WmlId, value); }
		}

		/// <summary>Gets or sets the WmlNewValue field. 
		/// <br/><br/></summary>
		public virtual System.String WmlNewValue
		{
			get { return (System.String)GetValue((int)WeeklyMinuteAuditEventLogFieldIndex.WmlNewValue, true); }
			set	{ SetValue((int)WeeklyMinuteAuditEventLogFieldIndex.WmlNewValue, value); }
		}

		/// <summary>Gets or sets the WmlOldValue field. 
		/// <br/><br/></summary>
		public virtual System.String WmlOldValue
		{
			get { return (System.String)GetValue((int)WeeklyMinuteAuditEventLogFieldIndex.WmlOldValue, true); }
			set	{ SetValue((int)WeeklyMinuteAuditEventLogFieldIndex.WmlOldValue, value); }
		}

		/// <summary>Gets or sets the WmlUpdatedBy field. 
		/// <br/><br/></summary>
		public virtual System.String WmlUpdatedBy
		{
			get { return (System.String)GetValue((int)WeeklyMinuteAuditEventLogFieldIndex.WmlUpdatedBy, true); }
			set	{ SetValue((int)WeeklyMinuteAuditEventLogFieldIndex.WmlUpdatedBy, value); }
		}

		/// <summary>Gets or sets the WmlUpdatedOn field. 
		/// <br/><br/></summary>
		public virtual System.DateTime WmlUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)WeeklyMinuteAuditEventLogFieldIndex.WmlUpdatedOn, true); }
			set	{ SetValue((int)WeeklyMinuteAuditEventLogFieldIndex.WmlUpdatedOn, value); }
		}

		/// <summary>Gets or sets the WmlUpdatedUtc field. Mapped on target field 'WMLUpdatedUtc'.<br/><br/></summary>
		public virtual System.DateTime WmlUpdatedUtc
		{
			get { return (System.DateTime)GetValue((int)WeeklyMinuteAuditEventLogFieldIndex.WmlUpdatedUtc, true); }
			set	{ SetValue((int)WeeklyMinuteAuditEventLogFieldIndex.WmlUpdatedUtc, value); }
		}

		/// <summary>Gets or sets the WmnId field. 
		/// <br/><br/></summary>
		public virtual System.String WmnId
		{
			get { return (System.String)GetValue((int)WeeklyMinuteAuditEventLogFieldIndex.WmnId, true); }
			set	{ SetValue((int)WeeklyMinuteAuditEventLogFieldIndex.WmnId, value); }
		}




		/// <summary>Gets or sets the related VesselEntity instance
		/// <br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				// While deserializing, the navigator is wired directly. The graph is being rebuilt
				// from both ends, and going through the navigator logic would signal half-restored
				// entities.
				if(base.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					// The navigator keeps the vessel's WeeklyMinuteAuditEventLogs collection and
					// VesId in step with the assignment; assigning null unlinks both.
					SetSingleRelatedEntityNavigator(value, "WeeklyMinuteAuditEventLogs", "Vessel", _vessel, true);
				}
			}
		}

		/// <summary>Gets or sets the related WeeklyMinuteAuditEventTypeEntity instance
		/// <br/><br/></summary>
		[Browsable(false)]
		public virtual WeeklyMinuteAuditEventTypeEntity WeeklyMinuteAuditEventType
		{
			get { return _weeklyMinuteAuditEventType; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncWeeklyMinuteAuditEventType(value);
				}
				else
				{
					// Keeps the event type's WeeklyMinuteAuditEventLogs collection and WaeId in
					// step with the assignment.
					SetSingleRelatedEntityNavigator(value, "WeeklyMinuteAuditEventLogs", "WeeklyMinuteAuditEventType", _weeklyMinuteAuditEventType, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>Gets a value indicating whether this instance is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Gets the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get	{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WeeklyMinuteAuditEventLogEntity; }
		}

		/// <summary>Invoked when initialize the entity has finished.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Subscribers are told only when IsValidEntity actually changes.
		/// </summary>
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					// ValidationChanged is raised only when the flag actually flips. Setting the
					// same value twice raises it once.
					if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when the field passes. A failing
			// rule stores its text under the rule's key and raises PropertyChanged for that key so
			// bound views refresh.
			foreach (var item in _validationRules)
			{
				var result = item.Value();

				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(item.Key, result, false);
					OnPropertyChanged(item.Key);
				}
			}

			// The entity is valid only when no field holds an error. This includes errors from
			// earlier calls, because ValidateThis only adds errors and never clears them.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps the audit columns by matching field-name suffixes. For this entity that means
		/// WmlCreatedBy and WmlCreatedOn on the first save only, and WmlUpdatedBy and WmlUpdatedOn
		/// on every save. WmlUpdatedUtc does not end in "UpdatedOn", so it is not touched here;
		/// SetLogProperties sets it.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			var fieldnames = this.Fields.GetFieldNames();
			var currentUser = contextUserService.GetCurrentUser();

			foreach (var fieldname in fieldnames)
			{
				if (this.IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps whatever value it
						// already had.
						if (currentUser != null && currentUser.UserId != null)
						{
							this.Fields[fieldname].CurrentValue = currentUser.UserId;
						}
					}
					if (fieldname.EndsWith("CreatedOn"))
					{
						// Local time is used here, while SetLogProperties stamps WmlUpdatedUtc in
						// UTC. The two columns therefore differ by the server's UTC offset.
						this.Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}

				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (currentUser != null && currentUser.UserId != null)
					{
						this.Fields[fieldname].CurrentValue = currentUser.UserId;
					}
				}
				if (fieldname.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, saves keep the created and updated values already on the entity.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it changes is in place before auditing and
			// validation.
			base.OnBeforeEntitySave();

			// ByPassAutoAuditing skips only the stamping, so caller-supplied created and updated
			// values are saved as given.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs on every save, even when ByPassAutoAuditing is set.
			if (!this.ValidateThis())
			{
				var errorMessage = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(error.Value);
					}
				}

				// Save is aborted here, after the audit fields were stamped but before any key is
				// generated. The message lists every field error held by the entity, one per line,
				// including errors set earlier through SetRelatedEntityFieldError.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage.ToString(), this);
			}

			// A key is filled in only for a new entity with exactly one string key field whose
			// value is still null. An empty string counts as a value and is kept. The key
			// generator decides whether this entity uses its standard identifier form; if not, the
			// key stays null.
			if (IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);

								this.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets a caller record an error against any field name, including one no rule covers. The
		/// error remains until cleared elsewhere and makes the next ValidateThis fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}




		/// <summary>Member names class to be used for databinding, Contains a static string for every model object property.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name WeeklyMinuteAuditEventType</summary>
			public static readonly string WeeklyMinuteAuditEventType = "WeeklyMinuteAuditEventType";
		}
	}
}
