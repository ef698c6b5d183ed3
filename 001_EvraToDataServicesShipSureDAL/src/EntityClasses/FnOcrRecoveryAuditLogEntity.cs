using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FnOcrRecoveryAuditLog'.<br/><br/></summary>
	[Serializable]
	public class FnOcrRecoveryAuditLogEntity : CommonEntityBase
	{
		private FnOcrRecoveryAuditEventTypeEntity _fnOcrRecoveryAuditEventType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

        /// <summary>
        /// Fills in one audit log row for an event on the record identified by fcrId. Nothing is
        /// saved here. The values are written when the entity is persisted, and a later save may
        /// overwrite SrlUpdatedBy through automatic auditing.
        /// </summary>
        public void SetLogProperties(string fcrId, string actionChanges, OCRRecoveryAuditEventType eventId)
        {
            // Every lookup is null-guarded, so when no user service or no current user is
            // available, the event, record id, event type and UTC time are still recorded and only
            // the user and role stay unset.
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            if (contextUserService != null) {
                var user = contextUserService.GetCurrentUser();
                if (user != null) {
                    this.SrlUpdatedBy = user.UserId;
                    if ((user.Roles != null) && user.Roles.Any()) {
                        // The primary role's id is preferred. When that id is null, the first role
                        // in the list is used instead. Any() guarantees that Roles[0] exists.
                        // PrimaryRole itself is dereferenced without a null check.
                        this.RoleIdentifier = (user.PrimaryRole.RoleId == null) ? user.Roles[0].RoleId : user.PrimaryRole.RoleId;
                    }
                }
            }
            this.SrlEvent = actionChanges;
            this.FcrId = fcrId;
            // The enum value is turned into its key through EnumsHelper. SreId is an NChar(2)
            // column and the foreign key to the event type entity, so the key has to fit two
            // characters and match an existing event type row.
            this.SreId = EnumsHelper.GetKeyValue(eventId);
            // UTC time is stored here. SetAuditFields fills SrlUpdatedOn in local time on save
            // unless auditing is bypassed.
            this.SrlUpdatedUtc = DateTime.UtcNow;
        }

		/// <summary>
		/// The custom property tables are static and built once per type. Each field gets an empty
		/// dictionary, so a lookup by field name finds an entry instead of a missing key.
		/// </summary>
		static FnOcrRecoveryAuditLogEntity()
		{
			SetupCustomPropertyHashtables();
		}
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> Initializes a new instance of the <see cref="FnOcrRecoveryAuditLogEntity"/> class.</summary>
		public FnOcrRecoveryAuditLogEntity() : base("FnOcrRecoveryAuditLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="FnOcrRecoveryAuditLogEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FnOcrRecoveryAuditLogEntity(IEntityFields2 fields) : base("FnOcrRecoveryAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="FnOcrRecoveryAuditLogEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this FnOcrRecoveryAuditLogEntity</param>
		public FnOcrRecoveryAuditLogEntity(IValidator validator) : base("FnOcrRecoveryAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="FnOcrRecoveryAuditLogEntity"/> class.</summary>
		/// <param name="srlId">PK value for FnOcrRecoveryAuditLog which data should be fetched into this FnOcrRecoveryAuditLog object</param>
		public FnOcrRecoveryAuditLogEntity(System.String srlId) : base("FnOcrRecoveryAuditLogEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only fills the field. No fetch happens here.
			this.SrlId = srlId;
		}

		/// <summary> Initializes a new instance of the <see cref="FnOcrRecoveryAuditLogEntity"/> class.</summary>
		/// <param name="srlId">PK value for FnOcrRecoveryAuditLog which data should be fetched into this FnOcrRecoveryAuditLog object</param>
		/// <param name="validator">The custom validator object for this FnOcrRecoveryAuditLogEntity</param>
		public FnOcrRecoveryAuditLogEntity(System.String srlId, IValidator validator) : base("FnOcrRecoveryAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			this.SrlId = srlId;
		}
		
		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FnOcrRecoveryAuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run on the deserialization path, so the rule dictionary is
			// recreated here. Without it ValidateThis would throw on a deserialized entity.
			this._validationRules = new Dictionary<string, Func<string>>();
			// Under Fast optimization the related event type is not serialized; see GetObjectData.
			// Reading it would then fail, so both sides have to use the same optimization setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fnOcrRecoveryAuditEventType = (FnOcrRecoveryAuditEventTypeEntity)info.GetValue("_fnOcrRecoveryAuditEventType", typeof(FnOcrRecoveryAuditEventTypeEntity));
				if(_fnOcrRecoveryAuditEventType!=null)
				{
					// The AfterSave handler on the related entity has to be reattached after
					// deserialization, because event subscriptions are not serialized.
					_fnOcrRecoveryAuditEventType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed value.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FnOcrRecoveryAuditLogFieldIndex)fieldIndex)
			{
				case FnOcrRecoveryAuditLogFieldIndex.SreId:
					// Changing SreId directly breaks the link to the event type entity already
					// loaded, so the navigator no longer points to a row that the key does not
					// match.
					DesetupSyncFnOcrRecoveryAuditEventType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entities for the navigator properties. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FnOcrRecoveryAuditEventType":
					FnOcrRecoveryAuditEventType = (FnOcrRecoveryAuditEventTypeEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;

			}
		}

		/// <summary>Gets the relations which are in the specified field of the entity.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the relations available for that field </returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the list of relations which are available for the field specified. Only one to one relations will be returned.
		/// Returns a relation set for fields which hold a 1:1 related foreign key. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations for the field which could be fetched related.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "FnOcrRecoveryAuditEventType":
					toReturn.Add(Relations.FnOcrRecoveryAuditEventTypeEntityUsingSreId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Determines whether the entity has a one-way relation set with the entity property specified</summary>
		/// <param name="propertyName">Value which value should be tested.</param>
		/// <returns>true if the related entity set with the entity property specified is a one way relation</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field the relation property mapped on.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FnOcrRecoveryAuditEventType":
					SetupSyncFnOcrRecoveryAuditEventType(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property, which is the opposite of SetRelatedEntity.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity</param>
		/// <param name="fieldName">Name of the field the relation property mapped on.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal the other end (if available) of this relation.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FnOcrRecoveryAuditEventType":
					DesetupSyncFnOcrRecoveryAuditEventType(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entity references which reference the current entity (with dependency constraint met). This means we
		/// build here a list of entities which depend on the current entity.</summary>
		/// <returns>A list of all depending entities, or an empty list if no depending entities are found.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entity references which reference the current entity (with dependency constraint met). This means we
		/// build here a list of entities which are depending on this entity. </summary>
		/// <returns>A list of all dependent entities, or an empty list if no dependent entities are found.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_fnOcrRecoveryAuditEventType!=null)
			{
				toReturn.Add(_fnOcrRecoveryAuditEventType);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all EntityCollections (as IEntityCollection2) which are referenced by this entity and which require
		/// persistence in the up-down direction as EntityCollections are in a 1:m relation. (list may be empty)</summary>
		/// <returns>A list of all referenced EntityCollections   (as IEntityCollection2) which require persistence.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		/// <summary>Implementation of the GetObjectData function. This function is used by the .NET framework during the serialization process.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes a null reference, so the related event
				// type is not carried along with a row that is being deleted.
				info.AddValue("_fnOcrRecoveryAuditEventType", (!this.MarkedForDeletion?_fnOcrRecoveryAuditEventType:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the FnOcrRecoveryAuditLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FnOcrRecoveryAuditLogRelations().GetAllRelations();
		}

		/// <summary>Remotely retrieves and sets the related entity of type 'FnOcrRecoveryAuditEventType' to this entity using a relation on the FK fields</summary>
		/// <returns>Provided IPredicateExpression (should be empty)</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFnOcrRecoveryAuditEventType()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Builds a filter that fetches the event type whose key equals this row's SreId.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(FnOcrRecoveryAuditEventTypeFields.SreId, null, ComparisonOperator.Equal, this.SreId));
			return toReturn;
		}


		/// <summary>Creates a new entity factory instance which is used to create an entity.</summary>
		/// <returns>A new entity factory</returns>
		protected override IEntityFactory2 CreateEntityFactory() 
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FnOcrRecoveryAuditLogEntityFactory));
		}

		/// <summary>Adds the member entity collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue (Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue (collectionsQueue);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets a value indicating if the entity has Populated member entity collections</summary>
		/// <returns>true if the entity has Populated member entity collections, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}

		/// <summary>
		/// Create the member entity collection queues
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue (Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue (collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a data structure with all related data (including related entities of this entity and related entities of the related entities).
		/// Used in entity projections to get the related data for transformation to the final projected entities. </summary>
		/// <returns>Hashtable with reflection info compatible related entities, referenced by property name, including their subtree, which are related to this entity, recursive structure</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("FnOcrRecoveryAuditEventType", _fnOcrRecoveryAuditEventType);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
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
			_fieldsCustomProperties.Add("FcrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SreId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SrlEvent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SrlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SrlUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SrlUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SrlUpdatedUtc", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _fnOcrRecoveryAuditEventType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFnOcrRecoveryAuditEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity(_fnOcrRecoveryAuditEventType, new PropertyChangedEventHandler(OnFnOcrRecoveryAuditEventTypePropertyChanged), "FnOcrRecoveryAuditEventType", StaticFnOcrRecoveryAuditLogRelations.FnOcrRecoveryAuditEventTypeEntityUsingSreIdStatic, true, signalRelatedEntity, "FnOcrRecoveryAuditLogs", resetFKFields, new int[] { (int)FnOcrRecoveryAuditLogFieldIndex.SreId } );
			_fnOcrRecoveryAuditEventType = null;
		}
		
		/// <summary>setups the sync logic for member _fnOcrRecoveryAuditEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFnOcrRecoveryAuditEventType(IEntityCore relatedEntity)
		{
			if(_fnOcrRecoveryAuditEventType!=relatedEntity)
			{		
				// The old related entity is unlinked and its foreign key field is reset before the
				// new one is attached. The identity check before it keeps the same instance from
				// being unlinked and relinked.
				DesetupSyncFnOcrRecoveryAuditEventType(true, true);
				_fnOcrRecoveryAuditEventType = (FnOcrRecoveryAuditEventTypeEntity)relatedEntity;
				PerformSetupSyncRelatedEntity(_fnOcrRecoveryAuditEventType, new PropertyChangedEventHandler(OnFnOcrRecoveryAuditEventTypePropertyChanged), "FnOcrRecoveryAuditEventType", StaticFnOcrRecoveryAuditLogRelations.FnOcrRecoveryAuditEventTypeEntityUsingSreIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events on member FnOcrRecoveryAuditEventType. These events are raised when a property (of type Entity) is changed.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnFnOcrRecoveryAuditEventTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FnOcrRecoveryAuditLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is given, a fresh field set is created, so the entity always
			// has a field set after construction.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		/// <summary>Gets the relations factory.</summary>
		public static FnOcrRecoveryAuditLogRelations Relations
		{
			get { return new FnOcrRecoveryAuditLogRelations(); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FnOcrRecoveryAuditEventType'.</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathFnOcrRecoveryAuditEventType
		{
			get
			{
				// Index 0 is valid because GetRelationsForField always returns exactly one
				// relation for this field name.
				return new PrefetchPathElement2((IEntityCollection2) (new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FnOcrRecoveryAuditEventTypeEntityFactory)))),
					(IEntityRelation)GetRelationsForField("FnOcrRecoveryAuditEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnOcrRecoveryAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnOcrRecoveryAuditEventTypeEntity, 0, null, null, null, null, "FnOcrRecoveryAuditEventType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <returns>A Dictionary with custom properties, or null if none</returns>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets the custom properties.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary>Gets the custom field properties for this entity type</summary>
		/// <returns>A Dictionary with field names as key and its custom properties as dictionary value, or null if none</returns>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>Gets the custom fields properties.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }
		
		/// <summary>Represents the navigator which is mapped onto the association 'FnOcrRecoveryAuditLog.FnOcrRecoveryAuditEventType - FnOcrRecoveryAuditEventType.FnOcrRecoveryAuditLogs (m:1)'</summary>
		[Browsable(false)]
		public virtual FnOcrRecoveryAuditEventTypeEntity FnOcrRecoveryAuditEventType
		{
			get { return _fnOcrRecoveryAuditEventType; }
			set	
			{ 
				// During deserialization the link is rebuilt directly instead of going through the
				// navigator setter, so the other side of the relation is not signalled.
				if(IsDeserializing)
				{
					SetupSyncFnOcrRecoveryAuditEventType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FnOcrRecoveryAuditLogs", "FnOcrRecoveryAuditEventType", _fnOcrRecoveryAuditEventType, true); 
				}
			}
		}
		
		/// <summary>The FcrId property of the Entity FnOcrRecoveryAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOcrRecoveryAuditLog"."FcrId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32767.</remarks>
		public virtual System.String FcrId
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryAuditLogFieldIndex.FcrId, true); }
			set	{ SetValue((int)FnOcrRecoveryAuditLogFieldIndex.FcrId, value); }
		}

		/// <summary>The RoleIdentifier property of the Entity FnOcrRecoveryAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOcrRecoveryAuditLog"."RoleIdentifier".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.</remarks>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryAuditLogFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)FnOcrRecoveryAuditLogFieldIndex.RoleIdentifier, value); }
		}

		/// <summary>The Rowguid property of the Entity FnOcrRecoveryAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOcrRecoveryAuditLog"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FnOcrRecoveryAuditLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FnOcrRecoveryAuditLogFieldIndex.Rowguid, value); }
		}

		/// <summary>The SreId property of the Entity FnOcrRecoveryAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOcrRecoveryAuditLog"."SreId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 2.</remarks>
		public virtual System.String SreId
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryAuditLogFieldIndex.SreId, true); }
			set	{ SetValue((int)FnOcrRecoveryAuditLogFieldIndex.SreId, value); }
		}

		/// <summary>The SrlEvent property of the Entity FnOcrRecoveryAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOcrRecoveryAuditLog"."SrlEvent".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4000.</remarks>
		public virtual System.String SrlEvent
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryAuditLogFieldIndex.SrlEvent, true); }
			set	{ SetValue((int)FnOcrRecoveryAuditLogFieldIndex.SrlEvent, value); }
		}

		/// <summary>The SrlId property of the Entity FnOcrRecoveryAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOcrRecoveryAuditLog"."SrlId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32767.</remarks>
		public virtual System.String SrlId
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryAuditLogFieldIndex.SrlId, true); }
			set	{ SetValue((int)FnOcrRecoveryAuditLogFieldIndex.SrlId, value); }
		}

		/// <summary>The SrlUpdatedBy property of the Entity FnOcrRecoveryAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOcrRecoveryAuditLog"."SrlUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.</remarks>
		public virtual System.String SrlUpdatedBy
		{
			get { return (System.String)GetValue((int)FnOcrRecoveryAuditLogFieldIndex.SrlUpdatedBy, true); }
			set	{ SetValue((int)FnOcrRecoveryAuditLogFieldIndex.SrlUpdatedBy, value); }
		}

		/// <summary>The SrlUpdatedOn property of the Entity FnOcrRecoveryAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOcrRecoveryAuditLog"."SrlUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.</remarks>
		public virtual System.DateTime SrlUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FnOcrRecoveryAuditLogFieldIndex.SrlUpdatedOn, true); }
			set	{ SetValue((int)FnOcrRecoveryAuditLogFieldIndex.SrlUpdatedOn, value); }
		}

		/// <summary>The SrlUpdatedUtc property of the Entity FnOcrRecoveryAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOcrRecoveryAuditLog"."SrlUpdatedUtc".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.</remarks>
		public virtual System.Nullable<System.DateTime> SrlUpdatedUtc
		{
			// Unlike the other getters, this one passes false, which fits a nullable column: a
			// null value stays null instead of being turned into a default.
			get { return (System.Nullable<System.DateTime>)GetValue((int)FnOcrRecoveryAuditLogFieldIndex.SrlUpdatedUtc, false); }
			set	{ SetValue((int)FnOcrRecoveryAuditLogFieldIndex.SrlUpdatedUtc, value); }
		}

		/// <summary>The InheritanceHierarchyType value which indicates what type of inheritance this entity uses. All entities related through inheritance have to return the same value for this property. If the entity doesn't have any subtypes or supertypes, it should return InheritanceHierarchyType.None. Additionally, if this entity is a subtype, it should return InheritanceHierarchyType.TargetPerEntity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the type of the hierarchy this entity is in. This behavior is equal to that of InheritanceHierarchyType property. This property was introduced to get around a shortcoming in .NET css class factories.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnOcrRecoveryAuditLogEntity; }}


		/// <summary>
		/// Called when the entity has been initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when the value actually changes, so repeated validation
				// with the same outcome does not notify listeners again.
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

		public bool ValidateThis()
		{
			foreach (var kvp in _validationRules)
			{
				var result = kvp.Value();
				// A rule reports a failure by returning a non-empty string. Null or an empty
				// string means the rule passed. Errors are recorded per field name and are not
				// cleared here, so errors left from earlier runs still count toward the validity
				// check below.
				if (!String.IsNullOrEmpty(result))
				{
					// Validation errors
					SetEntityFieldError(kvp.Key, result, false);
					// Notify the UI
					OnPropertyChanged(kvp.Key);
				}
			}
			// Set entity's validity based on the errors in the collection
			IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);
			// Validity is decided by every recorded field error, including those added through
			// SetRelatedEntityFieldError, not only by the rules run in this call.
			return IsValidEntity;
		}

		public event EventHandler ValidationChanged;
		
		/// <summary>
		/// Add custom auditing for this entity.
		/// </summary>
		private void SetAuditFields()
		{
			// Unlike SetLogProperties, the CreatedBy branch does not check the service or the current
			// user for null. If there is no context user while the entity has a field ending in
			// CreatedBy, the save throws a NullReferenceException.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Fields are matched by name suffix, not by fixed index. On this entity the suffixes
			// match only SrlUpdatedBy and SrlUpdatedOn; no field here ends in CreatedBy or
			// CreatedOn. SrlUpdatedUtc does not match either suffix, so only SetLogProperties sets
			// it.
			foreach (var fieldname in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// The user id is only written when it is not null, so a user without an id
						// leaves any value already in the field untouched.
						if (contextUserService.GetCurrentUser().UserId != null) this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (fieldname.EndsWith("CreatedOn"))
					{
						// This is local server time from DateTime.Now. The separate SrlUpdatedUtc
						// field holds UTC time.
						this.Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}

				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (contextUserService != null && contextUserService.GetCurrentUser() != null && contextUserService.GetCurrentUser().UserId != null) this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fieldname.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}
		
		/// <summary>
		/// Available for external callers to set whether BeforeSave overrides records.
		/// </summary>
		public bool ByPassAutoAuditing
		{
			get;
			set;
		}

		/// <summary>
		/// Execute any validation rules before a save can be performed.
		/// Implement key generation
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The order matters. Audit fields are filled before validation runs, so rules that
			// check the audit columns see the values about to be saved. Key generation comes last,
			// so an entity that fails validation never uses up a generated key.
			base.OnBeforeEntitySave();

			// Set audit fields before validation.
			if (!ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}

			// Run the validation rules of this entity.
			var validateBaseRules = this.ValidateThis();

			// When validation fails, every per-field error message goes on its own line after a
			// fixed header, and the exception carries this entity. Throwing here stops the save,
			// so no key is generated for an invalid row.
			if (!validateBaseRules)
			{
				var sb = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach(var item in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}

				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine +
					sb, this);
			}

			if (this.IsNew)
			{
				// Generate Primary Keys for rows.
				if (this.PrimaryKeyFields.Count == 1)
				{
					// A single column string Primary Key has been identified.
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// Attempt to generate a primary key if the entity uses a standard identifier.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								// Only runs for a new entity whose single primary key field is a
								// string that is still null, so a key set by the caller or loaded
								// from the database is never replaced. The generator first decides
								// whether this entity uses the standard identifier. If it does
								// not, the key stays null and saving goes on without one.
								var identifier = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = identifier;
							}
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets callers record an error for a field that the entity's own rules do not cover.
			// Because errors are not cleared here, the next ValidateThis call also treats the
			// entity as invalid.
			this.SetEntityFieldError(fieldname, result, false);
			// Notify the UI of the change
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>Names of the navigator members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary> Member name FnOcrRecoveryAuditEventType</summary>
			public static readonly string FnOcrRecoveryAuditEventType = "FnOcrRecoveryAuditEventType";
		}
	}
}
